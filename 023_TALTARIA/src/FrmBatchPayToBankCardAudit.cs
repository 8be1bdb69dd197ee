/*
 * Lets finance-center users search batch bank-card payment summaries, see the detail lines of the
 * focused batch and approve a batch. Load sets a whole-day date range and fills the site and
 * customer pickers from local SQLite tables. Serach turns the filter controls into a key/value
 * dictionary, sends it to the finance web service and binds the returned summary rows to the upper
 * grid. ShowDetail loads the focused batch's lines into dtCftBalanceDetail, and the audit handler
 * reads that table, so the focused row and the loaded details must match. Audit edits rows in
 * place, sends summary and detail together in one save request, and reverts the edits if the save
 * fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data;

namespace TALTARIA
{
    public partial class FrmBatchPayToBankCardAudit : BaseFrm
    {
        public FrmBatchPayToBankCardAudit()
        {
            // Builds the designer-declared controls; the Load handler and every query method use
            // these fields and assume they already exist.
            InitializeComponent();
        }

        #region 控件定义
        private PanelControl panelControl1;
        private ComboBoxEdit cb_PAYSIDE_TYPE;
        private LabelControl labelControl7;
        private ComboBoxEdit cb_BALANCE_TYPE;
        private LabelControl labelControl6;
        private CurButtonEdit cur_SITE_NAME1;
        private LabelControl labelControl5;
        private CurButtonEdit cur_SITE_NAME;
        private LabelControl labelControl4;
        private ComboBoxEdit cb_PAY_STATUS;
        private LabelControl labelControl3;
        private DateEdit date_End;
        private LabelControl labelControl2;
        private DateEdit date_Begin;
        private ComboBoxEdit cb_DateType;
        private LabelControl labelControl1;
        private ComboBoxEdit cb_SOURCE_TYPE;
        private DevExpress.XtraGrid.GridControl gc_Balance;
        private BandedGridView gv_Balance;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private BandedGridColumn BATCH_NO;
        private BandedGridColumn PAY_STATUS;
        private BandedGridColumn BALANCE_ACCOUNT;
        private BandedGridColumn BALANCE_TYPE;
        private BandedGridColumn PAYSIDE_TYPE;
        private BandedGridColumn BALANCE_NUMBER;
        private BandedGridColumn BALANCE_MONEY;
        private BandedGridColumn BALANCE_CUR_NUMBER;
        private BandedGridColumn BALANCE_CUR_MONEY;
        private BandedGridColumn BALANCE_FAIL_NUMBER;
        private BandedGridColumn BALANCE_FAIL_MONEY;
        private BandedGridColumn SOURCE_TYPE;
        private BandedGridColumn CREATE_MAN;
        private BandedGridColumn CREATE_DATE;
        private BandedGridColumn CREATE_SITE;
        private BandedGridColumn OPT_MAN;
        private BandedGridColumn OPT_DATE;
        private BandedGridColumn OPT_SITE;
        private BandedGridColumn AUDIT_DATE;
        private BandedGridColumn AUDIT_MAN;
        private BandedGridColumn AUDIT_SITE;
        private BandedGridColumn AUDIT_REMARK;
        private BandedGridColumn CONFIRM_MAN;
        private BandedGridColumn CONFIRM_DATE;
        private BandedGridColumn CONFIRM_SITE;
        private BandedGridColumn CONFIRM_REMARK;
        private BandedGridColumn PAY_TYPE;
        private BandedGridColumn FILE_NAME;
        private BandedGridColumn REMARK;
        private BandedGridColumn STATUS_DATE;
        private DevExpress.XtraGrid.GridControl gc_BalanceDetail;
        private BandedGridView gv_BalanceDetail;
        private BandedGridColumn PAY_DETAIL_NO;
        private BandedGridColumn PAY_STATUS_DETAIL;
        private BandedGridColumn OPT_DATE1;
        private BandedGridColumn SITE_NAME;
        private BandedGridColumn BALANCE_MONEY_DETAIL;
        private BandedGridColumn HPROVINCE;
        private BandedGridColumn HCITY;
        private BandedGridColumn BANK;
        private BandedGridColumn BANK_SUB;
        private BandedGridColumn ACCOUNT;
        private BandedGridColumn HOLDER;
        private BandedGridColumn HACCOUNT_TYPE;
        private BandedGridColumn BL_REFUND;
        private BandedGridColumn REFUND_DATE;
        private BandedGridColumn REFUND_REMARK;
        private BandedGridColumn DEAL_REMARK_DETAIL;
        private BandedGridColumn REMARK_DETAIL;
        private BandedGridColumn IN_BATCHNO;
        private BandedGridColumn OPT_SITE_DETAIL;
        private BandedGridColumn OPT_DATE_DETAIL;
        private BandedGridColumn OPT_MAN_DETAIL;
        private BandedGridColumn SOURCE_TYPE_DETAIL;
        private BandedGridColumn CREATE_DATE_DETAIL;
        private BandedGridColumn CREATE_SITE_DETAIL;
        private BandedGridColumn CREATE_MAN_DETAIL;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private GridBand gridBand14;
        private GridBand gridBand17;
        private GridBand gridBand21;
        private GridBand gridBand22;
        private GridBand gridBand23;
        private GridBand gridBand24;
        private GridBand gridBand25;
        private GridBand gridBand26;
        private GridBand gridBand27;
        private GridBand gridBand28;
        private GridBand gridBand29;
        /// <summary>
        /// Binding source for the summary grid; Serach swaps its DataSource to whichever table
        /// dtCftBalance holds after a query.
        /// </summary>
        private CurDataSource DS_Balance;
        /// <summary>
        /// Binding source for the detail grid; ShowDetail rebinds it to dtCftBalanceDetail after
        /// each detail query, including when the detail table is cleared.
        /// </summary>
        private CurDataSource DS_BalanceDetail;
        private GridBand gridBand82;
        private GridBand gridBand83;
        private GridBand gridBand84;
        private GridBand gridBand85;
        private GridBand gridBand107;
        private GridBand gridBand86;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand1;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private GridBand gridBand8;
        private GridBand gridBand9;
        private GridBand gridBand10;
        private GridBand gridBand11;
        /// <summary>
        /// Approve button; its click handler only accepts summary rows whose status is not already
        /// approved, submitted or abandoned.
        /// </summary>
        private SimpleButton btn_Audit;
        private SimpleButton btn_Commit;
        private SimpleButton btn_Abandon;
        private BandedGridColumn MODIFIER;
        private BandedGridColumn MODIFY_SITE;
        private BandedGridColumn MODIFY_DATE;
        private TextEdit textEdit8;
        private LabelControl labelControl15;
        private TextEdit textEdit7;
        private LabelControl labelControl14;
        private TextEdit textEdit6;
        private LabelControl labelControl13;
        private TextEdit textEdit5;
        private LabelControl labelControl12;
        private TextEdit textEdit4;
        private LabelControl labelControl11;
        private TextEdit textEdit3;
        private LabelControl labelControl10;
        private TextEdit textEdit1;
        private LabelControl labelControl9;
        private TextEdit textEdit2;
        private LabelControl labelControl8;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 变量定义
        /// <summary>
        /// Local SQLite access used only during Load to read the site and customer tables for the
        /// pickers.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dtSite = new DataTable();  //人员数据集
        DataTable dtCus = new DataTable();  //客户数据集
        /// <summary>
        /// Summary rows from the last successful query. Serach replaces this table or clears it,
        /// and the audit handler edits its rows in place.
        /// </summary>
        DataTable dtCftBalance = new DataTable();  //财付通 人工汇总转账申请表
        /// <summary>
        /// Detail rows for the batch last loaded by ShowDetail. The audit handler selects from it
        /// by BATCH_NO, so it holds only that batch's lines.
        /// </summary>
        DataTable dtCftBalanceDetail = new DataTable();  //财付通 人工汇总转账申请表 详情表
        DataTable dtBalanceDetail1 = new DataTable();  //1019 余额
        DataTable dtGoodsTransferInfo = new DataTable();  //1020余额
        DataTable dtGoodsCustomer = new DataTable();  //1020余额
        DataTable dtZfbPlfk = new DataTable();  //1024 批量付款 总表
        DataTable dtDetailApply = new DataTable();  //1024 批量付款 详情表

        /// <summary>
        /// Grid row handle last passed to ShowDetail; -1 means none yet. Serach compares it with
        /// the focused handle to decide whether to reload details after rebinding.
        /// </summary>
        int lastIndex = -1; //定义区域最后一次触发行数
        #endregion

        #region 执行方法
        /// <summary>
        /// 行为事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBatchPayToBankCardAudit_Load(object sender, EventArgs e)
        {
            // The default range covers the whole current day, from midnight to the last second, so
            // the first search returns that day's records.
            date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            // Picker setup is skipped when the local table has no rows, which leaves that picker
            // unconfigured rather than failing.
            dtSite = this.sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(this.dtSite) > 0)
            {
                //设置人员查询控件
                this.cur_SITE_NAME.SetButtonEditConfig(this.dtSite, LocalDataType.TAB_SITE);
            }

            dtCus = this.sqlitehelper.GetSqliteData("TAB_CUSTOMER");
            if (Utility.GetRowCount(this.dtCus) > 0)
            {
                //设置客户查询控件
                this.cur_SITE_NAME1.SetButtonEditConfig(this.dtCus, LocalDataType.TAB_CUSTOMER);
            }

            CreateColumn();
            CreateColumn1();
            CreateColumn2();
            CreateColumn3();
            CreateColumn4();
        }

        #region 银行代码
        /// <summary>
        /// 根据银行名称返回银行代码
        /// </summary>
        /// <param name="BankName"></param>
        /// <returns></returns>
        private string GetBankCode(string BankName)
        {
            // Exact-match lookup from a bank display name to a code string. Any name not listed,
            // including null (a C# string switch sends null to default), returns the same code as
            // the explicit "other bank" case.
            switch (BankName)
            {
                case "招商银行":
                    return "1001";
                case "中国工商银行":
                    return "1002";
                case "中国建设银行":
                    return "1003";
                case "上海浦东发展银行":
                    return "1004";
                case "中国农业银行":
                    return "1005";
                case "兴业银行":
                    return "1009";
                case "北京银行":
                    return "1032";
                case "中国光大银行":
                    return "1022";
                case "中国民生银行":
                    return "1006";
                case "中信实业银行":
                    return "1021";
                case "广东发展银行":
                    return "1027";
                case "平安银行(含深发展)":
                    return "1010";
                case "中国银行":
                    return "1026";
                case "中国交通银行":
                    return "1020";
                case "中国邮政储蓄银行/邮政储汇":
                    return "1066";
                case "其他银行":
                    return "1099";
                default:
                    return "1099";
            }
        }
        #endregion

        /// <summary>
        /// 账户类型
        /// </summary>
        /// <param name="AccountName"></param>
        /// <returns></returns>
        private string GetAccountType(string AccountName)
        {
            // Only the private-account label maps to "1". The public label and every other value,
            // including null, map to "2".
            string str = AccountName;
            switch (str)
            {
                case "对私":
                    return "1";
                case "对公":
                    return "2";
                default:
                    return "2";
            }
        }

        /// <summary>
        /// 省份
        /// </summary>
        /// <param name="ProvinceName"></param>
        /// <returns></returns>
        private string GetProvinceCode(string ProvinceName)
        {
            // Returns "20" for every input, because the single case and the default give the same
            // value.
            string str = ProvinceName;
            switch (str)
            {
                case "广东":
                    return "20";
                default:
                    return "20";
            }
        }

        /// <summary>
        /// 城市
        /// </summary>
        /// <param name="CityName"></param>
        /// <returns></returns>
        private string GetCityCode(string CityName)
        {
            // Exact-match city lookup. Unlike the other lookups, an unknown or null name yields an
            // empty string, so callers must handle "".
            switch (CityName)
            {
                case "广州":
                    return "20";
                case "深圳":
                    return "755";
                case "清远":
                    return "763";
                case "韶关":
                    return "751";
                case "河源":
                    return "762";
                case "梅州":
                    return "753";
                case "潮州":
                    return "768";
                case "汕头":
                    return "754";
                case "揭阳":
                    return "663";
                case "汕尾":
                    return "660";
                case "惠州":
                    return "752";
                case "东莞":
                    return "769";
                case "珠海":
                    return "756";
                case "中山":
                    return "760";
                case "江门":
                    return "750";
                case "佛山":
                    return "757";
                case "茂名":
                    return "668";
                case "湛江":
                    return "759";
                case "阳江":
                    return "662";
                case "云浮":
                    return "766";
                case "肇庆":
                    return "758";
                default:
                    return "";
            }
        }

        #endregion

        #region "通用操作"
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            try
            {
                // The role check runs before ShowWait, so this early return needs no CloseWait.
                // Every later exit must close the wait indicator itself.
                if (!BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                {
                    XtraMessageBox.Show("该页面只有财务中心能操作！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.ShowWait();
                // Collects the query filters. Add throws on a duplicate key, and that exception
                // ends in the catch block below.
                Dictionary<string, string> keyValues = new Dictionary<string, string>();

                //判断时间类型
                if (this.cb_DateType.Text.Equals("更新时间"))
                {
                    keyValues.Add("timeColumn", "OPT_DATE");
                }
                else if (this.cb_DateType.Text.Equals("审核时间"))
                {
                    keyValues.Add("timeColumn", "AUDIT_DATE");
                }
                else if (this.cb_DateType.Text.Equals("提交时间"))
                {
                    keyValues.Add("timeColumn", "CONFIRM_DATE");
                }
                else
                {
                    keyValues.Add("timeColumn", "CREATE_DATE");
                }
                // The wait indicator is already showing at this point, so each validation exit
                // closes it before showing the message.
                if (string.IsNullOrWhiteSpace(this.date_Begin.Text) || string.IsNullOrWhiteSpace(this.date_End.Text))
                {
                    this.CloseWait();
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.date_Begin.Focus();
                    return;
                }
                else if (Convert.ToDateTime(this.date_End.Text) < Convert.ToDateTime(this.date_Begin.Text))
                {
                    this.CloseWait();
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.date_End.Focus();
                    return;
                }
                // "全部" (all) means no filter for that field. Otherwise the combo's Tag supplies
                // the key, so each of these combos needs a non-null Tag or ToString throws.
                if (!this.cb_PAY_STATUS.Text.Equals("全部"))
                {
                    keyValues.Add(this.cb_PAY_STATUS.Tag.ToString(), this.cb_PAY_STATUS.Text);
                }
                if (!this.cb_SOURCE_TYPE.Text.Equals("全部"))
                {
                    keyValues.Add(this.cb_SOURCE_TYPE.Tag.ToString(), this.cb_SOURCE_TYPE.Text);
                }
                if (!this.cb_BALANCE_TYPE.Text.Equals("全部"))
                {
                    keyValues.Add(this.cb_BALANCE_TYPE.Tag.ToString(), this.cb_BALANCE_TYPE.Text);
                }
                if (!this.cb_PAYSIDE_TYPE.Text.Equals("全部"))
                {
                    keyValues.Add(this.cb_PAYSIDE_TYPE.Tag.ToString(), this.cb_PAYSIDE_TYPE.Text);
                }
                // Site and customer filters use fixed keys and are sent only when the picker text
                // is not blank.
                if (!string.IsNullOrWhiteSpace(this.cur_SITE_NAME.Text))
                {
                    keyValues.Add("SITE_NAME", this.cur_SITE_NAME.Text);
                }
                if (!string.IsNullOrWhiteSpace(this.cur_SITE_NAME1.Text))
                {
                    keyValues.Add("SITE_NAME1", this.cur_SITE_NAME1.Text);
                }
                // Both date bounds are always sent, keyed by the date controls' Tags, with the
                // exact text shown in the controls.
                keyValues.Add(this.date_Begin.Tag.ToString(), this.date_Begin.Text);
                keyValues.Add(this.date_End.Tag.ToString(), this.date_End.Text);

                // The dictionary is serialized as a single-row table named for the query, then
                // posted to the summary-with-detail query method.
                string dicJson = JsonConvertHelper.DicToTableJson(keyValues, "TAB_CFT_BALANCE_QRY");
                DataSet data = HttpHelper.TransData(ServerName.FNCWebService, MethodName.qryTAB_CFT_BALANCEJoinTAB_CFT_BALANCE_DETAILBySITE_NAME, dicJson);
                if (Utility.IsTranOK(data))
                {
                    // On zero rows the existing table is emptied and not replaced, so the grid
                    // keeps its columns and shows no rows.
                    if (Utility.GetRowCount(data.Tables[0]) == 0)
                    {
                        this.dtCftBalance.Rows.Clear();
                    }
                    else
                    {
                        this.dtCftBalance = data.Tables[0];
                    }
                    // The filter is removed before rebinding, so a filter set on the old data
                    // cannot hide rows of the new result.
                    this.DS_Balance.RemoveFilter();
                    this.DS_Balance.DataSource = this.dtCftBalance;

                    // Marks every loaded row unchanged. The audit handler's RejectChanges then
                    // restores these loaded values if a save fails.
                    this.dtCftBalance.AcceptChanges();

                    // When the focus still sits on the handle last shown, the details are reloaded
                    // here so they match the fresh summary data.
                    if (this.gv_Balance.FocusedRowHandle == this.lastIndex)
                    {
                        this.ShowDetail();
                    }

                    this.CloseWait();
                }
                else
                {
                    this.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            catch (Exception ex)
            {
                this.CloseWait();
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 行切换处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Balance_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Every focus change on the summary grid reloads the details, which keeps
            // dtCftBalanceDetail tied to the focused batch.
            ShowDetail();
        }

        /// <summary>
        /// 详情
        /// </summary>
        private void ShowDetail()
        {
            try
            {
                // Recorded before loading, so lastIndex changes even if the detail query then
                // fails.
                this.lastIndex = this.gv_Balance.FocusedRowHandle;

                // Null when no row is focused, for example after an empty search. The else branch
                // then empties and rebinds the detail grid.
                DataRow dr = this.gv_Balance.GetFocusedDataRow();
                if (dr != null)
                {
                    Dictionary<string, string> keyValues = new Dictionary<string, string>();
                    // Details are queried by batch number only. The result replaces the table, or
                    // the table is emptied when no lines come back.
                    keyValues.Add("BATCH_NO", dr["BATCH_NO"].ToString());

                    string dicJson = JsonConvertHelper.DicToTableJson(keyValues, "TAB_CFT_BALANCE_DETAIL_QRY");
                    DataSet data = HttpHelper.TransData(ServerName.FNCWebService, MethodName.qryTAB_CFT_BALANCE_DETAIL, dicJson);
                    if (Utility.IsTranOK(data))
                    {
                        if (Utility.GetRowCount(data.Tables[0]) == 0)
                        {
                            this.dtCftBalanceDetail.Rows.Clear();
                        }
                        else
                        {
                            this.dtCftBalanceDetail = data.Tables[0];
                        }
                        this.DS_BalanceDetail.RemoveFilter();
                        this.DS_BalanceDetail.DataSource = this.dtCftBalanceDetail;
                        this.dtCftBalanceDetail.AcceptChanges();
                    }
                    else
                    {
                        // On a failed request the old lines are removed so they cannot be mistaken
                        // for this batch. The binding is not refreshed on this path.
                        this.dtCftBalanceDetail.Rows.Clear();
                        XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    this.dtCftBalanceDetail.Rows.Clear();
                    this.DS_BalanceDetail.RemoveFilter();
                    this.DS_BalanceDetail.DataSource = this.dtCftBalanceDetail;
                    this.dtCftBalanceDetail.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Audit_Click(object sender, EventArgs e)
        {
            DataRow dr = this.gv_Balance.GetFocusedDataRow();
            if (dr != null)
            {
                // Approved, submitted and abandoned batches are refused. Any other status goes on
                // to the confirmation prompt.
                if (dr["PAY_STATUS"].ToString().Equals("已审核"))
                {
                    XtraMessageBox.Show("该记录已审核，不能再审核！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (dr["PAY_STATUS"].ToString().Equals("提交中"))
                {
                    XtraMessageBox.Show("该记录已提交，不能再审核！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (dr["PAY_STATUS"].ToString().Equals("已废除"))
                {
                    XtraMessageBox.Show("该记录已废除，不能再审核！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (DialogResult.OK == XtraMessageBox.Show("确认通过吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {

                    // Only the "其它" balance type is approved here. Every other type ends in the
                    // type-error message with no changes made.
                    if (dr["BALANCE_TYPE"].ToString().Equals("其它"))
                    {
                        // Approval fields are written directly on the grid row, and the grid shows
                        // them at once. They are reverted only on the paths that call
                        // RejectChanges.
                        dr["PAY_STATUS"] = "已审核";
                        dr["AUDIT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["AUDIT_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["AUDIT_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                        // Clone copies only the schema, giving empty tables that hold just the
                        // rows to send.
                        DataTable dtBalance = this.dtCftBalance.Clone();
                        DataTable dtBalanceDetail = this.dtCftBalanceDetail.Clone();
                        // The selection reads the detail table ShowDetail filled for the focused
                        // batch. For example, a batch with three loaded lines yields three rows
                        // here, and the request then carries one summary row and three detail
                        // rows.
                        DataRow[] rows = dtCftBalanceDetail.Select(" BATCH_NO='" + dr["BATCH_NO"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            foreach (DataRow R in rows)
                            {
                                R["PAY_STATUS"] = "已审核";
                                // ImportRow copies values and row state, so the sent copies stay
                                // marked as modified while the edits remain on the grid rows.
                                dtBalanceDetail.ImportRow(R);
                            }
                        }
                        DataSet ds = new DataSet();

                        dtBalance.ImportRow(dr);
                        if (Utility.GetRowCount(dtBalance) > 0)
                        {
                            dtBalance.TableName = "TAB_CFT_BALANCE_UPT";
                            ds.Tables.Add(dtBalance);
                        }
                        else
                        {
                            this.CloseWait();
                            XtraMessageBox.Show("缺少财付通结算汇总信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // A batch without detail lines is refused, and the summary row's approval
                        // fields are reverted before returning.
                        if (Utility.GetRowCount(dtBalanceDetail) > 0)
                        {
                            dtBalanceDetail.TableName = "TAB_CFT_BALANCE_DETAIL_UPT";
                            ds.Tables.Add(dtBalanceDetail);
                        }
                        else
                        {
                            this.CloseWait();
                            dr.RejectChanges();
                            XtraMessageBox.Show("缺少财付通结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Both tables go in one request, each named by the TableName set above, so
                        // summary and details are saved through a single service method.
                        string dicJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                        DataSet data = HttpHelper.TransData(ServerName.FNCWebService, MethodName.saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL, dicJson);
                        // On success the in-place edits stay, so the grid shows the approved
                        // status without a new search.
                        if (Utility.IsTranOK(data))
                        {
                            this.CloseWait();
                            XtraMessageBox.Show("审核成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // On failure the summary row and each detail row revert to the values
                            // accepted at load time.
                            this.CloseWait();
                            dr.RejectChanges();
                            foreach (DataRow R in rows)
                            {
                                R.RejectChanges();
                            }
                            XtraMessageBox.Show("审核失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // The temporary copies are emptied and removed from the DataSet once the
                        // request has finished, whether it succeeded or failed.
                        dtBalance.Clear();
                        dtBalanceDetail.Clear();
                        ds.Tables.Remove(dtBalance);
                        ds.Tables.Remove(dtBalanceDetail);
                    }
                    else
                    {
                        XtraMessageBox.Show("费用类型错误！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                // Shown when the summary grid has no focused row, for example when the last search
                // returned nothing.
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


    }
}
