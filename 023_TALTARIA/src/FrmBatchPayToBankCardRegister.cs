/*
 * Runs a DevExpress grid form for entering payments to bank cards, which are typed in row by row
 * or imported from a spreadsheet and then saved to the server as one batch. Three DataTables are
 * shared by all the methods: dt_plfk holds the rows being entered and is shown in the grid through
 * DS_PLFK, and dt_balance and dt_balance_detail are rebuilt on each save. Load must run first,
 * because CreateColumn defines all three schemas there. Add and Import each ask the server for the
 * current site's single checked payer account and stamp it on the rows. Save fetches a batch
 * number and a starting detail number, builds one detail row per entry plus one summary row, and
 * posts the three tables in a single request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    /// <summary>
    /// Form for registering batch payments; it implements the BaseFrm toolbar actions and sets the
    /// inherited Istool flag to true only after a successful save, and to false after most other
    /// actions.
    /// </summary>
    public class FrmBatchPayToBankCardRegister : BaseFrm
    {
        public FrmBatchPayToBankCardRegister()
        {
            InitializeComponent();
        }

        #region 控件
        private DevExpress.XtraGrid.GridControl gc_Plfk;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Plfk;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BANK;
        private DevExpress.XtraGrid.Columns.GridColumn BANK_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn HOLDER;
        private DevExpress.XtraGrid.Columns.GridColumn HPROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn HCITY;
        private DevExpress.XtraGrid.Columns.GridColumn HACCOUNT_TYPE;
        /// <summary>
        /// Wraps the grid (its CurGridControl and CurGridView are set in InitializeComponent);
        /// adding, cancelling and exporting rows all go through it rather than through the grid
        /// directly.
        /// </summary>
        private CurDataSource DS_PLFK;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        /// <summary>
        /// Button editor on the SITE_NAME column; pressing its button opens the account picker in
        /// rbe_SITE_NAME_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbe_SITE_NAME;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 变量
        /// <summary>
        /// Rows the user is entering; bound to the grid at Load, filled by Add and Import, sent to
        /// the server as TAB_CFT_PLFK_ADD, and cleared only after a successful save.
        /// </summary>
        private DataTable dt_plfk = new DataTable();
        /// <summary>
        /// Holds the single summary row that Save builds; it is emptied after each save attempt,
        /// whether it succeeds or fails.
        /// </summary>
        private DataTable dt_balance = new DataTable();
        /// <summary>
        /// Holds one row per entry in dt_plfk during Save; it is emptied after each attempt so that
        /// counts and sums never carry over.
        /// </summary>
        private DataTable dt_balance_detail = new DataTable();
        /// <summary>
        /// Set by ImportValite whenever it returns false, and read by Import straight after that
        /// call to build the per-row failure list.
        /// </summary>
        private string SMG = string.Empty;   //excell导入提示信息                             
        #endregion

        #region 事件
        /// <summary>
        /// The columns must exist before binding, or the grid columns would find no matching
        /// fields. Any exception is shown in a dialog and the form stays open.
        /// </summary>
        private void FrmBatchPayToBankCardRegister_Load(object sender, EventArgs e)
        {
            try
            {
                //创建列
                CreateColumn();

                this.DS_PLFK.DataSource = dt_plfk;

            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the account picker as a modal dialog and, only if a row was chosen, copies its
        /// fields into the focused grid row. When ACCOUNT_TYPE is "0" the payee name comes from
        /// SUPERIOR_SITE, otherwise from ACCOUNT_NAME. HACCOUNT_TYPE is not touched here, so it
        /// keeps the value set by Add.
        /// </summary>
        private void rbe_SITE_NAME_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmBankAccountSelect form = new FrmBankAccountSelect();
            form.Owner = this;
            form.ShowDialog();
            // A null drResult means the dialog was closed without a choice; the row is then left
            // unchanged.
            if (form.drResult != null)
            {
                //账户类型：总部
                if (form.drResult["ACCOUNT_TYPE"].ToString().Equals("0"))
                {
                    //收款方名称
                    this.gv_Plfk.SetFocusedRowCellValue(this.SITE_NAME, form.drResult["SUPERIOR_SITE"].ToString());
                }
                else
                {
                    //收款方名称
                    this.gv_Plfk.SetFocusedRowCellValue(this.SITE_NAME, form.drResult["ACCOUNT_NAME"].ToString());
                }
                this.gv_Plfk.SetFocusedRowCellValue(this.BANK, form.drResult["BANK"].ToString());              //银行名称
                this.gv_Plfk.SetFocusedRowCellValue(this.BANK_SUB, form.drResult["BANK_SUB"].ToString());//开户支行
                this.gv_Plfk.SetFocusedRowCellValue(this.ACCOUNT, form.drResult["ACCOUNT"].ToString());//账号
                this.gv_Plfk.SetFocusedRowCellValue(this.HOLDER, form.drResult["HOLDER"].ToString());//收款人
                this.gv_Plfk.SetFocusedRowCellValue(this.HPROVINCE, form.drResult["HPROVINCE"].ToString());//开户行所在省份
                this.gv_Plfk.SetFocusedRowCellValue(this.HCITY, form.drResult["HCITY"].ToString());//开户行所在市
            }
            // Disposed only after drResult has been read, because the chosen row is taken from
            // this form.
            form.Dispose();
        }

        /// <summary>
        /// Keeps focus on a row that fails ValidateRow, so an incomplete entry cannot be left
        /// behind by moving to another row.
        /// </summary>
        private void gv_Plfk_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            e.Allow = ValidateRow();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 创建批量付款登记表
        /// </summary>
        private void CreateColumn()
        {
            //批量付款新增表（TAB_CFT_PLFK_ADD）
            dt_plfk.Columns.Add("GUID");//服务器生成
            // Columns added without a type hold strings. Only BALANCE_MONEY and BL_CONFIRM are
            // Double here. This method must run once per instance, because adding an existing
            // column name again throws.
            dt_plfk.Columns.Add("BALANCE_DATE");
            dt_plfk.Columns.Add("BALANCE_TYPE");
            dt_plfk.Columns.Add("BALANCE_ACCOUNT");
            // Typed as Double, so ValidateRow reads back the number's string form; for example
            // 12.5 becomes "12.5".
            dt_plfk.Columns.Add("BALANCE_MONEY", typeof(Double));
            dt_plfk.Columns.Add("REMARK");//备注
            dt_plfk.Columns.Add("CENTER_NAME");
            dt_plfk.Columns.Add("SITE_NAME");
            dt_plfk.Columns.Add("BL_CONFIRM", typeof(Double));
            dt_plfk.Columns.Add("BANK");
            dt_plfk.Columns.Add("ACCOUNT");
            dt_plfk.Columns.Add("HOLDER");
            dt_plfk.Columns.Add("BL_HOLD");
            dt_plfk.Columns.Add("BANK_ADDRESS");
            dt_plfk.Columns.Add("HACCOUNT_TYPE");
            dt_plfk.Columns.Add("HPROVINCE");
            dt_plfk.Columns.Add("HCITY");
            dt_plfk.Columns.Add("OPT_MAN");
            dt_plfk.Columns.Add("OPT_DATE");
            dt_plfk.Columns.Add("BANK_SUB");


            // Summary table schema. Save fills only some of these columns; the modify, confirm,
            // PAY_TYPE, FILE_NAME and REMARK columns stay empty.
            dt_balance.Columns.Add("BATCH_NO");
            dt_balance.Columns.Add("CENTER_NAME");
            dt_balance.Columns.Add("BALANCE_DATE");
            dt_balance.Columns.Add("PAY_STATUS");
            dt_balance.Columns.Add("BALANCE_ACCOUNT");
            dt_balance.Columns.Add("BALANCE_TYPE");
            dt_balance.Columns.Add("PAYSIDE_TYPE");//收方类型
            dt_balance.Columns.Add("BALANCE_NUMBER");
            dt_balance.Columns.Add("BALANCE_MONEY", typeof(Double));
            dt_balance.Columns.Add("BALANCE_CUR_NUMBER");
            dt_balance.Columns.Add("BALANCE_CUR_MONEY");
            dt_balance.Columns.Add("BALANCE_FAIL_NUMBER");
            dt_balance.Columns.Add("BALANCE_FAIL_MONEY");
            dt_balance.Columns.Add("SOURCE_TYPE");
            dt_balance.Columns.Add("CREATE_MAN");
            dt_balance.Columns.Add("CREATE_SITE");
            dt_balance.Columns.Add("CREATE_DATE");
            dt_balance.Columns.Add("MODIFIER");  //修改人
            dt_balance.Columns.Add("MODIFY_SITE");
            dt_balance.Columns.Add("MODIFY_DATE");
            dt_balance.Columns.Add("CONFIRM_MAN");
            dt_balance.Columns.Add("CONFIRM_SITE");
            dt_balance.Columns.Add("CONFIRM_DATE");
            dt_balance.Columns.Add("CONFIRM_REMARK");
            dt_balance.Columns.Add("PAY_TYPE");

            //批量付款批量导入用
            dt_balance.Columns.Add("FILE_NAME");
            dt_balance.Columns.Add("REMARK");

            // Detail table schema. Save writes a five-digit running number into PAY_DETAIL_NO,
            // built from the server's maximum.
            dt_balance_detail.Columns.Add("BATCH_NO");
            dt_balance_detail.Columns.Add("PAY_DETAIL_NO");//服务器生成
            dt_balance_detail.Columns.Add("PAY_STATUS");//完成状态
            dt_balance_detail.Columns.Add("OPT_DATE");//付款到账时间
            dt_balance_detail.Columns.Add("SITE_NAME");//付款方
            // Double is needed so that Save's Compute("SUM(BALANCE_MONEY)") adds numbers. The
            // string amounts copied in are converted when they are assigned.
            dt_balance_detail.Columns.Add("BALANCE_MONEY", typeof(Double));//金额
            dt_balance_detail.Columns.Add("ACCOUNT");//账号
            dt_balance_detail.Columns.Add("HOLDER");//持卡人
            dt_balance_detail.Columns.Add("BANK");
            dt_balance_detail.Columns.Add("BANK_SUB");//开户支行
            dt_balance_detail.Columns.Add("HPROVINCE");//开户行所在省份
            dt_balance_detail.Columns.Add("HCITY");//开户行所在市
            dt_balance_detail.Columns.Add("HACCOUNT_TYPE");//账户类型
            dt_balance_detail.Columns.Add("CREATE_DATE");
            dt_balance_detail.Columns.Add("CREATE_SITE");
            dt_balance_detail.Columns.Add("CREATE_MAN");
            dt_balance_detail.Columns.Add("OPT_SITE");
            dt_balance_detail.Columns.Add("OPT_MAN"); //操作人
            dt_balance_detail.Columns.Add("REMARK");

        }

        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // Reset before any check, so a failed or blocked add leaves the flag false.
            Istool = false;
            // A new row is added only when the focused row is valid. With no focused row,
            // ValidateRow returns true, so the first row of an empty grid can always be added.
            if (this.ValidateRow())
            {
                // Starting values for the new row, handed to DS_PLFK.AddData once the payer
                // account is known.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("BALANCE_DATE", DateTime.Now.ToString());
                dic.Add("BALANCE_TYPE", "手工录入");

                // The filter asks for the current user's own site, the payer account type, and
                // only checked accounts (BL_CHECKOK "1").
                Dictionary<string, string> dicCheckAccount = new Dictionary<string, string>();
                dicCheckAccount.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dicCheckAccount.Add("ACCOUNT_TYPE", "付款账户");
                dicCheckAccount.Add("BL_CHECKOK", "1");
                //调用表接口（账户查询 TAB_CFT_ACCOUNT_QRY）
                string strJson = JsonConvertHelper.DicToTableJson(dicCheckAccount, "TAB_CFT_ACCOUNT_QRY");
                // A synchronous server call; the form waits for its reply.
                DataSet dsAccount = HttpHelper.TransData(ServerName.DEFAULT, MethodName.qryTAB_CFT_ACCOUNT, strJson);
                // A failed transfer and a reply missing the account table both end with the same
                // error, and no row is added.
                if (Utility.IsTranOK(dsAccount))
                {
                    if (dsAccount.Tables.Contains("TAB_CFT_ACCOUNT"))
                    {
                        // Only a reply with exactly one row whose SITE_NAME matches the user's
                        // site is accepted. Its CFT_ACCOUNT becomes the row's BALANCE_ACCOUNT.
                        if (dsAccount.Tables["TAB_CFT_ACCOUNT"].Rows.Count == 1 && dsAccount.Tables["TAB_CFT_ACCOUNT"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE))
                        {
                            dic.Add("BALANCE_ACCOUNT", dsAccount.Tables["TAB_CFT_ACCOUNT"].Rows[0]["CFT_ACCOUNT"].ToString());//账号
                        }
                        else
                        {
                            // Zero rows gives the "not found" message. Every other count gets the
                            // second message, including a single row for a different site.
                            if (dsAccount.Tables["TAB_CFT_ACCOUNT"].Rows.Count == 0)
                            {
                                XtraMessageBox.Show("当前登录网点财付通账号不存在！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            else
                            {
                                XtraMessageBox.Show("当前登录网点财付通账号存在两条或两条以上记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("查询财付通账号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("查询财付通账号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The remaining values come from the logged-in user. HACCOUNT_TYPE is always "对私"
                // for entered rows, and the grid column for it does not allow editing.
                dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                dic.Add("HACCOUNT_TYPE", "对私");
                dic.Add("OPT_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                dic.Add("OPT_DATE", DateTime.Now.ToString());
                this.DS_PLFK.AddData(dic);
            }
        }

        /// <summary>
        /// 撤销新记录
        /// </summary>
        public override void Revocation()
        {
            // Hands the cancel to DS_PLFK; Delete calls the same method once the user confirms.
            DS_PLFK.CancelData();
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Goes ahead only when the grid has a selection; otherwise it shows a warning and
            // nothing changes.
            if (gv_Plfk.SelectedRowsCount > 0)
            {
                //判断是否删除
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    DS_PLFK.CancelData();
                    Istool = false;
                }
                else
                {
                    return;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
        /// <summary>
        /// 数据验证
        /// </summary>
        private bool ValidateRow()
        {
            // Checks only the focused row, in a fixed order, and stops at the first failure with a
            // message. Presence failures also move focus to the column at fault, but amount
            // failures do not. A null row counts as valid.
            DataRow dr = this.gv_Plfk.GetFocusedDataRow();
            if (dr != null)
            {
                //收款方名称
                if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                {
                    XtraMessageBox.Show("收款方名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.gv_Plfk.FocusedColumn = SITE_NAME;
                    return false;
                }
                //金额
                if (string.IsNullOrWhiteSpace(dr["BALANCE_MONEY"].ToString()))
                {
                    XtraMessageBox.Show("金额不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.gv_Plfk.FocusedColumn = BALANCE_MONEY;
                    return false;
                }
                // For example, "12.5" parses and passes; "0" and "-3" parse but fail the
                // greater-than-zero check; "abc" fails to parse and gets the "enter a correct
                // amount" message.
                decimal balance_Money = 0;
                if (decimal.TryParse(dr["BALANCE_MONEY"].ToString(), out balance_Money))
                {
                    if (balance_Money <= 0)
                    {
                        XtraMessageBox.Show("金额应大于0！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("请输入正确的金额！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                //银行名称
                if (string.IsNullOrWhiteSpace(dr["BANK"].ToString()))
                {
                    XtraMessageBox.Show("银行名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.gv_Plfk.FocusedColumn = BANK;
                    return false;
                }
                //银行账号
                if (string.IsNullOrWhiteSpace(dr["ACCOUNT"].ToString()))
                {
                    XtraMessageBox.Show("银行账号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.gv_Plfk.FocusedColumn = ACCOUNT;
                    return false;
                }
                //收款人
                if (string.IsNullOrWhiteSpace(dr["HOLDER"].ToString()))
                {
                    XtraMessageBox.Show("收款人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.gv_Plfk.FocusedColumn = HOLDER;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moves focus to the grid view before dt_plfk is read.
            this.gv_Plfk.Focus();
            // Cleared up front, so every early return leaves it false; only a successful save sets
            // it true.
            Istool = false;

            #region 获取批次号
            // Default batch number: today's date as yyMMdd followed by "0000001", 13 characters in
            // all. It is used when the server reports no batch for today.
            string BATCH_NO_SEQ = DateTime.Now.ToString("yyMMdd") + "0000001";

            //调用表接口（获取最大批次号 TAB_CFT_BALANCE_QRY）
            Dictionary<string, string> dicQryMaxBatchNo = new Dictionary<string, string>();
            // An empty filter is sent; the server method returns the maximum batch number in
            // MAXBATCH_NO.
            string strJsonQryMaxBatchNo = JsonConvertHelper.DicToTableJson(dicQryMaxBatchNo, "TAB_CFT_BALANCE_QRY");
            DataSet dsMaxBatchNo = HttpHelper.TransData(ServerName.DEFAULT, MethodName.qryTAB_CFT_BALANCEOfMAXBATCH_NO, strJsonQryMaxBatchNo);
            if (Utility.IsTranOK(dsMaxBatchNo))
            {
                if (dsMaxBatchNo.Tables.Contains("TAB_CFT_BALANCE"))
                {
                    if (dsMaxBatchNo.Tables["TAB_CFT_BALANCE"].Rows.Count == 1)
                    {
                        // "0" means there is no batch yet, so the default is kept. A value shorter
                        // than six characters would make Substring throw.
                        if (!dsMaxBatchNo.Tables["TAB_CFT_BALANCE"].Rows[0]["MAXBATCH_NO"].ToString().Equals("0"))
                        {
                            //当天已有批次时沿用最大批次号
                            if (dsMaxBatchNo.Tables["TAB_CFT_BALANCE"].Rows[0]["MAXBATCH_NO"].ToString().Substring(0, 6).Equals(DateTime.Now.ToString("yyMMdd")))
                            {
                                BATCH_NO_SEQ = dsMaxBatchNo.Tables["TAB_CFT_BALANCE"].Rows[0]["MAXBATCH_NO"].ToString();
                            }
                        }
                    }
                }
                else
                {
                    // Both error paths return before any detail or summary rows are built, so
                    // nothing is sent.
                    XtraMessageBox.Show("查询流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("查询流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            #region 获取最大明细流水号
            //从0到99999，长度为5位
            string MaxPaydetailNo = string.Empty;

            //调用表接口（获取付款明细流水号 TAB_CFT_BALANCE_DETAIL_QRY）
            Dictionary<string, string> dicQryMaxpayDetailNo = new Dictionary<string, string>();
            string strJsonQryMaxpayDetailNo = JsonConvertHelper.DicToTableJson(dicQryMaxpayDetailNo, "TAB_CFT_BALANCE_DETAIL_QRY");
            DataSet dsMaxpayDetailNo = HttpHelper.TransData(ServerName.DEFAULT, MethodName.qryTAB_CFT_BALANCE_DETAILOfMAXPAY_DETAIL_NO, strJsonQryMaxpayDetailNo);
            if (Utility.IsTranOK(dsMaxpayDetailNo))
            {
                if (dsMaxpayDetailNo.Tables.Contains("TAB_CFT_BALANCE_DETAIL"))
                {
                    if (dsMaxpayDetailNo.Tables["TAB_CFT_BALANCE_DETAIL"].Rows.Count == 1)
                    {
                        if (dsMaxpayDetailNo.Tables["TAB_CFT_BALANCE_DETAIL"].Rows[0]["MAXPAY_DETAIL_NO"].ToString().Equals("0"))
                        {
                            MaxPaydetailNo = "00001";
                        }
                        else
                        {
                            MaxPaydetailNo = dsMaxpayDetailNo.Tables["TAB_CFT_BALANCE_DETAIL"].Rows[0]["MAXPAY_DETAIL_NO"].ToString();
                        }
                    }
                    else
                    {
                        MaxPaydetailNo = "00001";
                    }
                }
                else
                {
                    XtraMessageBox.Show("查询明细流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("查询明细流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            // Reached only after both server queries have succeeded, so an empty grid still costs
            // two round trips before the "nothing to save" message.
            if (Utility.GetRowCount(dt_plfk) > 0)
            {
                // Each entry row becomes one detail row. All detail rows share BATCH_NO_SEQ and
                // take consecutive PAY_DETAIL_NO values.
                foreach (DataRow dr in dt_plfk.Rows)
                {
                    #region 创建明细表
                    DataRow drNew = dt_balance_detail.NewRow();
                    drNew["BATCH_NO"] = BATCH_NO_SEQ;
                    //不足5位时左补0

                    if (MaxPaydetailNo.Length < 5)
                    {
                        int length = MaxPaydetailNo.Length;
                        for (int i = 0; i < 5 - length; i++)
                        {
                            MaxPaydetailNo = "0" + MaxPaydetailNo;
                        }
                    }
                    drNew["PAY_DETAIL_NO"] = MaxPaydetailNo;
                    drNew["PAY_STATUS"] = "未审核";
                    drNew["OPT_DATE"] = DateTime.Now.ToString();
                    // Fields are copied as strings. BALANCE_MONEY is converted back to Double when
                    // stored in the detail table.
                    drNew["SITE_NAME"] = dr["SITE_NAME"].ToString(); //付款方
                    drNew["BALANCE_MONEY"] = dr["BALANCE_MONEY"].ToString();
                    drNew["ACCOUNT"] = dr["ACCOUNT"].ToString();
                    drNew["HOLDER"] = dr["HOLDER"].ToString();
                    drNew["BANK"] = dr["BANK"].ToString();
                    drNew["BANK_SUB"] = dr["BANK_SUB"].ToString();
                    drNew["HPROVINCE"] = dr["HPROVINCE"].ToString();
                    drNew["HCITY"] = dr["HCITY"].ToString();
                    drNew["HACCOUNT_TYPE"] = dr["HACCOUNT_TYPE"].ToString();
                    drNew["CREATE_DATE"] = System.DateTime.Now.ToString();
                    drNew["CREATE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    drNew["CREATE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    drNew["REMARK"] = dr["REMARK"].ToString();
                    dt_balance_detail.Rows.Add(drNew);

                    // Moves to the next number; "00007" parses to 7 and becomes "8", which the
                    // next pass pads to "00008". An unparsable value is left as it is, so the next
                    // row gets the same number. Past 99999 the result has six digits and is not
                    // padded.
                    int iMaxPaydetailNo = 0;
                    if (Int32.TryParse(MaxPaydetailNo, out iMaxPaydetailNo))
                    {
                        iMaxPaydetailNo = iMaxPaydetailNo + 1;
                        MaxPaydetailNo = iMaxPaydetailNo.ToString();
                    }
                    #endregion
                }
                #region 生成批量付款主表
                // One summary row per save; its totals are taken from the detail rows built above.
                DataRow drMainNew = dt_balance.NewRow();
                drMainNew["BATCH_NO"] = BATCH_NO_SEQ;
                drMainNew["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                drMainNew["BALANCE_DATE"] = DateTime.Now.ToString();
                drMainNew["PAY_STATUS"] = "未审核";
                // The payer account is read from the first entry row only. Both Add and Import set
                // it to the same value for the current site.
                drMainNew["BALANCE_ACCOUNT"] = dt_plfk.Rows[0]["BALANCE_ACCOUNT"].ToString();
                drMainNew["BALANCE_TYPE"] = "其它";
                drMainNew["PAYSIDE_TYPE"] = "其它";
                // The detail table starts each save empty, so this count equals the number of
                // entries. For example, amounts 10, 20.5 and 5 give BALANCE_NUMBER "3" and
                // BALANCE_MONEY "35.5".
                drMainNew["BALANCE_NUMBER"] = dt_balance_detail.Rows.Count.ToString();//计数
                drMainNew["BALANCE_MONEY"] = dt_balance_detail.Compute("SUM(BALANCE_MONEY)", "").ToString(); //求和
                drMainNew["BALANCE_CUR_NUMBER"] = "0";
                drMainNew["BALANCE_CUR_MONEY"] = "0";
                drMainNew["BALANCE_FAIL_NUMBER"] = "0";
                drMainNew["BALANCE_FAIL_MONEY"] = "0";
                drMainNew["SOURCE_TYPE"] = "手工录入";
                drMainNew["CREATE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                drMainNew["CREATE_DATE"] = DateTime.Now.ToString();
                drMainNew["CREATE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;


                dt_balance.Rows.Add(drMainNew);
                #endregion

                #region 数据提交
                // The names label the three tables inside ds for the combined save call.
                dt_plfk.TableName = "TAB_CFT_PLFK_ADD";
                dt_balance_detail.TableName = "TAB_CFT_BALANCE_DETAIL_ADD";
                dt_balance.TableName = "TAB_CFT_BALANCE_ADD";
                // A DataTable can belong to only one DataSet at a time, which is why all three are
                // removed again at the end; otherwise the next Save could not add them.
                DataSet ds = new DataSet();
                ds.Tables.Add(dt_plfk);
                ds.Tables.Add(dt_balance_detail);
                ds.Tables.Add(dt_balance);
                string talJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                // A single request carries the entries, the details and the summary.
                DataSet dsSave = HttpHelper.TransData(ServerName.DEFAULT, MethodName.saveTAB_CFT_PLFKAndTAB_CFT_BALANCEAndTAB_CFT_BALANCE_DETAIL, talJson);
                // On success the entries are cleared and rebound, which empties the grid. On
                // failure they are kept so the user can save again.
                if (Utility.IsTranOK(dsSave))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.dt_plfk.Rows.Clear();
                    this.DS_PLFK.DataSource = dt_plfk;
                    Istool = true;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
                // Cleared on both outcomes, so a retry builds the detail and summary rows again
                // from dt_plfk and does not double them.
                dt_balance_detail.Rows.Clear();
                dt_balance.Rows.Clear();
                ds.Tables.Remove(dt_plfk);
                ds.Tables.Remove(dt_balance_detail);
                ds.Tables.Remove(dt_balance);
                #endregion
            }
            else
            {
                // Nothing is sent when there are no entry rows.
                XtraMessageBox.Show("没有可保存的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Istool = false;
            }

        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Discards any unfinished edit in the current row before pending changes are checked.
            this.gv_Plfk.CancelUpdateCurrentRow();
            // Counts added, modified or deleted rows since changes were last accepted. After a
            // successful save the rows have been cleared, so no prompt appears.
            if (Utility.GetRowCount(dt_plfk.GetChanges()) > 0)
            {
                // Cancel keeps the form open; OK closes it and drops the unsaved rows.
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)) return;
            }
            this.Close();
        }


        //数据验证
        public bool ImportValite(DataRow row)
        {
            //收款方名称
            if (string.IsNullOrWhiteSpace(row["SITE_NAME"].ToString()))
            {
                // Applies the same checks as ValidateRow, in the same order, but writes the reason
                // to SMG instead of showing a dialog or moving focus, so Import can collect every
                // failure in one pass.
                SMG = "详细：收款方名称不能为空！";
                return false;
            }
            //金额
            if (string.IsNullOrWhiteSpace(row["BALANCE_MONEY"].ToString()))
            {
                SMG = "详细：金额不能为空！";
                return false;
            }
            // As in ValidateRow, "0" and negative values are rejected after parsing, and text that
            // does not parse gets its own message.
            decimal balance_Money = 0;
            if (decimal.TryParse(row["BALANCE_MONEY"].ToString(), out balance_Money))
            {
                if (balance_Money <= 0)
                {
                    SMG = "详细：金额应大于0！";
                    return false;
                }
            }
            else
            {
                SMG = "详细：请输入正确的金额！";
                return false;
            }
            //银行名称
            if (string.IsNullOrWhiteSpace(row["BANK"].ToString()))
            {
                SMG = "详细：银行名称不能为空！";
                return false;
            }
            //银行账号
            if (string.IsNullOrWhiteSpace(row["ACCOUNT"].ToString()))
            {
                SMG = "详细：银行账号不能为空！";
                return false;
            }
            //收款人
            if (string.IsNullOrWhiteSpace(row["HOLDER"].ToString()))
            {
                SMG = "详细：收款人不能为空！";
                return false;
            }

            return true;
        }

        /// <summary>
        /// 导入
        /// </summary>
        public override void Import()
        {
            // The clone copies the dt_plfk schema without its rows. The import dialog fills it and
            // uses gv_Plfk to know the grid's columns.
            DataTable gdt = new DataTable();
            gdt = dt_plfk.Clone();
            FrmExcelImport frmimport = new FrmExcelImport();
            frmimport.Gdt = gdt;
            frmimport.View = gv_Plfk;
            frmimport.ShowDialog();
            // Marks the loaded rows unchanged before they are checked and copied.
            gdt.AcceptChanges();
            string msg = string.Empty;
            // If nothing was imported, no account query is made and nothing else happens.
            if (Utility.GetRowCount(gdt) > 0)
            {
                // Despite its name, this receives the payer account (CFT_ACCOUNT) returned by the
                // same lookup that Add uses.
                string SiteName = string.Empty;
                //获取付款方财付通账号,财付通相关账户表检查通过且是对应网点的
                Dictionary<string, string> dicCheckAccount = new Dictionary<string, string>();
                dicCheckAccount.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dicCheckAccount.Add("ACCOUNT_TYPE", "付款账户");
                dicCheckAccount.Add("BL_CHECKOK", "1");
                //调用表接口（账户查询 TAB_CFT_ACCOUNT_QRY）
                string strJson = JsonConvertHelper.DicToTableJson(dicCheckAccount, "TAB_CFT_ACCOUNT_QRY");
                DataSet dsAccount = HttpHelper.TransData(ServerName.DEFAULT, MethodName.qryTAB_CFT_ACCOUNT, strJson);
                // Any account lookup failure ends the import before a single row reaches dt_plfk.
                if (Utility.IsTranOK(dsAccount))
                {
                    if (dsAccount.Tables.Contains("TAB_CFT_ACCOUNT"))
                    {
                        if (dsAccount.Tables["TAB_CFT_ACCOUNT"].Rows.Count == 1 && dsAccount.Tables["TAB_CFT_ACCOUNT"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE))
                        {
                            SiteName = dsAccount.Tables["TAB_CFT_ACCOUNT"].Rows[0]["CFT_ACCOUNT"].ToString();//账号
                        }
                        else
                        {
                            if (dsAccount.Tables["TAB_CFT_ACCOUNT"].Rows.Count == 0)
                            {
                                XtraMessageBox.Show("当前登录网点财付通账号不存在！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            else
                            {
                                XtraMessageBox.Show("当前登录网点财付通账号存在两条或两条以上记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("查询财付通账号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("查询财付通账号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Valid rows get the same defaults as Add and are copied into dt_plfk. Invalid
                // rows are skipped and add a line "SITE_NAME:reason". For example, with rows A
                // (valid) and B (amount 0), only A is added and msg holds B's line.
                foreach (DataRow row in gdt.Rows)
                {
                    if (!ImportValite(row))
                    {
                        msg = msg + row["SITE_NAME"].ToString() + ":" + SMG + "\r\n";
                    }
                    else
                    {
                        row["BALANCE_DATE"] = DateTime.Now.ToString();
                        row["BALANCE_TYPE"] = "手工录入";
                        row["BALANCE_ACCOUNT"] = SiteName;
                        row["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                        row["HACCOUNT_TYPE"] = "对私";
                        row["OPT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["OPT_DATE"] = DateTime.Now.ToString();
                        this.dt_plfk.ImportRow(row);
                    }
                }
                // The failure list is shown as a modal dialog only when at least one row was
                // rejected.
                if (!string.IsNullOrWhiteSpace(msg))
                {
                    FrmExcelTip ft = new FrmExcelTip(msg);
                    ft.StartPosition = FormStartPosition.CenterParent;
                    ft.ShowDialog();
                }
            }

        }


        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Export goes through DS_PLFK, with the form's Name passed as the argument.
            DS_PLFK.ExportData(this.Name);
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and its ten columns. SITE_NAME uses the button editor and shows a row
        /// count in the footer, BALANCE_MONEY uses the spin editor, and HACCOUNT_TYPE is read-only.
        /// It also wires DS_PLFK to the grid and hooks up the BeforeLeaveRow and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_Plfk = new DevExpress.XtraGrid.GridControl();
            this.gv_Plfk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbe_SITE_NAME = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BALANCE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BANK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BANK_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HOLDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HPROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HCITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HACCOUNT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.DS_PLFK = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Plfk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Plfk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SITE_NAME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_PLFK)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Plfk
            // 
            this.gc_Plfk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Plfk.Location = new System.Drawing.Point(0, 0);
            this.gc_Plfk.MainView = this.gv_Plfk;
            this.gc_Plfk.Name = "gc_Plfk";
            this.gc_Plfk.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemSpinEdit1,
            this.rbe_SITE_NAME});
            this.gc_Plfk.Size = new System.Drawing.Size(976, 454);
            this.gc_Plfk.TabIndex = 2;
            this.gc_Plfk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Plfk});
            // 
            // gv_Plfk
            // 
            this.gv_Plfk.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Plfk.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Plfk.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Plfk.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Plfk.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.BALANCE_MONEY,
            this.REMARK,
            this.BANK,
            this.BANK_SUB,
            this.ACCOUNT,
            this.HOLDER,
            this.HPROVINCE,
            this.HCITY,
            this.HACCOUNT_TYPE});
            this.gv_Plfk.GridControl = this.gc_Plfk;
            this.gv_Plfk.Name = "gv_Plfk";
            this.gv_Plfk.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Plfk.OptionsBehavior.Editable = false;
            this.gv_Plfk.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Plfk.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Plfk.OptionsSelection.MultiSelect = true;
            this.gv_Plfk.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Plfk.OptionsView.ColumnAutoWidth = false;
            this.gv_Plfk.OptionsView.ShowFooter = true;
            this.gv_Plfk.OptionsView.ShowGroupPanel = false;
            this.gv_Plfk.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Plfk_BeforeLeaveRow);
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "收款方名称";
            this.SITE_NAME.ColumnEdit = this.rbe_SITE_NAME;
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 91;
            // 
            // rbe_SITE_NAME
            // 
            this.rbe_SITE_NAME.AutoHeight = false;
            this.rbe_SITE_NAME.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbe_SITE_NAME.Name = "rbe_SITE_NAME";
            this.rbe_SITE_NAME.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbe_SITE_NAME_ButtonClick);
            // 
            // BALANCE_MONEY
            // 
            this.BALANCE_MONEY.Caption = "金额";
            this.BALANCE_MONEY.ColumnEdit = this.repositoryItemSpinEdit1;
            this.BALANCE_MONEY.FieldName = "BALANCE_MONEY";
            this.BALANCE_MONEY.Name = "BALANCE_MONEY";
            this.BALANCE_MONEY.Visible = true;
            this.BALANCE_MONEY.VisibleIndex = 1;
            this.BALANCE_MONEY.Width = 82;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147352576});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 2;
            this.REMARK.Width = 94;
            // 
            // BANK
            // 
            this.BANK.Caption = "银行名称";
            this.BANK.FieldName = "BANK";
            this.BANK.Name = "BANK";
            this.BANK.Visible = true;
            this.BANK.VisibleIndex = 3;
            this.BANK.Width = 108;
            // 
            // BANK_SUB
            // 
            this.BANK_SUB.Caption = "开户支行";
            this.BANK_SUB.FieldName = "BANK_SUB";
            this.BANK_SUB.Name = "BANK_SUB";
            this.BANK_SUB.Visible = true;
            this.BANK_SUB.VisibleIndex = 4;
            this.BANK_SUB.Width = 120;
            // 
            // ACCOUNT
            // 
            this.ACCOUNT.Caption = "银行账号";
            this.ACCOUNT.FieldName = "ACCOUNT";
            this.ACCOUNT.Name = "ACCOUNT";
            this.ACCOUNT.Visible = true;
            this.ACCOUNT.VisibleIndex = 5;
            this.ACCOUNT.Width = 119;
            // 
            // HOLDER
            // 
            this.HOLDER.Caption = "收款人";
            this.HOLDER.FieldName = "HOLDER";
            this.HOLDER.Name = "HOLDER";
            this.HOLDER.Visible = true;
            this.HOLDER.VisibleIndex = 6;
            this.HOLDER.Width = 113;
            // 
            // HPROVINCE
            // 
            this.HPROVINCE.Caption = "开户省份";
            this.HPROVINCE.FieldName = "HPROVINCE";
            this.HPROVINCE.Name = "HPROVINCE";
            this.HPROVINCE.Visible = true;
            this.HPROVINCE.VisibleIndex = 7;
            this.HPROVINCE.Width = 121;
            // 
            // HCITY
            // 
            this.HCITY.Caption = "开户行所在市";
            this.HCITY.FieldName = "HCITY";
            this.HCITY.Name = "HCITY";
            this.HCITY.Visible = true;
            this.HCITY.VisibleIndex = 8;
            this.HCITY.Width = 117;
            // 
            // HACCOUNT_TYPE
            // 
            this.HACCOUNT_TYPE.Caption = "账号类型";
            this.HACCOUNT_TYPE.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Name = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.OptionsColumn.AllowEdit = false;
            this.HACCOUNT_TYPE.Visible = true;
            this.HACCOUNT_TYPE.VisibleIndex = 9;
            this.HACCOUNT_TYPE.Width = 124;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // DS_PLFK
            // 
            this.DS_PLFK.CurAddCellValueChanged = false;
            this.DS_PLFK.CurAddLeave = false;
            this.DS_PLFK.CurGridControl = this.gc_Plfk;
            this.DS_PLFK.CurGridView = this.gv_Plfk;
            this.DS_PLFK.CurLockRow = false;
            this.DS_PLFK.CurPanelControl = null;
            this.DS_PLFK.FrmFullName = null;
            // 
            // FrmBatchPayToBankCardRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 454);
            this.Controls.Add(this.gc_Plfk);
            this.Name = "FrmBatchPayToBankCardRegister";
            this.Text = "批量付款（到银行卡）登记";
            this.Load += new System.EventHandler(this.FrmBatchPayToBankCardRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Plfk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Plfk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbe_SITE_NAME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_PLFK)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
