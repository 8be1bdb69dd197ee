/*
 * Builds a site invoicing request from the settlement detail rows the caller passes in. The
 * constructor fills the read-only totals from that table and leaves the company fields for the
 * user. On confirm it checks the table and the required fields, then packs the header fields and a
 * GUID-keyed update for every detail row into one JSON payload sent to the server. On success it
 * returns OK and closes; on failure it shows the server's message and stays open.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA.Invoicing
{
    /// <summary>
    /// 网点开票申请
    /// </summary>
    public partial class FrmSiteInvoicingOpt : BaseFrm
    {
        /// <summary>
        /// Both the totals and the GUID list sent on save are read from this table, which the
        /// constructor replaces with the caller's.
        /// </summary>
        DataTable dtDetailed = new DataTable();
        public FrmSiteInvoicingOpt(DataTable dt,string type)
        {
            InitializeComponent();
            // Only the reference is stored, so later changes the caller makes to the table are
            // seen here.
            dtDetailed = dt;
            //初始化界面
            txt_SI_MONTH.Text = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM");
            // The serial number is made once when the form opens and goes both into the header and
            // into every detail row's SI_SERIAL_NO.
            txt_SERIAL_NO.Text = Utility.GetOrderNo();
            txt_SITE_NAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            txt_SI_TYPE.Text = type;
            // With no rows the totals stay empty, and saving is refused.
            if (Utility.GetRowCount(dtDetailed) > 0)
            {
                // Money sums every row, but count, weight and pieces use only the first row of
                // each BILL_CODE. For example, bill A on two rows of weight 5 plus bill B of
                // weight 3 gives a count of 2 and a weight of 8. A DBNull in these columns makes
                // Field<double> throw.
                txt_SI_MONEY.Text = (dtDetailed.AsEnumerable().Sum(r => r.Field<double>("BALANCE_CUR_MONEY"))).ToString();
                var group = dtDetailed.AsEnumerable().GroupBy(r => r["BILL_CODE"].ToString()).Select(c => c.First());
                txt_SI_COUNT.Text = (group.Count()).ToString();
                txt_SI_WEIGHT.Text = (group.Sum(r => r.Field<double>("SETTLEMENT_WEIGHT"))).ToString();
                txt_SI_PIECE_NUMBER.Text = (group.Sum(r => r.Field<double>("PIECE_NUMBER"))).ToString();
            }
            
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The checks run in order, and the first that fails stops the save before any request
            // is sent.
            if (Utility.GetRowCount(dtDetailed) <= 0)
            {
                XtraMessageBox.Show("数据异常无法保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_SI_MONTH.Text))
            {
                txt_SI_MONTH.Focus();
                XtraMessageBox.Show("所属月份不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_COMPANY_NAME.Text))
            {
                txt_COMPANY_NAME.Focus();
                XtraMessageBox.Show("公司名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //网点开票表
            Dictionary<string, string> dicMainPK = new Dictionary<string, string>();
            dicMainPK.Add("SERIAL_NO", txt_SERIAL_NO.Text);
            dicMainPK.Add("SITE_NAME", txt_SITE_NAME.Text);
            dicMainPK.Add("SI_TYPE", txt_SI_TYPE.Text);
            dicMainPK.Add("SI_MONEY", txt_SI_MONEY.Text);
            dicMainPK.Add("SI_MONTH", txt_SI_MONTH.Text);
            dicMainPK.Add("SI_COUNT", txt_SI_COUNT.Text);
            dicMainPK.Add("SI_WEIGHT", txt_SI_WEIGHT.Text);
            dicMainPK.Add("SI_PIECE_NUMBER", txt_SI_PIECE_NUMBER.Text);
            dicMainPK.Add("COMPANY_NAME", txt_COMPANY_NAME.Text);
            dicMainPK.Add("COMPANY_ADDRESS", txt_COMPANY_ADDRESS.Text);
            dicMainPK.Add("COMPANY_PHONE", txt_COMPANY_PHONE.Text);
            dicMainPK.Add("COMPANY_BANK", txt_COMPANY_BANK.Text);
            dicMainPK.Add("COMPANY_ACCOUNT_NO", txt_COMPANY_ACCOUNT_NO.Text);
            dicMainPK.Add("COMPANY_TIN", txt_COMPANY_TIN.Text);
            dicMainPK.Add("COMPANY_MAILBOX", txt_COMPANY_MAILBOX.Text);
            dicMainPK.Add("REGISTER_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dicMainPK.Add("REGISTER_DATE", Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss"));
            dicMainPK.Add("REGISTER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            //修改结算明细中的开票流水号
            var listDt = dtDetailed.AsEnumerable().Select(r => new Dictionary<string, string>() { { "GUID", r["GUID"].ToString() }, { "SI_SERIAL_NO", txt_SERIAL_NO.Text } }).ToList();
            // The header and the row updates travel together in one request under their two table
            // names.
            string strJson = JsonConvertHelper.DicToTableJson(dicMainPK, "TAB_SITE_INVOICING_ADD", listDt, "TAB_BALANCE_DETAIL_UPT");
            DataSet ds = HttpHelper.TransData(ServerName.SAVETAB, "saveTAB_TABLES", strJson);
            if (Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Only a successful save returns OK to the caller.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The entries and the serial number are kept, so the user can correct the fields
                // and retry.
                XtraMessageBox.Show(Utility.GetErrorMsg(ds), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
