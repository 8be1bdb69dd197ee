/*
 * Lets a user build a list of outgoing waybill scans with scale weights, upload it, and watch a
 * prepaid account balance while doing so. On load, dropdowns are filled from local SQLite lookup
 * tables, unsaved scans are restored into dt_scan (the grid's data source), and the account
 * balance is fetched. timer1 keeps the scan time current, and timer2 copies the scale reading into
 * the weight box unless manual weight is ticked. Typing a bill code calls SetBillInfo to fetch and
 * cache that bill; Enter then runs AddRow, which validates, may collect sub-bills through a
 * dialog, appends rows and deducts fees from afterbalance. Save uploads every row in dt_scan,
 * Delete refunds one row's fees, and Exit writes pending rows back to SQLite.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmElectronSendScan : BaseFrm
    {
        /// <summary>
        /// Local store used both for lookup tables and for keeping scans that have not been
        /// uploaded yet.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_fasttype = new DataTable();
        DataTable dt_goodtype = new DataTable();
        DataTable dt_Allsite = new DataTable();
        DataTable dt_truck = new DataTable();
        DataTable dt_destination = new DataTable();
        DataTable dt_dispatch_mode = new DataTable();
        /// <summary>
        /// The pending scan list shown in the grid. AddRow and AddSubBill add to it, Delete and
        /// CheckedDelete remove from it, Save uploads all of it, and Exit writes it to local
        /// storage.
        /// </summary>
        DataTable dt_scan = new DataTable();

        /// <summary>
        /// Cache for the last bill looked up on the server. SetBillInfo reuses rowBillInfo while
        /// the typed code equals currentBillCode, so leaving the box and then pressing Enter
        /// queries only once.
        /// </summary>
        private string currentBillCode;
        private DataRow rowBillInfo;
        /// <summary>
        /// Weight of the bill being added. AddRow sets it from the weight box, AddSubBill may add
        /// sub-bill weights to it, and the main row's WEIGHT is written from it afterwards.
        /// </summary>
        double billWeight = 0.0;
        /// <summary>
        /// realmoney is the account's confirmed money and watmoney is the warning threshold.
        /// afterbalance is the running balance: confirmed money minus the fees of every pending
        /// row, kept current by Load, AddRow and Delete.
        /// </summary>
        double realmoney = 0.00;
        double watmoney = 0.00;
        double afterbalance = 0.00;
        /// <summary>
        /// Set whenever afterbalance drops below watmoney, and Save refuses to upload while it is
        /// set. In this form, only Delete clears it again, and only after the balance has
        /// recovered.
        /// </summary>
        bool isMoneyLess = false;

        public FrmElectronSendScan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void FrmElectronRecScan_Load(object sender, EventArgs e)
        {
            //清单编号:HN+yyyyMMddHHmmss
            this.txt_LISTING_CODE.Text = "HN" + System.DateTime.Now.ToString("yyyyMMddHHmmss");

            #region 数据处理
            // Each lookup table is read from SQLite and bound only when it has rows, so an empty
            // local table leaves its editor unfilled instead of failing.
            dt_fasttype = sqlitehelper.GetSqliteData("TAB_CLASS");
            if (Utility.GetRowCount(dt_fasttype) > 0)
            {
                Utility.SetCombox(dt_fasttype, "CLASS_NAME", this.cbo_FAST_TYPE);
                // Preselects a default class by exact name match. If that name is missing, the
                // combo stays empty and validation later asks the user to choose.
                foreach (DataRow item in dt_fasttype.Rows)
                {
                    if ("汽运".Equals(item["CLASS_NAME"].ToString()))
                    {
                        this.cbo_FAST_TYPE.Text = item["CLASS_NAME"].ToString();
                        break;
                    }
                }
            }

            dt_goodtype = sqlitehelper.GetSqliteData("TAB_GOODS_TYPE");
            if (Utility.GetRowCount(dt_goodtype) > 0)
            {
                Utility.SetCombox(dt_goodtype, "GOODS_NAME", this.cbo_GOODS_TYPE);
            }

            dt_destination = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            if (Utility.GetRowCount(dt_destination) > 0)
            {
                // Destination search uses the TAB_DESTINATION data, while DISPATCH_SITE in AddRow
                // is matched against the TAB_SITE rows in dt_Allsite.
                this.ube_DESTINATION.SetButtonEditConfig(dt_destination, LocalDataType.TAB_DESTINATION);
            }

            dt_dispatch_mode = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            if (Utility.GetRowCount(dt_dispatch_mode) > 0)
            {
                Utility.SetCombox(dt_dispatch_mode, "DISPATCH_NAME", this.cbo_CLASSTYPE);
                foreach (DataRow item in dt_dispatch_mode.Rows)
                {
                    if ("派送".Equals(item["DISPATCH_NAME"].ToString()))
                    {
                        this.cbo_CLASSTYPE.Text = item["DISPATCH_NAME"].ToString();
                        break;
                    }
                }
            }
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                // Next-station search uses the full site list, and the same table is reused later
                // to resolve DISPATCH_SITE.
                this.ube_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }

            dt_truck = sqlitehelper.GetSqliteData("TAB_TRUCK_PLATE");
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                this.ube_TRUCK_NUM.SetButtonEditConfig(dt_truck, LocalDataType.TAB_TRUCK_PLATE);
            }

            // Scans left over from an earlier session are reloaded here. In this way, Exit's local
            // save carries unsent data across form openings.
            dt_scan = sqlitehelper.GetSqliteData("TAB_SCAN_SEND_ELECTRON");
            // A row count of -1 is treated as no stored table. An empty table is then built with
            // the same columns AddRow and AddSubBill fill, so row writes find every field.
            if (Utility.GetRowCount(dt_scan) == -1)
            {
                dt_scan = new DataTable();
                dt_scan.Columns.Add("LISTING_CODE");
                dt_scan.Columns.Add("BILL_CODE");
                dt_scan.Columns.Add("SUB_BILL_CODE");
                dt_scan.Columns.Add("SCAN_DATE");
                dt_scan.Columns.Add("PRE_OR_NEXT_STATION");
                dt_scan.Columns.Add("SEND_SITE");
                dt_scan.Columns.Add("DESTINATION");
                dt_scan.Columns.Add("DISPATCH_SITE");
                dt_scan.Columns.Add("PIECE");
                dt_scan.Columns.Add("WEIGHT");
                dt_scan.Columns.Add("OTHER_FEE2");
                dt_scan.Columns.Add("OTHER_FEE1");
                dt_scan.Columns.Add("TRANSFERE_BILL_CODE");
                dt_scan.Columns.Add("TRUCK_NUM");
                dt_scan.Columns.Add("FAST_TYPE");
                dt_scan.Columns.Add("GOODS_TYPE");
                dt_scan.Columns.Add("CLASSTYPE");
                dt_scan.Columns.Add("REMARK");
                dt_scan.Columns.Add("BL_RETURN_WRITE_ID");
                dt_scan.Columns.Add("SCAN_SITE");
                dt_scan.Columns.Add("SCAN_MAN");
                dt_scan.Columns.Add("SCAN_MAN_CODE");
                dt_scan.Columns.Add("SCAN_TYPE");
            }
            else
            {
                foreach (DataRow dr in dt_scan.Rows)
                {
                    // Stored dates are reformatted to the same pattern AddRow writes, so restored
                    // and new rows look alike in the grid.
                    dr["SCAN_DATE"] = Convert.ToDateTime(dr["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            // Binding through curDataSource1 links dt_scan to gc_ScanSend and gv_ScanSend, so rows
            // added to the table appear in the grid.
            this.curDataSource1.DataSource = dt_scan;
            #endregion
            #region 检查账户余额
            // The balance check runs only when the account query returns a row. Otherwise both
            // balance boxes stay blank and isMoneyLess stays false.
            string currentSite = BaseInfoCommon.CurrentUser.OWNER_SITE;

            //预付款账户
            DataTable dt_ba = GetAcount(currentSite);
            if (Utility.GetRowCount(dt_ba) > 0)
            {
                DataRow dr_ba = dt_ba.Rows[0];
                // TryParse leaves 0 on unparsable text, so a missing or odd CONFIRM_MONEY shows as
                // 0.00 rather than throwing.
                double.TryParse(dr_ba["CONFIRM_MONEY"].ToString(), out realmoney);
                double.TryParse(dr_ba["AfterBalance"].ToString(), out afterbalance);

                //单据临时余额
                if (Utility.GetRowCount(dt_scan) > 0)
                {
                    // The fees of restored rows are taken off the starting balance. For example,
                    // with CONFIRM_MONEY 500 and one stored row with OTHER_FEE2 20 and OTHER_FEE1
                    // 30, afterbalance starts at 450.
                    foreach (DataRow dr in dt_scan.Rows)
                    {
                        double OTHER_FEE2 = 0.00;
                        double.TryParse(dr["OTHER_FEE2"].ToString(), out OTHER_FEE2);
                        double OTHER_FEE1 = 0.00;
                        double.TryParse(dr["OTHER_FEE1"].ToString(), out OTHER_FEE1);

                        afterbalance = afterbalance - (OTHER_FEE2 + OTHER_FEE1);
                    }
                }

                double.TryParse(dr_ba["WATCH_MONEY"].ToString(), out watmoney);

                this.txt_AdvanceBalance.Text = realmoney.ToString("0.00");
                this.txt_AfterDeductionsBalance.Text = afterbalance.ToString("0.00");
                // Continuing the example, a WATCH_MONEY of 460 gives 450 < 460, so isMoneyLess is
                // set and Save will refuse. The message box appears only if the warning option is
                // ticked.
                if (afterbalance < watmoney)
                {
                    isMoneyLess = true;
                    if (this.ck_WATCH.Checked)
                    {
                        XtraMessageBox.Show("余额不足请充值！", "系统提示", MessageBoxButtons.OK);
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// 获取账户信息
        /// </summary>
        private DataTable GetAcount(string site)
        {
            // Returns null when the server call fails or throws. The error is logged and not
            // shown, and the caller treats the result as having no rows.
            DataTable dt_Accout = null;
            try
            {
                Dictionary<string, string> dicReq = new Dictionary<string, string>();
                // An empty site name is simply left out of the query. BL_OPEN is always sent as
                // "1".
                if (!String.IsNullOrEmpty(site))
                {
                    dicReq.Add("SITE_NAME", site);
                }
                dicReq.Add("BL_OPEN", "1");

                string jsonReq = JsonConvertHelper.DicToTableJson(dicReq, "TAB_BALANCE_ACCOUNT_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.CapitalService, MethodName.qryTAB_BALANCE_ACCOUNT, jsonReq);

                if (Utility.IsTranOK(ds))
                {
                    dt_Accout = ds.Tables[0];
                    // AfterBalance is added to the returned table as a copy of CONFIRM_MONEY, and
                    // Load then reduces it by the pending fees.
                    dt_Accout.Columns.Add("AfterBalance");
                    for (int i = 0; i < dt_Accout.Rows.Count; i++)
                    {
                        dt_Accout.Rows[i]["AfterBalance"] = dt_Accout.Rows[i]["CONFIRM_MONEY"].ToString();
                    }
                }
            }
            catch (Exception err)
            {
                LogHelper.Error("发件扫描操作查询账户信息出错。", err);
            }
            return dt_Accout;
        }
        /// <summary>
        /// 当前时间
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every second, so the scan time written by AddRow is the time at which Enter was
            // pressed, give or take a tick.
            this.de_SCAN_DATE.DateTime = DateTime.Now;
        }

        /// <summary>
        /// 获取重量
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs every 300 ms while manual weight is off. It copies the scale text from
            // Utility.TempPortStr, so "1.35" shows as 1.35, while empty, unparsable or 0 readings
            // all show as 0.2.
            double dw = 0.00;
            if (!String.IsNullOrWhiteSpace(Utility.TempPortStr))
            {
                if ((double.TryParse(Utility.TempPortStr, out dw)))
                {
                    if (dw == 0.00)
                    {
                        this.txt_WEIGHT.Text = "0.2";
                    }
                    else
                    {
                        this.txt_WEIGHT.Text = dw.ToString();
                    }
                }
                else
                {
                    this.txt_WEIGHT.Text = "0.2";
                }
            }
            else
            {
                this.txt_WEIGHT.Text = "0.2";
            }
        }

        /// <summary>
        /// 手动输入重量
        /// </summary>
        private void ck_WEIGHT_INTO_CheckedChanged(object sender, EventArgs e)
        {
            // Manual weight stops the polling and unlocks the box. Turning it off restarts polling
            // and resets the box to 0.2 until the next tick.
            if (this.ck_WEIGHT_INTO.Checked)
            {
                this.timer2.Enabled = false;
                this.txt_WEIGHT.Enabled = true;
            }
            else
            {
                this.timer2.Enabled = true;
                this.txt_WEIGHT.Enabled = false;
                this.txt_WEIGHT.Text = "0.2";
            }
        }
        #region 快键键盘事件
        /// <summary>
        /// 回车激活运单编号
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl combinations are left to the form-level handler. A plain Enter in any field
            // returns focus to the bill code box for the next scan.
            if (e.Control) return;
            if (e.KeyCode == Keys.Return)
            {
                this.txt_BILL_CODE.Focus();
            }
        }

        /// <summary>
        /// Ctrl+S保存 Ctrl+X车牌号 F2 F3 F5 F6 F7 F8 F9 F10 F11
        /// </summary>
        private void FrmElectronRecScan_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S and Ctrl+X are handled first. Any other Ctrl combination then returns before
            // the function-key switch, so Ctrl+F2 does not move focus.
            if (e.Control && e.KeyCode == Keys.S)
            {
                Save();
            }
            else if (e.Control && e.KeyCode == Keys.X)//车牌号
            {
                this.ube_TRUCK_NUM.Focus();
            }
            if (e.Control) return;
            switch (e.KeyCode)
            {
                case Keys.F2:
                    this.ube_PRE_OR_NEXT_STATION.Focus();
                    break;
                case Keys.F3:
                    this.txt_OTHER_FEE2.Focus();
                    break;
                case Keys.F5:
                    this.ube_DESTINATION.Focus();
                    break;
                case Keys.F6:
                    this.txt_PIECE.Focus();
                    break;
                case Keys.F7:
                    this.txt_WEIGHT.Focus();
                    break;
                case Keys.F8:
                    this.txt_OTHER_FEE1.Focus();
                    break;
                case Keys.F9:
                    this.txt_BILL_CODE.Focus();
                    break;
                case Keys.F10:
                    this.txt_REMARK.Focus();
                    break;
                case Keys.F11:
                    this.ck_TRANSFERE_BILL_CODE.Focus();
                    break;
            }
        }

        /// <summary>
        /// 运单编号失去焦点方法
        /// </summary>
        private void txt_BILL_CODE_Leave(object sender, EventArgs e)
        {
            // Leaving the box fetches bill data in advance so the fields can be filled before
            // Enter. Nothing is added here.
            string code = this.txt_BILL_CODE.Text;
            if (String.IsNullOrWhiteSpace(code)) return;
            SetBillInfo(code);
        }

        /// <summary>
        /// 运单编号回车方法
        /// </summary>
        private void txt_BILL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string code = this.txt_BILL_CODE.Text;
                if (String.IsNullOrWhiteSpace(code)) return;
                // Enter fetches bill data, or reuses the cache when the code has not changed, and
                // then tries to add the scan. Blank codes are ignored without a message.
                SetBillInfo(code);
                AddRow();
            }
        }
        #endregion
        /// <summary>
        /// 设置运单信息
        /// </summary>
        private void SetBillInfo(string code)
        {
            // A server query is made only for a new code while online. A failed or empty reply
            // caches null, so the same code is not queried again until another code is typed.
            if (!code.Equals(currentBillCode) && !GlobalVariable.GlobalSystem.OffLine)
            {
                Dictionary<String, String> dicReq = new Dictionary<String, String>();
                dicReq.Add("BILL_CODE", code);
                string jsonReq = JsonConvertHelper.DicToTableJson(dicReq, "TAB_BILL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.CapitalService, MethodName.qryTAB_BILL, jsonReq);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    rowBillInfo = ds.Tables[0].Rows[0];
                }
                else
                {
                    rowBillInfo = null;
                }
                currentBillCode = code;
            }
            else if (!code.Equals(currentBillCode))
            {
                // When offline with a new code, the cache is cleared instead, so bill data for an
                // earlier code can never be applied to this one.
                rowBillInfo = null;
                currentBillCode = null;
            }
            //符合条件，带入运单资料
            if (this.ck_BILL.Checked && rowBillInfo != null && code.Equals(rowBillInfo["BILL_CODE"].ToString()))
            {
                // The fields are filled only when the load option is ticked and the cached row's
                // BILL_CODE equals the typed code, which stops a stale cache from filling the
                // form.
                this.ube_DESTINATION.Text = rowBillInfo["DESTINATION"].ToString();//目的地
                this.txt_PIECE.Text = rowBillInfo["PIECE_NUMBER"].ToString();//件数
                this.txt_OTHER_FEE2.Text = rowBillInfo["TOPAYMENT"].ToString();//到付款
                this.txt_OTHER_FEE1.Text = rowBillInfo["GOODS_PAYMENT"].ToString();//代收款
                this.txt_REMARK.Text = rowBillInfo["REMARK"].ToString();//备注
            }
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        public bool ValitDataBox()
        {
            //1.运单编号不能为空
            if (String.IsNullOrWhiteSpace(this.txt_BILL_CODE.Text))
            {
                // Checks run in a fixed order and stop at the first failure, focusing the field at
                // fault so the user can correct it and press Enter again.
                XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                this.txt_BILL_CODE.Focus();
                return false;
            }
            if (gv_ScanSend.RowCount > 0 && Utility.GetRowCount(dt_scan) > 0)
            {
                // Single quotes are doubled so a code containing a quote still forms a valid
                // filter expression. Any row with the same BILL_CODE, main or sub, blocks the add.
                DataRow[] dr = dt_scan.Select("BILL_CODE='" + this.txt_BILL_CODE.Text.Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("运单编号在列表中已存在！", "系统提示", MessageBoxButtons.OK);
                    this.txt_BILL_CODE.Focus();
                    this.txt_BILL_CODE.SelectAll();
                    return false;
                }
            }
            //2.扫描时间
            if (String.IsNullOrWhiteSpace(this.de_SCAN_DATE.Text))
            {
                XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                this.de_SCAN_DATE.Focus();
                return false;
            }
            //3.快件类型不能为空
            if (String.IsNullOrEmpty(this.cbo_FAST_TYPE.Text.Trim()))
            {
                XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                this.cbo_FAST_TYPE.Focus();
                return false;
            }
            //4.物品类别不能为空
            if (String.IsNullOrEmpty(this.cbo_GOODS_TYPE.Text.Trim()))
            {
                XtraMessageBox.Show("物品类别不能为空！", "系统提示", MessageBoxButtons.OK);
                this.cbo_GOODS_TYPE.Focus();
                return false;
            }
            //5.服务方式不能为空
            if (String.IsNullOrEmpty(this.cbo_CLASSTYPE.Text.Trim()))
            {
                XtraMessageBox.Show("服务方式不能为空！", "系统提示", MessageBoxButtons.OK);
                this.cbo_CLASSTYPE.Focus();
                return false;
            }
            //6.清单编号不能为空
            if (String.IsNullOrEmpty(this.txt_LISTING_CODE.Text.Trim()))
            {
                XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                this.txt_LISTING_CODE.Focus();
                return false;
            }
            //7.下一网点
            if (String.IsNullOrEmpty(this.ube_PRE_OR_NEXT_STATION.Text.Trim()))
            {
                XtraMessageBox.Show("下一网点不能为空！", "系统提示", MessageBoxButtons.OK);
                this.ube_PRE_OR_NEXT_STATION.Focus();
                return false;
            }
            if (this.ck_TRANSFERE_BILL_CODE.Checked)
            {
                //8.转出单号
                if (String.IsNullOrWhiteSpace(this.txt_TRANSFERE_BILL_CODE.Text))
                {
                    XtraMessageBox.Show("转出单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.txt_TRANSFERE_BILL_CODE.Focus();
                    return false;
                }
            }
            //9.目的地
            if (String.IsNullOrEmpty(this.ube_DESTINATION.Text.Trim()))
            {
                XtraMessageBox.Show("目的地不能为空！", "系统提示", MessageBoxButtons.OK);
                this.ube_DESTINATION.Focus();
                return false;
            }
            //10.件数（验证是否为数字）
            decimal pieceDeci = new decimal(0);
            // A failed parse leaves 0, so text that is not a number fails the same way as 0 or a
            // negative value. For example, "abc" is rejected as a count below 1.
            decimal.TryParse(this.txt_PIECE.Text, out pieceDeci);
            if (String.IsNullOrWhiteSpace(this.txt_PIECE.Text) || pieceDeci <= new decimal(0))
            {
                XtraMessageBox.Show("件数不能小于0！", "系统提示", MessageBoxButtons.OK);
                this.txt_PIECE.Focus();
                return false;
            }
            //11.重量（验证是否为数字）
            decimal weightDeci = new decimal(0);
            decimal.TryParse(this.txt_WEIGHT.Text, out weightDeci);
            if (String.IsNullOrWhiteSpace(this.txt_WEIGHT.Text) || weightDeci <= new decimal(0))
            {
                XtraMessageBox.Show("重量不能小于0！", "系统提示", MessageBoxButtons.OK);
                this.txt_WEIGHT.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        ///  添加方法（带入子单）
        /// </summary>
        public void AddRow()
        {
            try
            {
                //验证方法通过
                if (!ValitDataBox()) return;
                // subBill stays empty unless sub-bills are entered, and billWeight is reset from
                // the weight box on every add.
                string subBill = string.Empty;
                billWeight = (double)this.txt_WEIGHT.Value;
                //子单
                int pieceInt = (int)this.txt_PIECE.Value;
                // The decimal piece count is truncated to an int, so 2.9 becomes 2. For example,
                // PIECE 3 asks the dialog for 2 sub-bills. Independent sub-bill scanning skips the
                // dialog.
                if (pieceInt > 1 && !this.ck_OnlyScan.Checked)
                {
                    FrmRecScanSon f = new FrmRecScanSon(this.txt_BILL_CODE.Text, pieceInt - 1);
                    f.Text = "电子秤发件扫描子单录入";
                    f.OpType = 3;
                    f.Owner = this;
                    if (Utility.GetRowCount(dt_scan) > 0)
                    {
                        f.DtScanData = dt_scan;
                    }
                    DialogResult ret = f.ShowDialog();

                    //增加判断子单数量和件数对比，正确录入完子单时才进行后面操作
                    if (f.SubBillList.Count != (pieceInt - 1))
                    {
                        // Even an OK result is downgraded to Cancel when the number of sub-bills
                        // differs. For example, entering 1 sub-bill for PIECE 3 adds nothing.
                        XtraMessageBox.Show("实际扫描子单数和主单录入的件数不符合！", "系统提示", MessageBoxButtons.OK);
                        ret = DialogResult.Cancel;
                    }

                    if (ret == DialogResult.OK)
                    {
                        // AddSubBill runs before the main row is built, because it can increase
                        // billWeight, which the main row's WEIGHT then uses.
                        subBill = String.Join(",", f.SubBillList.ToArray());
                        AddSubBill(f.SubBillList, f.SubBillWeightList);
                        f.Dispose();
                    }
                    else
                    {
                        // On cancel or a count mismatch, the bill code is cleared and nothing is
                        // added, but the other fields keep their values.
                        f.Dispose();
                        this.txt_BILL_CODE.Text = string.Empty;
                        this.txt_BILL_CODE.Focus();
                        return;
                    }
                }
                // The main row is appended to the end of dt_scan, while sub-bill rows were
                // inserted at the top.
                DataRow row = dt_scan.NewRow();
                row["LISTING_CODE"] = this.txt_LISTING_CODE.Text;
                row["BILL_CODE"] = this.txt_BILL_CODE.Text;
                row["SUB_BILL_CODE"] = subBill;
                // An unparsable scan time throws here. The catch below shows the message, and no
                // row is added.
                row["SCAN_DATE"] = Convert.ToDateTime(this.de_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["PRE_OR_NEXT_STATION"] = this.ube_PRE_OR_NEXT_STATION.Text;
                // The sender site comes from the bill when one was found, and otherwise falls back
                // to the current user's site.
                row["SEND_SITE"] = rowBillInfo != null ? rowBillInfo["SEND_SITE"].ToString() : BaseInfoCommon.CurrentUser.OWNER_SITE;
                string destination = this.ube_DESTINATION.Text;
                row["DESTINATION"] = destination;
                if (!String.IsNullOrEmpty(destination))
                {
                    // DISPATCH_SITE is set only when the destination exactly matches a site name,
                    // and it takes that same name. Otherwise the column is left empty.
                    foreach (DataRow dr in dt_Allsite.Rows)
                    {
                        if (destination.Equals(dr["SITE_NAME"].ToString()))
                        {
                            row["DISPATCH_SITE"] = dr["SITE_NAME"].ToString();
                            break;
                        }
                    }
                }
                row["PIECE"] = this.txt_PIECE.Text;//件数
                row["WEIGHT"] = billWeight;//重量
                row["OTHER_FEE2"] = this.txt_OTHER_FEE2.Text;
                row["OTHER_FEE1"] = this.txt_OTHER_FEE1.Text;
                if (this.ck_TRANSFERE_BILL_CODE.Checked)
                {
                    row["TRANSFERE_BILL_CODE"] = this.txt_TRANSFERE_BILL_CODE.Text;
                }
                row["TRUCK_NUM"] = this.ube_TRUCK_NUM.Text;
                row["FAST_TYPE"] = this.cbo_FAST_TYPE.Text;
                row["GOODS_TYPE"] = this.cbo_GOODS_TYPE.Text;
                row["CLASSTYPE"] = this.cbo_CLASSTYPE.Text;
                row["REMARK"] = this.txt_REMARK.Text;
                // The write-back flag is set only when both options are ticked, a bill was found
                // and the scale weight is above the settlement weight. For example, settlement 3.0
                // and weighed 3.5 sets "1", while weighed 2.8 leaves it empty.
                if (this.ck_BL_RETURN_WRITE_ID.Checked && this.ck_WEIGHT_NoReturn.Checked && rowBillInfo != null)
                {
                    double weightx = 0.0;
                    double.TryParse(rowBillInfo["SETTLEMENT_WEIGHT"].ToString(), out weightx);
                    if (weightx < billWeight)
                    {
                        row["BL_RETURN_WRITE_ID"] = "1";
                    }
                }
                row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                row["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                row["SCAN_TYPE"] = "发件";
                VoiceNewHelper.PlayOK();
                dt_scan.Rows.Add(row);

                // The fees are parsed before the boxes are cleared below. Otherwise the deduction
                // would read empty text and subtract nothing.
                double otherfee2 = 0.00;
                double.TryParse(this.txt_OTHER_FEE2.Text, out otherfee2);
                double otherfee1 = 0.00;
                double.TryParse(this.txt_OTHER_FEE1.Text, out otherfee1);

                #region 清空文本框数据
                // Listing code, scan time and the three class combos are kept, so consecutive
                // scans share them. All per-bill fields are cleared.
                this.ube_PRE_OR_NEXT_STATION.Text = string.Empty;
                this.txt_PIECE.Text = string.Empty;
                this.txt_OTHER_FEE2.Text = string.Empty;
                this.ck_TRANSFERE_BILL_CODE.Checked = false;
                this.txt_TRANSFERE_BILL_CODE.Text = string.Empty;
                this.ube_DESTINATION.Text = string.Empty;
                this.txt_WEIGHT.Text = string.Empty;
                this.txt_OTHER_FEE1.Text = string.Empty;
                this.txt_REMARK.Text = string.Empty;
                this.ube_TRUCK_NUM.Text = string.Empty;
                this.txt_BILL_CODE.Text = string.Empty;

                // The fees are deducted from the running balance. For example, 450 minus fees of
                // 15 + 0 gives 435, and if WATCH_MONEY is 460 the form is flagged as short.
                afterbalance = afterbalance - (otherfee2 + otherfee1);
                this.txt_AfterDeductionsBalance.Text = afterbalance.ToString("0.00");
                if (afterbalance < watmoney)
                {
                    isMoneyLess = true;
                    if (this.ck_WATCH.Checked)
                    {
                        XtraMessageBox.Show("预付款不足，请充值！", "系统提示", MessageBoxButtons.OK);
                        this.txt_BILL_CODE.Text = string.Empty;
                        this.txt_BILL_CODE.Focus();
                    }
                }
                #endregion
                //定位焦点
                this.txt_BILL_CODE.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 子单添加到列表中（字表方法）
        /// </summary>
        public bool AddSubBill(List<string> subBillList, List<double> subBillWeightList)
        {
            try
            {
                // An empty list or a weight list of a different length adds nothing and returns
                // false.
                if (subBillList.Count <= 0 || subBillList.Count != subBillWeightList.Count)
                {
                    return false;
                }
                //子单
                for (int i = 0; i < subBillList.Count; i++)
                {
                    //子单重量是否累加到主单
                    if (this.ck_SumWEIGHT.Checked)
                    {
                        // For example, a main weight of 2.0 and sub-bill weights of 1.5 and 0.5
                        // give billWeight 4.0, which the main row then records.
                        billWeight += subBillWeightList[i];
                    }
                    DataRow row = dt_scan.NewRow();
                    row["LISTING_CODE"] = this.txt_LISTING_CODE.Text;
                    row["BILL_CODE"] = subBillList[i];
                    row["SUB_BILL_CODE"] = "";
                    row["SCAN_DATE"] = Convert.ToDateTime(this.de_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                    row["PRE_OR_NEXT_STATION"] = this.ube_PRE_OR_NEXT_STATION.Text;
                    row["SEND_SITE"] = rowBillInfo != null ? rowBillInfo["SEND_SITE"].ToString() : BaseInfoCommon.CurrentUser.OWNER_SITE;
                    string destination = this.ube_DESTINATION.Text;
                    row["DESTINATION"] = destination;
                    if (!String.IsNullOrEmpty(destination))
                    {
                        foreach (DataRow dr in dt_Allsite.Rows)
                        {
                            if (destination.Equals(dr["SITE_NAME"].ToString()))
                            {
                                row["DISPATCH_SITE"] = dr["SITE_NAME"].ToString();
                                break;
                            }
                        }
                    }
                    //子单显示件数0重量0
                    row["PIECE"] = "0";//件数
                    // Sub-bill rows carry 0 pieces and 0 weight, and no fees, so Delete's refund
                    // and the grid sums count only the main row.
                    row["WEIGHT"] = "0";//重量
                    row["OTHER_FEE2"] = string.Empty;
                    row["OTHER_FEE1"] = string.Empty;
                    row["TRANSFERE_BILL_CODE"] = string.Empty;
                    row["TRUCK_NUM"] = string.Empty;
                    row["FAST_TYPE"] = this.cbo_FAST_TYPE.Text;
                    row["GOODS_TYPE"] = this.cbo_GOODS_TYPE.Text;
                    row["CLASSTYPE"] = this.cbo_CLASSTYPE.Text;
                    row["REMARK"] = this.txt_REMARK.Text;
                    row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    row["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    row["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    row["SCAN_TYPE"] = "发件";
                    //向列表中添加子单时先删掉列表中有可能的相同单号
                    CheckedDelete(subBillList[i]);
                    // Any earlier row with the same code is removed from the list and from SQLite
                    // first. The new row then goes to the top, which keeps each code in the list
                    // at most once.
                    dt_scan.Rows.InsertAt(row, 0);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查找列表中有无指定单号（不查找sqlite）
        /// </summary>
        private DataTable CheckedDelete(string strCode)
        {
            // Removes only the first matching row from dt_scan and returns a copy of it. The
            // return is null when nothing matched.
            DataTable dt_reject = null;
            if (Utility.GetRowCount(dt_scan) > 0)
            {
                DataRow[] rows = dt_scan.Select("BILL_CODE = '" + (strCode ?? string.Empty).Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    dt_reject = dt_scan.Clone();
                    dt_reject.ImportRow(rows[0]);
                    dt_scan.Rows.Remove(rows[0]);
                }
            }
            if (Utility.GetRowCount(dt_reject) > 0)
            {
                List<string> strCodeList = new List<string>();
                strCodeList.Add(strCode);
                // The SQLite delete uses the grid column's name, BILL_CODE, as the key column.
                int ret = sqlitehelper.DeleteData(strCodeList, "TAB_SCAN_SEND_ELECTRON", this.BILL_CODE.Name);
                if (ret <= 0)
                {
                    // When SQLite reports nothing deleted, the returned copy is emptied, although
                    // the row has already left dt_scan.
                    dt_reject.Clear();
                }
            }
            return dt_reject;
        }
        /// <summary>
        /// 删除列表中已选择数据
        /// </summary>
        public override void Delete()
        {
            try
            {
                // The check uses the selection count, but the deleted row is the focused row, so
                // the confirmation shows that row's code.
                if (this.gv_ScanSend.RowCount == 0)
                {
                    return;
                }
                if (this.gv_ScanSend.SelectedRowsCount > 0)
                {
                    string billCode = this.gv_ScanSend.GetFocusedRowCellValue(BILL_CODE).ToString();
                    if (XtraMessageBox.Show("是否删除编号为：" + billCode + "的数据？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        double otherfee2 = 0.00;
                        double.TryParse(this.gv_ScanSend.GetFocusedRowCellValue(OTHER_FEE2).ToString(), out otherfee2);
                        double otherfee1 = 0.00;
                        double.TryParse(this.gv_ScanSend.GetFocusedRowCellValue(OTHER_FEE1).ToString(), out otherfee1);
                        // Deleting refunds the row's fees to the balance. For example, 435 plus 15
                        // gives back 450.
                        afterbalance = afterbalance + otherfee2 + otherfee1;
                        this.txt_AfterDeductionsBalance.Text = afterbalance.ToString("0.00");

                        if (afterbalance < watmoney)
                        {
                            isMoneyLess = true;
                            if (this.ck_WATCH.Checked)
                            {
                                XtraMessageBox.Show("余额不足请充值！", "系统提示", MessageBoxButtons.OK);
                            }
                        }
                        else
                        {
                            // This is the only place that clears the short-balance flag, and it
                            // clears it only when the refund lifts the balance to the threshold or
                            // above.
                            isMoneyLess = false;
                        }
                        curDataSource1.DeleteData();
                        //删除同时更新sqlite
                        sqlitehelper.DeleteData(billCode, "TAB_SCAN_SEND_ELECTRON", this.BILL_CODE.Name);
                        // The row is removed through curDataSource1 and from SQLite by code, and
                        // then the pending changes in dt_scan are committed.
                        dt_scan.AcceptChanges();
                    }
                }
                else
                {
                    XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message, "系统提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 保存方法（上传服务器并更新sqlite数据库）
        /// </summary>
        public override void Save()
        {
            try
            {
                // Save stops for an empty list, for offline mode, and for a short balance, in that
                // order, before any upload.
                if (Utility.GetRowCount(dt_scan) <= 0)
                {
                    XtraMessageBox.Show("没有数据需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (GlobalVariable.GlobalSystem.OffLine)
                {
                    XtraMessageBox.Show("无法访问服务器，请连上网络后再尝试上传数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (isMoneyLess)
                {
                    XtraMessageBox.Show("预付款不足，请充值！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                //上传数据开始
                string jsonReq = JsonConvertHelper.DicToTableJson(dt_scan, "TAB_SCAN_SEND_ADD");
                // The whole pending list is sent in one request.
                DataSet ds = HttpHelper.TransData(ServerName.CapitalService, MethodName.saveTAB_SCAN_SEND, jsonReq);

                if (Utility.IsTranOK(ds))
                {
                    //保存sqlite
                    dt_scan.Clear();
                    // Only after the server confirms is the list cleared, and the emptied table is
                    // then written under the local scan table. A failed upload keeps every row for
                    // another try.
                    sqlitehelper.AddNewTable(dt_scan, "TAB_SCAN_SEND_ELECTRON");
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception er)
            {
                LogHelper.Error("保存方法报错：", er);
                XtraMessageBox.Show(er.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 列表导出
        /// </summary>
        public override void Export()
        {
            // Export is handled by curDataSource1 and uses the form name.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // With pending rows, closing needs confirmation, and the rows are written locally so
            // the next Load restores them. Choosing Cancel keeps the form open.
            if (Utility.GetRowCount(dt_scan) > 0)
            {
                if (XtraMessageBox.Show("本地有数据没有上传，确定要离开吗？", "提醒", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    sqlitehelper.AddNewTable(dt_scan, "TAB_SCAN_SEND_ELECTRON");
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }
    }
}
