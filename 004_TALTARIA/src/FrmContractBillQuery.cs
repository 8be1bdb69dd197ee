/*
 * Runs the sender-side waybill query screen. On load it fills the filter editors from local SQLite
 * tables and fixes the sending site to the current user's site. Serach builds a dictionary of
 * column-to-value filters, either from the bill codes in memo_bill or from the date range and
 * other criteria. It always adds SITE_NAME, serializes the dictionary as a TAB_BILL_QRY table and
 * sends it to the send service. The returned rows go into dtbase, which is bound to the grid
 * through cur_datasourceSend; Export writes out whatever that data source currently holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
namespace TALTARIA
{
    /// <summary>
    /// 运单查询
    /// </summary>
    public partial class FrmContractBillQuery : BaseFrm
    {

        /// <summary>
        /// Reads the cached local tables that feed the lookup and button editors on load.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dtsite = new DataTable();
        DataTable dtCus = new DataTable();
        DataTable dtdes = new DataTable();
        DataTable dtpay = new DataTable();
        DataTable dtfast = new DataTable();
        DataTable dtemp = new DataTable();
        DataTable dtgoodtype = new DataTable();
        /// <summary>
        /// Holds every site, used for the destination-site picker; dtsite holds only the sites from
        /// the "loginSiteOwner" query, used for the disabled sending-site editor.
        /// </summary>
        DataTable dtallsite = new DataTable();
        /// <summary>
        /// Holds the last successful query result and stays bound to the grid, so a failed query
        /// leaves the previous rows on screen.
        /// </summary>
        DataTable dtbase = new DataTable();

        /// <summary>
        ///窗体初始化
        /// </summary>
        public FrmContractBillQuery()
        {
            InitializeComponent();
        }


        #region 页面加载

        /// <summary>
        /// Load handler that is wired in the designer. It presets a full-day range for today, pulls
        /// each reference table from SQLite and configures the matching editor.
        /// </summary>
        private void FrmSiteDeliveryBillQuery_Load(object sender, EventArgs e)
        {
            //设置时间
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            // The start of 00:00:00 and end of 23:59:59 on the same day sit well inside the 31-day
            // limit that Serach enforces.
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // Each table is fetched unconditionally, but the binding below only runs when a table
            // has rows. An empty cache leaves that editor unconfigured rather than bound to
            // nothing.
            dtsite = sqlitehelper.GetSqliteData("loginSiteOwner");
            dtCus = sqlitehelper.GetSqliteData("TAB_CUSTOMER");
            dtdes = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            dtpay = sqlitehelper.GetSqliteData("TAB_PAY_MODE");
            dtfast = sqlitehelper.GetSqliteData("TAB_FAST_TYPE");
            dtemp = sqlitehelper.GetSqliteData("ownerEmployee");
            dtgoodtype = sqlitehelper.GetSqliteData("TAB_GOODS_TYPE");
            dtallsite = sqlitehelper.GetSqliteData("TAB_SITE");
            //默认为当前网点
            ube_SEND_SITE.Enabled = false;
            // Disabling the editor and filling it with the user's own site means every criteria
            // query is scoped to that site, on top of the SITE_NAME key added for both query
            // modes.
            ube_SEND_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // The designer also disables this editor, so the take-piece employee filter is always
            // the logged-in employee's name unless code elsewhere re-enables it.
            cur_TAKE_PIECE_EMPLOYEE.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            if (Utility.GetRowCount(dtsite) > 0)
            {
                ube_SEND_SITE.SetButtonEditConfig(dtsite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(dtCus) > 0)
            {
                ube_CUSTOMER_NAME.SetButtonEditConfig(dtCus, LocalDataType.TAB_CUSTOMER);
            }
            if (Utility.GetRowCount(dtdes) > 0)
            {
                ube_DESTINATION.SetButtonEditConfig(dtdes, LocalDataType.TAB_DESTINATION);
            }
            if (Utility.GetRowCount(dtpay) > 0)
            {
                Utility.BindComboxIsAll(dtpay, "MODE_NAME", "MODE_NAME", lue_PAYMENT_TYPE);
            }
            if (Utility.GetRowCount(dtfast) > 0)
            {
                Utility.BindComboxIsAll(dtfast, "TYPE_NAME", "TYPE_NAME", luo_SOON_PIECE_TYPE);
            }
            if (Utility.GetRowCount(dtemp) > 0)
            {
                // The same employee table backs all three people pickers.
                cur_MARKET_MAN.SetButtonEditConfig(dtemp, LocalDataType.TAB_EMPLOYEE);
                cur_REGISTER_MAN.SetButtonEditConfig(dtemp, LocalDataType.TAB_EMPLOYEE);
                cur_TAKE_PIECE_EMPLOYEE.SetButtonEditConfig(dtemp, LocalDataType.TAB_EMPLOYEE);
            }
            if (Utility.GetRowCount(dtgoodtype) > 0)
            {
                Utility.BindComboxIsAll(dtgoodtype, "GOODS_NAME", "GOODS_NAME", luo_GOODS_TYPE);
            }
            if (Utility.GetRowCount(dtallsite) > 0)
            {
                ube_DISPATCH_SITE.SetButtonEditConfig(dtallsite, LocalDataType.TAB_SITE);
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// Builds the request and refreshes the grid. If memo_bill has any non-blank text, only the
        /// chosen code column and SITE_NAME are sent, and every date and criteria filter is
        /// ignored.
        /// </summary>
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The column is kept outside the branch because the result step reuses it to order
                // rows by the entered codes.
                string cloumn = string.Empty;
                //运单编号，转入单号，子单号
                if (!string.IsNullOrWhiteSpace(memo_bill.Text))
                {
                    // Maps the radio choice to the server column. If the text matches none of the
                    // four items, the key stays empty.
                    if (ry_type.Text == "运单编号")
                    {
                        cloumn = "BILL_CODE";
                    }
                    if (ry_type.Text == "转入单号")
                    {
                        cloumn = "TRANSFER_CODE";
                    }
                    if (ry_type.Text == "子单号")
                    {
                        cloumn = "BILL_CODE_SUB";
                    }
                    if (ry_type.Text == "回单编号")
                    {
                        cloumn = "R_BILLCODE";
                    }
                    //运单号拆分
                    string[] str = memo_bill.Lines;
                    StringBuilder strbill = new StringBuilder();
                    string strsub = string.Empty;
                    // Sub-bill codes are matched by substring. They become a parenthesized OR of
                    // LIKE clauses with single quotes doubled, and the other three columns get a
                    // plain comma list.
                    if (cloumn == "BILL_CODE_SUB")
                    {
                        strbill.Append("(");
                        foreach (string s in str)
                        {
                            strbill.AppendFormat(" BILL_CODE_SUB like '%{0}%' or", s.Trim().ToUpper().Replace("'", "''"));
                        }
                        //查询子单号
                        strsub = strbill.ToString().TrimEnd("or".ToCharArray());
                        strbill.Append(")");
                        strsub = strsub + ")";
                    }
                    else
                    {
                        foreach (string s in str)
                        {
                            // Each line is trimmed and upper-cased, so the lines " ab1 " and "cd2"
                            // give "AB1,CD2," before the trailing comma is removed.
                            strbill.AppendFormat("{0},", s.Trim().ToUpper());
                        }
                        strsub = strbill.ToString().Trim(',');
                    }
                    dic.Add(cloumn, strsub);
                }
                else //按查询条件查询
                {
                    // timeColumn tells the server which date column the beginDate/endDate range
                    // applies to.
                    if ("寄件日期".Equals(rg_DateType.Text))
                    {
                        dic.Add("timeColumn", "SEND_DATE");
                    }
                    else if ("录单时间".Equals(rg_DateType.Text))
                    {
                        dic.Add("timeColumn", "REGISTER_DATE");
                    }
                    string begTime = date_Start.Text;
                    string endTime = date_End.Text;
                    //时间校验
                    if (string.IsNullOrWhiteSpace(begTime) || string.IsNullOrWhiteSpace(endTime))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                        date_Start.Focus();
                        return;
                    }
                    // The limit is start plus 31 days. With the start at midnight, an end exactly
                    // 31×24 hours later passes, and one second more is rejected.
                    DateTime sDate = Convert.ToDateTime(date_Start.Text).AddDays(31);
                    DateTime eDate = Convert.ToDateTime(date_End.Text);
                    // The ordering check runs before the span check, so a reversed range reports
                    // the ordering message even when it is also too wide.
                    if (Convert.ToDateTime(endTime) < Convert.ToDateTime(begTime))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                        date_End.Focus();
                        return;
                    }
                    if (eDate > sDate)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK);
                        date_End.Focus();
                        return;
                    }
                    // The keys come from the designer Tags "beginDate" and "endDate"; the other
                    // criteria keys likewise come from each editor's Tag.
                    dic.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());
                    dic.Add(date_End.Tag.ToString(), date_End.Text.Trim());
                    if (!string.IsNullOrWhiteSpace(ube_SEND_SITE.Text))
                    {
                        dic.Add(ube_SEND_SITE.Tag.ToString(), ube_SEND_SITE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(ube_CUSTOMER_NAME.Text))
                    {
                        dic.Add(ube_CUSTOMER_NAME.Tag.ToString(), ube_CUSTOMER_NAME.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(ube_DESTINATION.Text))
                    {
                        dic.Add(ube_DESTINATION.Tag.ToString(), ube_DESTINATION.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_MARKET_MAN.Text))
                    {
                        dic.Add(cur_MARKET_MAN.Tag.ToString(), cur_MARKET_MAN.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_TAKE_PIECE_EMPLOYEE.Text))
                    {
                        dic.Add(cur_TAKE_PIECE_EMPLOYEE.Tag.ToString(), cur_TAKE_PIECE_EMPLOYEE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(ube_DISPATCH_SITE.Text))
                    {
                        dic.Add(ube_DISPATCH_SITE.Tag.ToString(), ube_DISPATCH_SITE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_REGISTER_MAN.Text))
                    {
                        dic.Add(cur_REGISTER_MAN.Tag.ToString(), cur_REGISTER_MAN.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(txt_INSURANCE.Text))
                    {
                        dic.Add(txt_INSURANCE.Tag.ToString(), txt_INSURANCE.Text.Trim());
                    }
                    if (!string.IsNullOrWhiteSpace(txt_REMARK.Text))
                    {
                        dic.Add(txt_REMARK.Tag.ToString(), txt_REMARK.Text.Trim());
                    }
                    // The lookup editors filled by BindComboxIsAll are skipped when they show
                    // "--全部--". The fixed combos below compare against "全部" instead.
                    if (!string.IsNullOrWhiteSpace(lue_PAYMENT_TYPE.Text) && !"--全部--".Equals(lue_PAYMENT_TYPE.Text))
                    {
                        dic.Add(lue_PAYMENT_TYPE.Tag.ToString(), lue_PAYMENT_TYPE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(luo_SOON_PIECE_TYPE.Text) && !"--全部--".Equals(luo_SOON_PIECE_TYPE.Text))
                    {
                        dic.Add(luo_SOON_PIECE_TYPE.Tag.ToString(), luo_SOON_PIECE_TYPE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(luo_GOODS_TYPE.Text) && !"--全部--".Equals(luo_GOODS_TYPE.Text))
                    {
                        dic.Add(luo_GOODS_TYPE.Tag.ToString(), luo_GOODS_TYPE.Text);
                    }
                    // Yes/no choices are sent as "1"/"0". Any text other than the positive item,
                    // such as "否", yields "0".
                    if (!string.IsNullOrWhiteSpace(luo_BL_INDENTURE.Text) && !"全部".Equals(luo_BL_INDENTURE.Text))
                    {
                        if (luo_BL_INDENTURE.Text == "是")
                        {
                            dic.Add(luo_BL_INDENTURE.Tag.ToString(), "1");
                        }
                        else
                        {
                            dic.Add(luo_BL_INDENTURE.Tag.ToString(), "0");
                        }
                    }
                    // These combos have text editing disabled, so their text is always one of the
                    // three designer items.
                    if (!"全部".Equals(cb_BL_SIGNS_MARKING.Text))
                    {
                        if ("签收".Equals(cb_BL_SIGNS_MARKING.Text))
                        {
                            dic.Add(cb_BL_SIGNS_MARKING.Tag.ToString(), "1");
                        }
                        else
                        {
                            dic.Add(cb_BL_SIGNS_MARKING.Tag.ToString(), "0");
                        }
                    }
                    if (!"全部".Equals(luo_R_BILLCODE.Text))
                    {
                        if ("有回单号".Equals(luo_R_BILLCODE.Text))
                        {
                            dic.Add(luo_R_BILLCODE.Tag.ToString(), "1");
                        }
                        else
                        {
                            dic.Add(luo_R_BILLCODE.Tag.ToString(), "0");
                        }
                    }
                    if (!"全部".Equals(luo_GOODS_PAYMENT.Text))
                    {
                        if ("有".Equals(luo_GOODS_PAYMENT.Text))
                        {
                            dic.Add(luo_GOODS_PAYMENT.Tag.ToString(), "1");
                        }
                        else
                        {
                            dic.Add(luo_GOODS_PAYMENT.Tag.ToString(), "0");
                        }
                    }
                    // The single text box filters on whichever sender or receiver field
                    // ck_SendInfo names, and only one such key is ever added.
                    if (!string.IsNullOrWhiteSpace(txt_SendInFo.Text.Trim()))
                    {
                        if ("寄件人".Equals(ck_SendInfo.Text))
                        {
                            dic.Add("SEND_MAN", txt_SendInFo.Text.Trim());
                        } else if ("寄件公司".Equals(ck_SendInfo.Text))
                        {
                            dic.Add("SEND_MAN_COMPANY", txt_SendInFo.Text.Trim());
                        }
                        else if ("寄件地址".Equals(ck_SendInfo.Text))
                        {
                            dic.Add("SEND_MAN_ADDRESS", txt_SendInFo.Text.Trim());
                        }
                        else if ("寄件电话".Equals(ck_SendInfo.Text))
                        {
                            dic.Add("SEND_MAN_PHONE", txt_SendInFo.Text.Trim());
                        }
                        else if ("收件人".Equals(ck_SendInfo.Text))
                        {
                            dic.Add("ACCEPT_MAN", txt_SendInFo.Text.Trim());
                        }
                        else if ("收件公司".Equals(ck_SendInfo.Text))
                        {
                            dic.Add("ACCEPT_MAN_COMPANY", txt_SendInFo.Text.Trim());
                        }
                        else if ("收件地址".Equals(ck_SendInfo.Text))
                        {
                            dic.Add("ACCEPT_MAN_ADDRESS", txt_SendInFo.Text.Trim());
                        }
                        else if ("收件电话".Equals(ck_SendInfo.Text))
                        {
                            dic.Add("ACCEPT_MAN_PHONE", txt_SendInFo.Text.Trim());
                        }
                    }
                    // The order and picture flags use fixed keys rather than Tags; ck_picbill's
                    // Tag "qry_type1" is not used here.
                    if (ck_Ocode.Checked)
                    {
                        dic.Add("qryORDER", "1");
                    }
                    if (ck_picbill.Checked)
                    {
                        dic.Add("qryType1", "1");
                    }
                    if (ck_BL_MESSAGE.Checked)
                    {
                        dic.Add(ck_BL_MESSAGE.Tag.ToString(), "1");
                    }
                    if (ck_BL_GOODS_UNTREAD_CENTER.Checked)
                    {
                        dic.Add(ck_BL_GOODS_UNTREAD_CENTER.Tag.ToString(), "1");
                    }
                }
                // Added in both modes. None of the earlier keys use this name, so Add does not
                // throw for a duplicate here.
                dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string data = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY");
                // The reply DataSet is checked with Utility.IsTranOK before Tables[0] is read.
                DataSet rds = HttpHelper.TransData(ServerName.SendService, MethodName.qryTAB_BILLToSendBill, data);//调用后台

                if (Utility.IsTranOK(rds))
                {

                    if (Utility.GetRowCount(rds.Tables[0]) == 0)
                    {
                        // Clearing in place empties the table already bound, so the grid shows no
                        // rows without rebinding to a new object.
                        dtbase.Clear();
                    }
                    else
                    {
                        //运单号查询重复情况下排序情况
                        if (!string.IsNullOrWhiteSpace(memo_bill.Text) && memo_bill.Lines != null && memo_bill.Lines.Length > 0)
                        {
                            // For code queries, the rows, the entered lines and the matched column
                            // go to Utility.SortTable so the result can be arranged by the input
                            // codes.
                            dtbase = Utility.SortTable(rds.Tables[0], memo_bill.Lines, cloumn);
                        }
                        else
                        {
                            dtbase = rds.Tables[0];
                        }
                    }
                    // Removing any user column sort keeps the order produced above from being
                    // overridden, and RemoveFilter drops grid filters left over from the previous
                    // result.
                    gv_Bill.ClearSorting();
                    cur_datasourceSend.DataSource = dtbase;
                    cur_datasourceSend.RemoveFilter();
                }
                else
                {
                    // On a failed reply the existing dtbase is rebound, so the last good rows stay
                    // visible under the error message.
                    cur_datasourceSend.RemoveFilter();
                    cur_datasourceSend.DataSource = dtbase;
                    XtraMessageBox.Show("查询报错！", "系统提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a date parse failure, is logged and reported with the
                // same message as a failed reply, and the grid is left unchanged.
                LogHelper.Error("查询报错！", ex);
                XtraMessageBox.Show("查询报错！", "系统提示", MessageBoxButtons.OK);
                return;
            }
        }
        #endregion

        #region 选择按钮事件
        /// <summary>
        /// Empties the code box the same way as the clear button.
        /// </summary>
        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {
            memo_bill.Text = string.Empty;
        }

        #endregion

        #region 退出

        public override void Exit()
        {
            this.Close();
        }
        #endregion

        #region 清空查询文本

        /// <summary>
        /// Wired to the 清空 button in the designer. It only empties memo_bill, so the next Serach
        /// falls back to criteria mode.
        /// </summary>
        private void ben_clear_Click(object sender, EventArgs e)
        {
            //清空文本
            memo_bill.Text = string.Empty;
        }


        #endregion

        #region 导出

        public override void Export()
        {
            // Passes the form's Name to the data source's export, which works on the rows
            // currently bound from dtbase.
            cur_datasourceSend.ExportData(this.Name);
        }
        #endregion


    }
}
