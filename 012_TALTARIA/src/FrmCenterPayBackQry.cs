/*
 * Runs a query form over goods-payment refund records. On load it fills three pick editors from
 * local SQLite tables and binds an empty grid table. Serach turns the filter controls into a
 * dictionary, sends it to the server as JSON and binds the returned table to the grid. Bill codes
 * override everything else: when the bill-code box has text, the date, Alipay number, center,
 * site, customer, rebate-time and refund-status filters are not sent. Export hands the bound data
 * to DS_GoodsCustomer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Text;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmCenterPayBackQry : BaseFrm
    {
        /// <summary>
        /// Reads local lookup tables only; query results come from the server.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Starts as the empty table built by CreateColumn and is replaced by the server's table
        /// whenever a search returns rows, so its columns after that come from the server.
        /// </summary>
        private DataTable dt_GoodsCustomer = new DataTable();
      private DataTable dt_customer = new DataTable();
      private DataTable dt_site = new DataTable();
      private DataTable dt_centerSite = new DataTable();
      public FrmCenterPayBackQry()
        {
            InitializeComponent();
        }

        private void FrmCenterPayBackQry_Load(object sender, EventArgs e)
        {
          // The default range is today from midnight to 23:59:59; Serach sends these strings to
          // the server unchanged.
          date_Begin.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
          date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
          // If a lookup table has no rows its editor is left unconfigured, but Serach still reads
          // whatever text the editor holds.
          dt_customer = this.sqlitehelper.GetSqliteData("TAB_CUSTOMER");
          if (Utility.GetRowCount(dt_customer) > 0)
          {
            this.cur_CUSTOMER_NAME.SetButtonEditConfig(dt_customer, LocalDataType.TAB_CUSTOMER);
          }

          dt_site = this.sqlitehelper.GetSqliteData("TAB_SITE");

          if (Utility.GetRowCount(dt_site) > 0)
          {
            this.cur_SITE_NAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
          }
          // Finance centers come from the same TAB_SITE table, narrowed by the extra clause, so
          // they are configured with the TAB_SITE type.
          dt_centerSite = this.sqlitehelper.GetSqliteData("TAB_SITE"," and TYPE='财务中心'");
          if (Utility.GetRowCount(dt_centerSite) > 0)
          {
            this.cur_CENTER_NAME.SetButtonEditConfig(dt_centerSite, LocalDataType.TAB_SITE);
          }

            // Columns must exist before the table is bound. Calling CreateColumn a second time on
            // the same table would throw DuplicateNameException.
            CreateColumn();
            DS_GoodsCustomer.DataSource = dt_GoodsCustomer;    
        }

        //绑定表格
        private void CreateColumn() {
            // Every column here is a string except BL_BACK. This shape only applies until the
            // first search that returns rows.
            dt_GoodsCustomer.Columns.Add("BILL_CODE");   //运单编号
            dt_GoodsCustomer.Columns.Add("CENTER_NAME");  //财务中心
            dt_GoodsCustomer.Columns.Add("SITE_NAME"); //网点名称
            dt_GoodsCustomer.Columns.Add("CUSTOMER_NAME"); //客户名称
            dt_GoodsCustomer.Columns.Add("GOODS_PAYMENT"); //货款金额
            dt_GoodsCustomer.Columns.Add("DISPATCH_SITE_REC_POUNDAGE"); //代收款手续费
            dt_GoodsCustomer.Columns.Add("FREIGHT");// 运费
            dt_GoodsCustomer.Columns.Add("ADJUST_MONEY"); //调整金额 
            dt_GoodsCustomer.Columns.Add("ADJUST_REMARK"); //调整说明
            dt_GoodsCustomer.Columns.Add("GOODS_PAYMENT1"); //实际返款金额 
            dt_GoodsCustomer.Columns.Add("REBATE_TIME"); //返款时效
            dt_GoodsCustomer.Columns.Add("REMARK");  //备注
            dt_GoodsCustomer.Columns.Add("SIGN_SITE");  //签收网点 
            dt_GoodsCustomer.Columns.Add("SIGN_MAN");  //签收人
            dt_GoodsCustomer.Columns.Add("SIGN_DATE");  //签收时间 
            dt_GoodsCustomer.Columns.Add("BANK"); //开户银行
            dt_GoodsCustomer.Columns.Add("BANK_SUB");   //开户支行名称
            dt_GoodsCustomer.Columns.Add("ACCOUNT"); //银行账号
            dt_GoodsCustomer.Columns.Add("HOLDER");  //开户人
            dt_GoodsCustomer.Columns.Add("PROV");  //开户行所在省份
            dt_GoodsCustomer.Columns.Add("CITY"); //开户行所在市
            dt_GoodsCustomer.Columns.Add("HACCOUNT_TYPE"); //账号类型  
            // This is the only column typed as Double.
            dt_GoodsCustomer.Columns.Add("BL_BACK", Type.GetType("System.Double")); //回单标识
            dt_GoodsCustomer.Columns.Add("CREATE_MAN"); //登记人
            dt_GoodsCustomer.Columns.Add("CREATE_SITE"); //登记网点 
            dt_GoodsCustomer.Columns.Add("CREATE_DATE"); //登记时间
        }

        /// <summary>
        /// 重写父类方法
        /// </summary>
        public override void Export()
        {
            DS_GoodsCustomer.ExportData(this.Name);
        }

        /// <summary>
        /// 重写父类方法
        /// </summary>
        public override void Serach()
        {
            try
            {
                #region 参数集
                // The keys are the controls' Tag values, such as "BILL_CODE", "beginDate" and
                // "endDate", so changing a Tag in the designer changes what the server receives.
                Dictionary<string, string> searchConditions = new Dictionary<string, string>();

                if (!string.IsNullOrWhiteSpace(txt_BILL_CODE.Text)) {
                    // Lines keeps blank lines, and each one becomes an empty entry. For example,
                    // the lines "ab1", "" and "cd2" build "AB1,,CD2,", and trimming gives
                    // "AB1,,CD2".
                    string[] separated = txt_BILL_CODE.Lines;
                    StringBuilder strBillCode = new StringBuilder();
                    foreach (string str in separated)
                    {
                        strBillCode.AppendFormat("{0},", str.Trim().ToUpper());
                    }
                    // Trim(',') removes only the leading and trailing commas, not the inner empty
                    // entries.
                    string billCode = strBillCode.ToString().Trim(',');
                    searchConditions.Add(txt_BILL_CODE.Tag.ToString(), billCode);
                }
                else {
                    // Only the date branch sends timeColumn, and it always names CREATE_DATE.
                    searchConditions.Add("timeColumn", "CREATE_DATE");
                    if (string.IsNullOrWhiteSpace(date_Begin.Text) || string.IsNullOrWhiteSpace(date_End.Text))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        date_Begin.Focus();
                        return;
                    }
                    // Convert.ToDateTime throws on text it cannot parse. That exception is handled
                    // by the outer catch, which shows its message.
                    if (Convert.ToDateTime(date_End.Text) < Convert.ToDateTime(date_Begin.Text))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        date_End.Focus();
                        return;
                    }

                    searchConditions.Add(date_Begin.Tag.ToString(), date_Begin.Text);
                    searchConditions.Add(date_End.Tag.ToString(), date_End.Text);
                    if (!string.IsNullOrWhiteSpace(txt_ZFB_NO.Text))
                    {
                      searchConditions.Add(txt_ZFB_NO.Tag.ToString(), txt_ZFB_NO.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_CENTER_NAME.Text))
                    {
                      searchConditions.Add(cur_CENTER_NAME.Tag.ToString(), cur_CENTER_NAME.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_SITE_NAME.Text))
                    {
                      searchConditions.Add(cur_SITE_NAME.Tag.ToString(), cur_SITE_NAME.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_CUSTOMER_NAME.Text))
                    {
                      searchConditions.Add(cur_CUSTOMER_NAME.Tag.ToString(), cur_CUSTOMER_NAME.Text);
                    }
                    // "全部" is the combo's default item and means no filter, so it is never sent.
                    if (!cb_REBATE_TIME.Text.Equals("全部"))
                    {
                      searchConditions.Add(cb_REBATE_TIME.Tag.ToString(), cb_REBATE_TIME.Text);
                    }

                    if (!cb_REFUND_STATUS.Text.Equals("全部"))
                    {
                      searchConditions.Add(cb_REFUND_STATUS.Tag.ToString(), cb_REFUND_STATUS.Text);
                    }
                }
               
                #endregion
                // The conditions are wrapped as a table named TAB_GOODS_CUSTOMER_QRY.
                string json = JsonConvertHelper.DicToTableJson(searchConditions, "TAB_GOODS_CUSTOMER_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.DataAccouting, MethodName.qryTAB_GOODS_CUSTOMER, json);

                if (Utility.IsTranOK(ds))
                {
                    // With zero rows the old table is emptied rather than replaced, so its current
                    // columns stay bound.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_GoodsCustomer.Rows.Clear();
                    }
                    else
                    {
                        // Otherwise the server's first table replaces the field, and later
                        // searches work on that table.
                        dt_GoodsCustomer = ds.Tables[0];
                    }

                    // Any grid filter is cleared before rebinding, so the new rows are not hidden
                    // by an old filter.
                    DS_GoodsCustomer.RemoveFilter();
                    DS_GoodsCustomer.DataSource = dt_GoodsCustomer;
                    // Marks all rows as unchanged, so the loaded rows do not appear as pending
                    // edits.
                    dt_GoodsCustomer.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Istool is set to false on both failure paths: a failed server call and a
                    // thrown exception.
                    Istool = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                Istool = false;
                // Only the exception message is logged, not the stack trace.
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 重写父类方法
        /// </summary>
        public override void Exit()
        {
            this.Close(); ;
        }

        // 清除单号
        private void btn_Clear_Click(object sender, EventArgs e) {
            // With the box empty, the next Serach takes the date-range branch.
            this.txt_BILL_CODE.Text = string.Empty;
        }
    }
}
