/*
 * Loads the current user's open balance account from the settlement server into read-only boxes,
 * checks a requested refund amount against that balance, and posts a refund application back to
 * the same server. The Load handler fills the balance and watch-amount boxes. The Save handler
 * runs ValidateRow on those boxes and only then builds a key/value dictionary, serialises it with
 * JsonConvertHelper.DicToTableJson and sends it through HttpHelper.TransData. Several submitted
 * keys are taken from control Tags set in InitializeComponent, so changing a Tag renames the field
 * sent to the server. The amount box reformats its text to two decimals when it is validated.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA
{
    public class FrmAdvancePaymentRefundApply : BaseFrm
    {
        private LabelControl labelControl2;
        private MemoEdit txt_REMARK;
        private LabelControl labelControl6;
        private TextEdit txt_WATCH_MONEY;
        private LabelControl labelControl5;
        private TextEdit txt_GOODS_MONEY;
        private LabelControl labelControl3;
        private TextEdit txt_APPLY_IMPREST;
        private LabelControl labelControl10;
        private CurButtonEdit cur_CENTER_NAME;
        private LabelControl labelControl1;
        private RadioGroup rg_Type;
        private SimpleButton btn_Save;
        private SimpleButton btn_Close;
        private TextEdit txt_APPLY_MONEY;
        /// <summary>
        /// Local SQLite lookup, used only by the Load handler to fetch finance-centre sites.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Finance-centre site rows, bound to cur_CENTER_NAME as its lookup source when at least
        /// one row comes back.
        /// </summary>
        private DataTable dt_CenterSite = new DataTable();
        private IContainer components = null;

        public FrmAdvancePaymentRefundApply()
        {
            InitializeComponent();
        }

        private void FrmAdvancePaymentRefundApply_Load(object sender, EventArgs e)
        {
            // These four boxes are display-only, so the user types only the apply amount and the
            // remark.
            this.txt_APPLY_IMPREST.Enabled = false;
            this.cur_CENTER_NAME.Enabled = false;
            this.txt_GOODS_MONEY.Enabled = false;
            this.txt_WATCH_MONEY.Enabled = false;
            dt_CenterSite = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心'");
            if (Utility.GetRowCount(dt_CenterSite) > 0)
            {
                this.cur_CENTER_NAME.SetButtonEditConfig(dt_CenterSite, LocalDataType.TAB_SITE);
                // The centre box defaults to the user's superior finance centre, which is also the
                // centre sent with the balance query below.
                this.cur_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            }
            try
            {
                // Query parameters are the user's centre and site, open accounts only (BL_OPEN
                // "1"), and a raw SQL condition that keeps only accounts whose START_DATE has been
                // reached.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("BL_OPEN", "1");
                dic.Add("qrySql", " START_DATE<=sysdate");
                string tableJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT_QRY");
                DataSet ds_tranData = HttpHelper.TransData(ServerName.SETTLEMENTSERVER, MethodName.qryTAB_BALANCE_ACCOUNT, tableJson);
                if (Utility.IsTranOK(ds_tranData))
                {
                    if (ds_tranData.Tables.Contains("TAB_BALANCE_ACCOUNT"))
                    {
                        // Exactly one matching account is required. Zero or several rows both
                        // count as no account, and the form stays open with the balance box empty,
                        // which ValidateRow then rejects on save.
                        if (ds_tranData.Tables["TAB_BALANCE_ACCOUNT"].Rows.Count == 1)
                        {
                            // CONFIRM_MONEY becomes the current balance that ValidateRow checks,
                            // and WATCH_MONEY is shown and later submitted as is.
                            this.txt_APPLY_IMPREST.Text = ds_tranData.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["CONFIRM_MONEY"].ToString();
                            this.txt_WATCH_MONEY.Text = ds_tranData.Tables["TAB_BALANCE_ACCOUNT"].Rows[0]["WATCH_MONEY"].ToString();
                        }
                        else
                        {
                            this.CloseWait();
                            XtraMessageBox.Show("该网点没有开户！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        // A successful reply that lacks the account table is reported with the
                        // same message as a failed call.
                        this.CloseWait();
                        XtraMessageBox.Show("查询预付款金额失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    this.CloseWait();
                    XtraMessageBox.Show("查询预付款金额失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.CloseWait();
            }
            catch (Exception ex)
            {
                // Any exception, including a missing column in the reply row, is logged and shown,
                // and the form stays open.
                this.CloseWait();
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the fields in turn and stops at the first failure, showing a message and, for
        /// most checks, focusing the offending box. Returns true only when every rule passes.
        /// </summary>
        private bool ValidateRow()
        {
            if (string.IsNullOrWhiteSpace(this.txt_APPLY_IMPREST.Text.Trim()))
            {
                XtraMessageBox.Show("当前预付款金额不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_APPLY_IMPREST.Focus();
                return false;
            }
            double pl_APPLY_IMPREST = 0;
            // A balance that fails to parse stays 0 and is then refused by the 3000 check below.
            double.TryParse(this.txt_APPLY_IMPREST.Text.Trim(), out pl_APPLY_IMPREST);
            // The balance must be strictly above 3000, so a balance of exactly 3000 is refused.
            if (pl_APPLY_IMPREST <= 3000)
            {
                XtraMessageBox.Show("余额3000元以上才可以申请退预付款！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.cur_CENTER_NAME.Text.Trim()))
            {
                XtraMessageBox.Show("所属财务中心不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.cur_CENTER_NAME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.txt_WATCH_MONEY.Text.Trim()))
            {
                XtraMessageBox.Show("警戒金额不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_WATCH_MONEY.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.txt_APPLY_MONEY.Text.Trim()))
            {
                XtraMessageBox.Show("申请金额不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_APPLY_MONEY.Focus();
                return false;
            }
            double pl_APPLY_MONEY = 0;
            // Text that does not parse falls through to the else branch, which shows the format
            // message.
            if (double.TryParse(this.txt_APPLY_MONEY.Text.Trim(), out pl_APPLY_MONEY))
            {
                if (pl_APPLY_MONEY <= 0)
                {
                    XtraMessageBox.Show("申请金额应大于0！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_APPLY_MONEY.Focus();
                    this.txt_APPLY_MONEY.SelectAll();
                    return false;
                }
                // The refund may not take the balance below 3000. For example, a balance of 5200
                // allows up to 2200: 2200 passes and 2200.01 is refused.
                if (pl_APPLY_MONEY > pl_APPLY_IMPREST - 3000)
                {
                    XtraMessageBox.Show("申请金额不能大于当前预付款减3000元", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_APPLY_MONEY.Focus();
                    this.txt_APPLY_MONEY.SelectAll();
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show("金额格式不正确！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_APPLY_MONEY.Focus();
                this.txt_APPLY_MONEY.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends a new application only after ValidateRow passes. On success the form closes; on
        /// failure it stays open so the user can retry.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateRow())
                {
                    return;
                }
                this.ShowWait();
                Dictionary<string, string> dic_ADD = new Dictionary<string, string>();
                // New 32-character uppercase hex id with the dashes removed.
                dic_ADD.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
                dic_ADD.Add("APPLY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic_ADD.Add("APPLY_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                // Local clock time in yyyy-MM-dd HH:mm:ss form.
                dic_ADD.Add("APPLY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // Every new application starts with the unreviewed status literal.
                dic_ADD.Add("STATUS", "未审核");
                // Keys on these lines come from each control's Tag (APPLY_IMPREST, CENTER_NAME,
                // WATCH_MONEY, APPLY_MONEY). A null Tag would throw here and be handled by the
                // catch below.
                dic_ADD.Add(this.txt_APPLY_IMPREST.Tag.ToString(), this.txt_APPLY_IMPREST.Text.Trim());
                dic_ADD.Add(this.cur_CENTER_NAME.Tag.ToString(), this.cur_CENTER_NAME.Text.Trim());
                dic_ADD.Add(txt_WATCH_MONEY.Tag.ToString(), txt_WATCH_MONEY.Text.Trim());
                dic_ADD.Add(this.txt_APPLY_MONEY.Tag.ToString(), this.txt_APPLY_MONEY.Text.Trim());
                // CHECK_MONEY starts out equal to the requested amount.
                dic_ADD.Add("CHECK_MONEY", this.txt_APPLY_MONEY.Text.Trim());
                // rg_Type has one radio item, so APPLY_TYPE carries that item's value.
                dic_ADD.Add("APPLY_TYPE", this.rg_Type.Text);
                // REMARK is sent only when it is non-blank; otherwise the key is left out of the
                // payload.
                if (!string.IsNullOrWhiteSpace(this.txt_REMARK.Text.Trim()))
                {
                    dic_ADD.Add(this.txt_REMARK.Tag.ToString(), this.txt_REMARK.Text.Trim());
                }
                string table_json = JsonConvertHelper.DicToTableJson(dic_ADD, "TAB_BALANCE_APPLY_ADD");
                DataSet ds_tranData = HttpHelper.TransData(ServerName.SETTLEMENTSERVER, MethodName.saveTAB_BALANCE_APPLY, table_json);
                if (Utility.IsTranOK(ds_tranData))
                {
                    this.CloseWait();
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form closes only after the confirmation message is dismissed.
                    this.Close();
                }
                else
                {
                    this.CloseWait();
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // An exception from building or sending the payload ends the wait indicator, is
                // logged and is shown to the user.
                this.CloseWait();
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When the amount box is validated, a value that parses is rewritten with two decimals
        /// (for example 1500 becomes 1500.00 and 7.5 becomes 7.50). Text that does not parse gets a
        /// message, focus and selection, and is left unchanged.
        /// </summary>
        private void txt_APPLY_MONEY_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.txt_APPLY_MONEY.Text.Trim()))
            {
                double pl_APPLY_MONEY = 0;
                if (double.TryParse(this.txt_APPLY_MONEY.Text.Trim(), out pl_APPLY_MONEY))
                {
                    this.txt_APPLY_MONEY.Text = pl_APPLY_MONEY.ToString("0.00");
                }
                else
                {
                    XtraMessageBox.Show("金额格式不正确！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_APPLY_MONEY.Focus();
                    this.txt_APPLY_MONEY.SelectAll();
                }
            }
        }

        /// <summary>
        /// Releases the designer container when disposing is true, then passes the call on to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Tag values set here are the field names btn_Save_Click uses as
        /// keys, and the Load, Click and Validating handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl2 = new LabelControl();
            this.txt_REMARK = new MemoEdit();
            this.labelControl6 = new LabelControl();
            this.txt_WATCH_MONEY = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.txt_GOODS_MONEY = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.txt_APPLY_IMPREST = new TextEdit();
            this.labelControl10 = new LabelControl();
            this.cur_CENTER_NAME = new CurButtonEdit();
            this.labelControl1 = new LabelControl();
            this.rg_Type = new RadioGroup();
            this.btn_Save = new SimpleButton();
            this.btn_Close = new SimpleButton();
            this.txt_APPLY_MONEY = new TextEdit();
            ((ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_WATCH_MONEY.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_GOODS_MONEY.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_APPLY_IMPREST.Properties)).BeginInit();
            ((ISupportInitialize)(this.cur_CENTER_NAME.Properties)).BeginInit();
            ((ISupportInitialize)(this.rg_Type.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_APPLY_MONEY.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(242, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(48, 14);
            this.labelControl2.TabIndex = 174;
            this.labelControl2.Text = "警戒金额";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new Point(95, 85);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new Size(321, 27);
            this.txt_REMARK.TabIndex = 173;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.UseOptimizedRendering = true;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(65, 88);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(24, 14);
            this.labelControl6.TabIndex = 172;
            this.labelControl6.Text = "备注";
            // 
            // txt_WATCH_MONEY
            // 
            this.txt_WATCH_MONEY.Location = new Point(296, 32);
            this.txt_WATCH_MONEY.Name = "txt_WATCH_MONEY";
            this.txt_WATCH_MONEY.Size = new Size(120, 20);
            this.txt_WATCH_MONEY.TabIndex = 171;
            this.txt_WATCH_MONEY.Tag = "WATCH_MONEY";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(41, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(48, 14);
            this.labelControl5.TabIndex = 170;
            this.labelControl5.Text = "申请金额";
            // 
            // txt_GOODS_MONEY
            // 
            this.txt_GOODS_MONEY.Location = new Point(95, 32);
            this.txt_GOODS_MONEY.Name = "txt_GOODS_MONEY";
            this.txt_GOODS_MONEY.Size = new Size(120, 20);
            this.txt_GOODS_MONEY.TabIndex = 169;
            this.txt_GOODS_MONEY.Tag = "GOODS_MONEY";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(19, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(72, 14);
            this.labelControl3.TabIndex = 168;
            this.labelControl3.Text = "当前货款金额";
            // 
            // txt_APPLY_IMPREST
            // 
            this.txt_APPLY_IMPREST.Location = new Point(95, 6);
            this.txt_APPLY_IMPREST.Name = "txt_APPLY_IMPREST";
            this.txt_APPLY_IMPREST.Size = new Size(120, 20);
            this.txt_APPLY_IMPREST.TabIndex = 167;
            this.txt_APPLY_IMPREST.Tag = "APPLY_IMPREST";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new Point(5, 7);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(84, 14);
            this.labelControl10.TabIndex = 166;
            this.labelControl10.Text = "当前预付款金额";
            // 
            // cur_CENTER_NAME
            // 
            this.cur_CENTER_NAME.Config = null;
            this.cur_CENTER_NAME.ConnectTxt = null;
            this.cur_CENTER_NAME.Location = new Point(296, 6);
            this.cur_CENTER_NAME.Name = "cur_CENTER_NAME";
            this.cur_CENTER_NAME.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.cur_CENTER_NAME.Result = null;
            this.cur_CENTER_NAME.Searchcolumn = null;
            this.cur_CENTER_NAME.Showtextcolumn = null;
            this.cur_CENTER_NAME.Size = new Size(120, 20);
            this.cur_CENTER_NAME.SourceData = null;
            this.cur_CENTER_NAME.TabIndex = 165;
            this.cur_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(219, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(72, 14);
            this.labelControl1.TabIndex = 164;
            this.labelControl1.Text = "所属财务中心";
            // 
            // rg_Type
            // 
            this.rg_Type.EditValue = "退预付款";
            this.rg_Type.Location = new Point(242, 56);
            this.rg_Type.Name = "rg_Type";
            this.rg_Type.Properties.Appearance.BackColor = Color.Transparent;
            this.rg_Type.Properties.Appearance.Options.UseBackColor = true;
            this.rg_Type.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rg_Type.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem("退预付款", "退预付款")});
            this.rg_Type.Size = new Size(77, 22);
            this.rg_Type.TabIndex = 176;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new Point(113, 127);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new Size(70, 29);
            this.btn_Save.TabIndex = 177;
            this.btn_Save.Text = "保\u3000存";
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new Point(249, 127);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new Size(70, 29);
            this.btn_Close.TabIndex = 178;
            this.btn_Close.Text = "关\u3000闭";
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            // 
            // txt_APPLY_MONEY
            // 
            this.txt_APPLY_MONEY.EditValue = "";
            this.txt_APPLY_MONEY.Location = new Point(95, 58);
            this.txt_APPLY_MONEY.Name = "txt_APPLY_MONEY";
            this.txt_APPLY_MONEY.Size = new Size(120, 20);
            this.txt_APPLY_MONEY.TabIndex = 175;
            this.txt_APPLY_MONEY.Tag = "APPLY_MONEY";
            this.txt_APPLY_MONEY.Validating += new CancelEventHandler(this.txt_APPLY_MONEY_Validating);
            // 
            // FrmAdvancePaymentRefundApply
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(423, 177);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.rg_Type);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_REMARK);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txt_WATCH_MONEY);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txt_GOODS_MONEY);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_APPLY_IMPREST);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.cur_CENTER_NAME);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_APPLY_MONEY);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdvancePaymentRefundApply";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "预付款退款申请";
            this.Load += new EventHandler(this.FrmAdvancePaymentRefundApply_Load);
            ((ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_WATCH_MONEY.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_GOODS_MONEY.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_APPLY_IMPREST.Properties)).EndInit();
            ((ISupportInitialize)(this.cur_CENTER_NAME.Properties)).EndInit();
            ((ISupportInitialize)(this.rg_Type.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_APPLY_MONEY.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
