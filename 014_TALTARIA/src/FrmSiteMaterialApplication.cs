/*
 * Lets a site user apply for materials and save each application as a row of TAB_APPLY. On load it
 * fetches the goods price list, keeps only goods sold to the user's own site for the user's
 * finance center, and feeds them to the goods picker, then builds the grid table bound through
 * curDataSource1. Add fills a new row with defaults; picking a goods name sets the unit price, and
 * a quantity change recomputes SUM_MONEY on the focused row. Save validates the entry (only after
 * Add), reloads the balance accounts through getNEW, checks that the site's account is open and
 * has enough balance, stamps APPLY_DATE and commits. flag tells Save whether an Add is pending,
 * and GetGVClearSorting locks grid sorting and filtering while a row is being entered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmSiteMaterialApplication : BaseFrm
    {
        /// <summary>
        /// Set to 1 by Add and back to 0 only by a successful Save; Save runs ValitDataBox only
        /// while it is 1, so a save with no pending Add skips the field checks.
        /// </summary>
        private int flag = 0;
        private DataTable dt_Apply = new DataTable();

        /// <summary>
        /// Gets its columns from Init and is bound in Load; Exit reads its GetChanges to detect
        /// unsaved work.
        /// </summary>
        private DataTable dt_Source = new DataTable();
        /// <summary>
        /// Balance-account rows, one per site name; getNEW replaces it only when the query succeeds
        /// with rows, otherwise the previous contents stay.
        /// </summary>
        private DataTable dt_BA = new DataTable();
        /// <summary>
        /// Filtered price list that serves as the picker's source and as the lookup for SELL_PRICE
        /// and MINAPPLYNUMBER; if Load finds no matching goods it stays empty, and every goods name
        /// then fails validation.
        /// </summary>
        private DataTable dt_SG = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        private string data_times = string.Empty;  //数据最后时间戳

        /// <summary>
        /// 站点物料申请
        /// </summary>
        public FrmSiteMaterialApplication()
        {
            InitializeComponent();
        }

        private void FrmSiteMaterialApplication_Load(object sender, EventArgs e)
        {
            try
            {
                data_times = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                //物料下拉
                string use_site = string.Empty;
                // Finance-center users draw on 总部; other users draw on their superior finance
                // center. Add applies the same rule to USER_SITE and AUDITING_SITE.
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                {
                    use_site = "总部";
                }
                else
                {
                    use_site = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                }
                Dictionary<String, String> whereList_Come = new Dictionary<string, string>();
                // The condition dictionary is empty, so the whole price table is requested and the
                // filtering is done locally below.
                string data_SG = JsonConvertHelper.DicToTableJson(whereList_Come, "TAB_STOCK_GOODS_PRICE_QRY");
                // 物料单价、站点对应 5，物料
                DataSet ds_come_SG = HttpHelper.TransData(ServerName.BaseInfo, MethodName.qryTAB_STOCK_GOODS_PRICE, data_SG);
                if (Utility.IsTranOK(ds_come_SG) && ds_come_SG.Tables[0].Rows.Count > 0)
                {
                    //常驻
                    DataView dv_sg = ds_come_SG.Tables[0].DefaultView;
                    // SELL_SITE holds a semicolon-delimited site list; wrapping the owner site in
                    // semicolons matches whole entries only, e.g. ";AB;C;" matches site C but not
                    // site B. One named goods entry is always excluded.
                    dv_sg.RowFilter = " SELL_SITE like '%;" + BaseInfoCommon.CurrentUser.OWNER_SITE + ";%' AND USE_SITE = '" + use_site
                        + "' and  GOODS_NAME <>'电子子单费维护'";
                    if (Utility.GetRowCount(dv_sg.ToTable()) > 0)
                    {
                        // ToTable copies the filtered rows, so dt_SG no longer depends on the
                        // query's DataSet or its view filter.
                        dt_SG = dv_sg.ToTable();
                        // SELL_PRICE1 is an untyped copy of SELL_PRICE used only as the picker's
                        // price column; the price lookups in Validating still read SELL_PRICE.
                        dt_SG.Columns.Add("SELL_PRICE1");
                        for (int i = 0; i < dt_SG.Rows.Count; i++)
                        {
                            dt_SG.Rows[i]["SELL_PRICE1"] = dt_SG.Rows[i]["SELL_PRICE"].ToString();
                        }
                        //物料下拉
                        Dictionary<string, string> dic1 = new Dictionary<string, string>();
                        dic1.Add("物料编号", "GOODS_CODE");
                        dic1.Add("物料名称", "GOODS_NAME");
                        dic1.Add("物料金额", "SELL_PRICE1");
                        // The captions map to dt_SG columns, and typed text is matched against
                        // both the name and the code.
                        this.cbe_GOODS_NAME.Config = dic1;
                        this.cbe_GOODS_NAME.Showtextcolumn = "GOODS_NAME";
                        this.cbe_GOODS_NAME.Searchcolumn = "GOODS_NAME,GOODS_CODE";
                        this.cbe_GOODS_NAME.SourceData = dt_SG;
                        this.cbe_GOODS_NAME.SetAutoComplete(true);
                    }
                }

                //表结构
                Init();

                // Binding happens after Init so the grid sees the full column set.
                curDataSource1.DataSource = dt_Source;

            }
            catch (Exception ex)
            {
                // Any failure is logged and shown, and the form stays open, possibly with an empty
                // goods picker.
                LogHelper.Error("加载出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the application columns to dt_Source; calling it a second time would throw, because
        /// DataTable rejects duplicate column names.
        /// </summary>
        public void Init()
        {
            // Only the two check columns are typed Double, matching the 1D/0D values of their
            // check editors; every other column defaults to string.
            dt_Source.Columns.Add("BL_SEND", typeof(System.Double));             //发放
            dt_Source.Columns.Add("BL_AUDITING", typeof(System.Double));
            dt_Source.Columns.Add("APPLY_SEQ");                                  //序号
            dt_Source.Columns.Add("APPLY_SITE");                                 //申请站点
            dt_Source.Columns.Add("APPLY_MAN");                                  //申请人
            dt_Source.Columns.Add("REC_DATE");                                   //申请人记录时间
            dt_Source.Columns.Add("APPLY_DATE");                                 //保存时间
            dt_Source.Columns.Add("APPLY_NAME");                                 //物料名称
            dt_Source.Columns.Add("UNIT_MONEY");                                 //单价
            dt_Source.Columns.Add("APPLY_COUNT");                                //数量
            dt_Source.Columns.Add("SUM_MONEY");                                  //物料金额
            dt_Source.Columns.Add("REMARK");                                     //备注
            dt_Source.Columns.Add("GUID");                                       //主键
            dt_Source.Columns.Add("USER_SITE");                                  //使用网点
            dt_Source.Columns.Add("AUDITING_MAN");
            dt_Source.Columns.Add("AUDITING_SITE");
            dt_Source.Columns.Add("AUDITING_DATE");                              //审核时间
            dt_Source.Columns.Add("BL_CANCEL");
            dt_Source.Columns.Add("CREATE_SITE");                               //物料录入站点
            dt_Source.Columns.Add("CREATE_MAN");                                //物料录入人
            dt_Source.Columns.Add("BL_AGENT");                                //代申请状态
        }


        #region   保存
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            //获得焦点
            this.labelControl2.Focus();
            // Pushes any pending grid edit into the row before SUM_MONEY is read below.
            this.gv_1.UpdateCurrentRow();
            if (flag != 0)
            {
                if (!ValitDataBox())
                {
                    Istool = false; return;
                }
            }
            //判断登录用户使用站点，预付款有没有

            getNEW();
            // Finds the balance row for the user's own site; if there is none, the save stops with
            // a site error.
            DataRow[] dt_BA_array = dt_BA.Select(" SITE_NAME = '" + BaseInfoCommon.CurrentUser.OWNER_SITE + "'");

            if (dt_BA_array != null && dt_BA_array.Length > 0)
            {
                // A BL_OPEN value equal to "0" marks the account as not opened and blocks the
                // save.
                if (dt_BA_array[0]["BL_OPEN"].Equals("0"))
                {
                    XtraMessageBox.Show("此网点未开户", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.cbe_GOODS_NAME.Focus();
                    Istool = false;
                    return;
                }
                else
                {
                    // Remaining balance after this application, e.g. CONFIRM_MONEY 500 minus
                    // SUM_MONEY 120 gives 380; with CLOSE_MONEY at 400, 380 < 400 blocks the save
                    // for any user who isn't in the finance center. Only the focused row's amount
                    // is checked.
                    double surplus = double.Parse(dt_BA_array[0]["CONFIRM_MONEY"].ToString()) - double.Parse(this.gv_1.GetFocusedRowCellValue(SUM_MONEY).ToString());
                    if (surplus < Convert.ToDouble(dt_BA_array[0]["CLOSE_MONEY"].ToString()))
                    {
                        if (!BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                        {
                            XtraMessageBox.Show("您的账户余额不足！详细：当前可用余额:" + dt_BA_array[0]["CONFIRM_MONEY"] + ",物料总金额：" + this.gv_1.GetFocusedRowCellValue(SUM_MONEY).ToString() + ",预付款不足，物料申请失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.cbe_GOODS_NAME.Focus();
                            Istool = false;
                            return;
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("此网点有错误", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cbe_GOODS_NAME.Focus();
                Istool = false;
                return;
            }

            // APPLY_DATE is stamped at save time, while REC_DATE keeps the time of Add.
            gv_1.SetFocusedRowCellValue(APPLY_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // A null result is treated as nothing changed.
            DataSet ds = curDataSource1.CommitData("TAB_APPLY", MethodName.saveTAB_APPLY);
            if (ds == null)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cbe_GOODS_NAME.Focus();
                Istool = false;
            }
            else if (Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Clearing the pending state here means Exit no longer asks for confirmation, and
                // it resets flag and restores sorting.
                curDataSource1.SucceedData();
                dt_Source.AcceptChanges();
                flag = 0;
                GetGVClearSorting(true);

            }
            else
            {
                XtraMessageBox.Show("保存失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cbe_GOODS_NAME.Focus();
                Istool = false;
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, which shows a message, focuses
        /// the offending field and returns false.
        /// </summary>
        public bool ValitDataBox()
        {
            if (string.IsNullOrEmpty(this.cbe_GOODS_NAME.Text))
            {
                XtraMessageBox.Show("物料名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cbe_GOODS_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cet_UNIT_MONEY.Text))
            {
                XtraMessageBox.Show("单位金额不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cet_UNIT_MONEY.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cet_APPLY_COUNT.Text))
            {
                XtraMessageBox.Show("申请数量不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cet_APPLY_COUNT.Focus();
                return false;
            }
            // Only the exact text "0" is rejected here.
            if (this.cet_APPLY_COUNT.Text == "0")
            {
                XtraMessageBox.Show("申请数量不能为0！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cet_APPLY_COUNT.Focus();
                return false;
            }
            // Single quotes are doubled so a name containing an apostrophe can't break the filter
            // expression; a name not in dt_SG can't be applied for.
            DataRow[] dt_SG_array = dt_SG.Select(" GOODS_NAME = '" + this.cbe_GOODS_NAME.Text.Trim().Replace("'", "''") + "'  ");
            if (dt_SG_array.Length > 0)
            {
                // The quantity must be a multiple of MINAPPLYNUMBER: with 5, a quantity of 12
                // gives 12 % 5 = 2 and is rejected, while 15 passes.
                if (Convert.ToDouble(this.cet_APPLY_COUNT.Text) % Convert.ToDouble(dt_SG_array[0]["MINAPPLYNUMBER"]) != 0)
                {
                    XtraMessageBox.Show("申请数量份数倍数是" + dt_SG_array[0]["MINAPPLYNUMBER"].ToString() + "！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cet_APPLY_COUNT.Focus();
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show("此物料不可以申请！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cet_APPLY_COUNT.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region  添加
        /// <summary>
        /// 添加一行
        /// </summary>
        public override void Add()
        {
            flag = 1;    //添加  1     其他   0 
            // The sequence number is a 17-digit millisecond timestamp followed by a 6-digit random
            // number from 100000 to 999998 (Next excludes its upper bound), 23 characters in all.
            string User_seq = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");
            System.Random random = new System.Random();
            User_seq += random.Next(100000, 999999).ToString();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("APPLY_SEQ", User_seq);
            dic.Add("REC_DATE", Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss"));//监测系统时间,作为录入时间
            dic.Add("APPLY_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("APPLY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            // The dictionary keys are dt_Source column names. Numeric fields start at "0", and
            // BL_AGENT "0" matches the unchecked string value of rep_agent.
            dic.Add("BL_SEND", "0");
            dic.Add("APPLY_COUNT", "0");
            dic.Add("UNIT_MONEY", "0");
            dic.Add("SUM_MONEY", "0");
            dic.Add("BL_CANCEL", "0");
            dic.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("BL_AGENT", "0");
            dic.Add("GUID", Guid.NewGuid().ToString());

            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                dic.Add("USER_SITE", "总部");
            }
            else
            {
                dic.Add("USER_SITE", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            }
            dic.Add("BL_AUDITING", "0");
            // The auditor is a fixed value, and the audit site follows the same finance-center
            // rule as USER_SITE.
            dic.Add("AUDITING_MAN", "管理员");
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                dic.Add("AUDITING_SITE", "总部");
            }
            else
            {
                dic.Add("AUDITING_SITE", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            }

            curDataSource1.AddData(dic);

            this.cbe_GOODS_NAME.Focus();
            // The unit price stays disabled because only the goods picker sets it. The grid stays
            // read-only so that entry goes through the top panel, and sorting and filtering are
            // off while the row is being entered.
            this.cet_APPLY_COUNT.Text = "0";
            this.cet_UNIT_MONEY.Enabled = false;
            this.gv_1.OptionsBehavior.Editable = false;
            GetGVClearSorting(false);
        }

        #endregion

        #region  撤销
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Discards the pending changes and re-enables sorting; flag is left unchanged here.
            curDataSource1.CancelData();
            GetGVClearSorting(true);
        }
        #endregion

        #region  退出
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // GetChanges returns null when no row has been added, changed or deleted since the
            // last AcceptChanges, so the form closes without asking.
            if (dt_Source.GetChanges() == null)
            {
                this.Close();
                return;
            }
            if (XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                this.Close();
            }
        }
        #endregion

        #region   换行
        private void gv_1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            //当行被选择中，颜色变化
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only the focused row gets the Salmon background.
            if (e.RowHandle == this.gv_1.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.Salmon;

            }
        }
        #endregion

        /// <summary>
        /// Also wired to the goods editor's VisibleChanged. Blank text counts as 0, so 3 × 12.5
        /// stores "37.5" in SUM_MONEY, and a blank quantity stores "0".
        /// </summary>
        private void cet_APPLY_COUNT_Validated(object sender, EventArgs e)
        {
            gv_1.SetFocusedRowCellValue(SUM_MONEY, (double.Parse(string.IsNullOrWhiteSpace(cet_APPLY_COUNT.Text) ? "0" : cet_APPLY_COUNT.Text) * (double.Parse(string.IsNullOrWhiteSpace(cet_UNIT_MONEY.Text) ? "0" : cet_UNIT_MONEY.Text))).ToString());
        }

        private void cbe_GOODS_NAME_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Requests all balance accounts with an empty condition and replaces dt_BA only when the
        /// call succeeds and returns rows.
        /// </summary>
        public void getNEW()
        {
            Dictionary<String, String> whereList_Come = new Dictionary<string, string>();
            string data = JsonConvertHelper.DicToTableJson(whereList_Come, "TAB_BALANCE_ACCOUNT_QRY");
            // 站点预付款帐户，站点
            DataSet ds_come = HttpHelper.TransData(ServerName.BaseInfo, MethodName.qryTAB_BALANCE_ACCOUNT, data);
            string data_SG = JsonConvertHelper.DicToTableJson(whereList_Come, "TAB_STOCK_GOODS_PRICE_QRY");
            // 物料单价、站点对应 5，物料
            DataSet ds_come_SG = HttpHelper.TransData(ServerName.BaseInfo, MethodName.qryTAB_STOCK_GOODS_PRICE, data_SG);

            if (Utility.IsTranOK(ds_come) && ds_come.Tables[0].Rows.Count > 0)
            {
                dt_BA = ds_come.Tables[0];
            }
        }

        /// <summary>
        /// A blank name does nothing. An unknown name leaves the price and the row unchanged, and
        /// the event is never cancelled, so focus can still leave.
        /// </summary>
        private void cbe_GOODS_NAME_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cbe_GOODS_NAME.Text.Trim()))
            {
                return;
            }
            else
            {
                DataRow[] arr = dt_SG.Select(" GOODS_NAME='" + this.cbe_GOODS_NAME.Text.Replace("'", "''") + "'");
                if (arr.Length > 0)
                {
                    // On a match, the price comes from SELL_PRICE and SUM_MONEY is recomputed only
                    // when a quantity is present; then the goods name is written to the focused
                    // row.
                    cet_UNIT_MONEY.Text = arr[0]["SELL_PRICE"].ToString();
                    if (!string.IsNullOrWhiteSpace(cet_APPLY_COUNT.Text))
                    {
                        gv_1.SetFocusedRowCellValue(SUM_MONEY, (double.Parse(cet_APPLY_COUNT.Text) * (double.Parse(cet_UNIT_MONEY.Text))).ToString());
                    }
                    gv_1.SetFocusedRowCellValue(APPLY_NAME, cbe_GOODS_NAME.Text);
                }
            }
        }

        /// <summary>
        /// Clears any sort and switches sorting, filtering and the column menu together: off while
        /// a row is being entered, back on after a successful save or after revocation.
        /// </summary>
        private void GetGVClearSorting(Boolean fls)
        {
            this.gv_1.ClearSorting();
            this.gv_1.OptionsCustomization.AllowSort = fls;
            this.gv_1.OptionsMenu.EnableColumnMenu = fls;
            this.gv_1.OptionsCustomization.AllowFilter = fls;
        }
    }
}
