/*
 * Runs an electronic-scale receiving scan screen. On load it fills the lookup editors from local
 * SQLite tables, shows the site's account balance from the server, and restores unsent scan rows
 * from the local TAB_SCAN_REC_ELECTRON table into the grid. Entering a bill code looks the waybill
 * up once, caching it in currentBillCode and rowBillInfo, and copies its data into the editors. It
 * then validates and adds a row to dt_scan, first opening a sub-bill dialog when the piece count
 * is above one. A 300 ms timer copies the scale reading from Utility.TempPortStr into the weight
 * box unless manual weight is checked. Save uploads all of dt_scan and clears it on success, and
 * Exit writes pending rows back to SQLite.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmElectronRecScan : BaseFrm
    {
        /// <summary>
        /// Local SQLite access used for the lookup tables, for restoring pending scans, for
        /// deleting rows by bill code and for persisting dt_scan on save and exit.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
 
        /// <summary>
        /// Filled once on load and used only to populate the fast type and goods type combo boxes.
        /// </summary>
        DataTable dt_fasttype = new DataTable();
        DataTable dt_goodtype = new DataTable();
        /// <summary>
        /// Searched in AddRow and AddSubBill: DISPATCH_SITE is set only when the destination text
        /// equals a SITE_NAME exactly, otherwise that column stays unset.
        /// </summary>
        DataTable dt_Allsite = new DataTable();//所有网点
        DataTable dt_truck = new DataTable();//车辆
        DataTable dt_destination = new DataTable();//目的地
        DataTable dt_dispatch_mode = new DataTable();//服务类型  
        /// <summary>
        /// Employee lookup from the local ownerEmployee table, bound to the pickup-employee button
        /// editor.
        /// </summary>
        DataTable dt_emp = new DataTable();//员工信息
        /// <summary>
        /// 扫描表
        /// </summary>
        DataTable dt_scan = new DataTable();
        /// <summary>
        /// Weight of the bill being added. AddRow sets it from the weight editor, and AddSubBill
        /// then adds each sub-bill weight to it when ck_SumWEIGHT is checked, so AddRow must set it
        /// before sub-bills are processed.
        /// </summary>
        double billWeight = 0;

        public FrmElectronRecScan()
        {
            // InitializeComponent starts both timers because the designer enables them; lookups
            // and the scan table are loaded later, in Load.
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmElectronRecScan_Load(object sender, EventArgs e)
        {
            // Listing code is generated once per form open as HN plus the 14-digit yyyyMMddHHmmss
            // stamp, so every row added in this session carries the same listing code.
            txt_LISTING_CODE.Text = "HN" + DateTime.Now.ToString("yyyyMMddHHmmss");
            //数据字典赋值与设置默认值
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");

            #region 快件类型

            // Fast type choices come from TAB_CLASS; the first row whose CLASS_NAME is 汽运 becomes
            // the default, and if none matches the combo keeps whatever SetCombox left.
            dt_fasttype = sqlitehelper.GetSqliteData("TAB_CLASS");
            // Utility.GetRowCount guards each lookup, so an empty local table leaves its editor
            // unconfigured.
            if (Utility.GetRowCount(dt_fasttype) > 0)
            {
                Utility.SetCombox(dt_fasttype, "CLASS_NAME", cbo_FAST_TYPE);
                foreach (DataRow row in dt_fasttype.Rows)
                {
                    if ("汽运".Equals(row["CLASS_NAME"].ToString()))
                    {
                        cbo_FAST_TYPE.Text = row["CLASS_NAME"].ToString();
                        break;
                    }
                }
            }
            #endregion

            #region 物品性质

            dt_goodtype = sqlitehelper.GetSqliteData("TAB_GOODS_TYPE");
            if (Utility.GetRowCount(dt_goodtype) > 0)
            {
                Utility.SetCombox(dt_goodtype, "GOODS_NAME", cbo_GOODS_TYPE);
            }

            #endregion

            #region 目的地

            // The destination editor is configured only when the local table has rows; otherwise
            // it keeps the null SourceData set by the designer.
            dt_destination = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            if (Utility.GetRowCount(dt_destination) > 0)
            {
                ube_DESTINATION.SetButtonEditConfig(dt_destination, LocalDataType.TAB_DESTINATION);
            }

            #endregion

            #region 服务类型

            // Service types come from TAB_DISPATCH_MODE, and 派送 is preselected the same way as the
            // fast type default.
            dt_dispatch_mode = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            if (Utility.GetRowCount(dt_dispatch_mode) > 0)
            {
                Utility.SetCombox(dt_dispatch_mode, "DISPATCH_NAME", cbo_CLASSTYPE);
                foreach (DataRow row in dt_dispatch_mode.Rows)
                {
                    if ("派送".Equals(row["DISPATCH_NAME"].ToString()))
                    {
                        cbo_CLASSTYPE.Text = row["DISPATCH_NAME"].ToString();
                        break;
                    }
                }
            }

            #endregion

            #region 员工

            dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                ube_DISPATCH_OR_SEND_MAN.SetButtonEditConfig(dt_emp, LocalDataType.TAB_EMPLOYEE);
            }

            #endregion

            #region 收派员账户

            // Balance lookup uses the user's owner site; CONFIRM_MONEY, AfterBalance and
            // WATCH_MONEY are parsed with TryParse, so a missing or non-numeric value shows as
            // 0.00.
            string site = BaseInfoCommon.CurrentUser.OWNER_SITE;
            DataTable accoun = GetAcount(site);
            if (Utility.GetRowCount(accoun) > 0)
            {
                DataRow accoun_row = accoun.Rows[0];
                double CONFIRM_MONEY = 0;
                double WATCH_MONEY = 0;
                double AfterBalance = 0;
                double.TryParse(accoun_row["CONFIRM_MONEY"].ToString(), out CONFIRM_MONEY);
                double.TryParse(accoun_row["AfterBalance"].ToString(), out AfterBalance);
                double.TryParse(accoun_row["WATCH_MONEY"].ToString(), out WATCH_MONEY);
                txt_AdvanceBalance.Text = CONFIRM_MONEY.ToString("0.00");
                txt_AfterDeductionsBalance.Text = AfterBalance.ToString("0.00");
                // The low-balance warning shows only when ck_WATCH is checked (it is by default)
                // and the confirmed money is below WATCH_MONEY; for example, 80.00 against a
                // threshold of 100 shows the message once on load.
                if (ck_WATCH.Checked)
                {
                    if (CONFIRM_MONEY < WATCH_MONEY)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("余额不足请充值！", "系统提示", MessageBoxButtons.OK);
                    }
                }
            }
            #endregion

            #region 扫描记录

            // Rows left in the local table by an earlier Exit are reloaded so they can still be
            // uploaded.
            dt_scan = sqlitehelper.GetSqliteData("TAB_SCAN_REC_ELECTRON");
            // When the helper returns -1, the table is rebuilt with the full column set that
            // AddRow, AddSubBill and the grid expect; adding or renaming a column means changing
            // this list and the row builders together.
            if (Utility.GetRowCount(dt_scan) == -1)
            {
                dt_scan = new DataTable();
                dt_scan.Columns.Add("LISTING_CODE");
                dt_scan.Columns.Add("BILL_CODE");
                dt_scan.Columns.Add("SUB_BILL_CODE");
                dt_scan.Columns.Add("SCAN_DATE");
                dt_scan.Columns.Add("DISPATCH_OR_SEND_MAN");
                dt_scan.Columns.Add("SEND_SITE");
                dt_scan.Columns.Add("DESTINATION");
                dt_scan.Columns.Add("DISPATCH_SITE");
                dt_scan.Columns.Add("PIECE");
                dt_scan.Columns.Add("WEIGHT");
                dt_scan.Columns.Add("OTHER_FEE2");
                dt_scan.Columns.Add("OTHER_FEE1");
                dt_scan.Columns.Add("FAST_TYPE");
                dt_scan.Columns.Add("GOODS_TYPE");
                dt_scan.Columns.Add("CLASSTYPE");
                dt_scan.Columns.Add("BL_UNTREAD_PIECE_ID");
                dt_scan.Columns.Add("REMARK");
                dt_scan.Columns.Add("BL_RETURN_WRITE_ID");
                dt_scan.Columns.Add("BL_RETURN_BILL_ID");
                dt_scan.Columns.Add("SCAN_SITE");
                dt_scan.Columns.Add("SCAN_MAN");
                dt_scan.Columns.Add("SCAN_MAN_CODE");
                dt_scan.Columns.Add("BL_NO_INPUT_BILL_ID");
                dt_scan.Columns.Add("SCAN_TYPE");
            }
            // Stored scan dates are normalised to yyyy-MM-dd HH:mm:ss text so reloaded rows match
            // rows added in this session; Convert.ToDateTime throws on a value it cannot parse,
            // which would abort the load.
            if (Utility.GetRowCount(dt_scan) > 0)
            {
                foreach (DataRow rr in dt_scan.Rows)
                {
                    rr["SCAN_DATE"] = Convert.ToDateTime(rr["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            // Binding through curDataSource1 feeds gv_ScanRec, whose footer counts rows and sums
            // PIECE, WEIGHT and both fees.
            curDataSource1.DataSource = dt_scan;
            #endregion
        }

        /// <summary>
        /// Queries the server for open balance accounts (BL_OPEN 1), filtered by site name only
        /// when one is given. On success it returns the first result table with an extra
        /// AfterBalance column copied from CONFIRM_MONEY, so both balance boxes show the same
        /// figure. A failed transfer returns null, and an exception is logged and also returns
        /// null.
        /// </summary>
        private DataTable GetAcount(string site)
        {
            DataTable dt = null;
            try
            {
                Dictionary<string, string> dicRow = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(site))
                {
                    dicRow.Add("SITE_NAME", site);
                }
                dicRow.Add("BL_OPEN", "1");
                string json = JsonConvertHelper.DicToTableJson(dicRow, "TAB_BALANCE_ACCOUNT_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9_BOS, MethodName.qryTAB_BALANCE_ACCOUNT, json);
                if (Utility.IsTranOK(ds))
                {
                    dt = ds.Tables[0];
                    dt.Columns.Add("AfterBalance");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["AfterBalance"] = dt.Rows[i]["CONFIRM_MONEY"].ToString() ;
                    }
                    
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error("收件扫描操作查询账户信息出错。", ex);
            }
            return dt;
        }

        /// <summary>
        /// 获取系统时间
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every second while timer1 is enabled, so the scan time follows the clock and
            // any manual edit is overwritten within a second.
            this.de_SCAN_DATE.DateTime = System.DateTime.Now;
        }

        /// <summary>
        /// Polls the scale value held in Utility.TempPortStr every 300 ms. A parsable non-zero
        /// reading is shown as is, so 1.35 shows 1.35. An empty, unparsable or zero reading shows
        /// 0.2, so the box is refilled even without a scale reading and the positive-weight check
        /// in validation passes.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            double weight = 0;
            if (!string.IsNullOrWhiteSpace(Utility.TempPortStr))
            {
                if (double.TryParse(Utility.TempPortStr.ToString(), out weight))
                {
                    if (weight == 0)
                    {
                        txt_WEIGHT.Text = "0.2";
                    }
                    else
                    {
                        txt_WEIGHT.Text = weight.ToString();
                    }
                }
                else
                {
                    txt_WEIGHT.Text = "0.2";
                }
            }
            else
            {
                txt_WEIGHT.Text = "0.2";
            }
        }

        /// <summary>
        /// 手工输入重量选项
        /// </summary>
        private void ck_WEIGHT_INTO_CheckedChanged(object sender, EventArgs e)
        {
            // Manual weight stops the polling, so typed values are not overwritten, and enables
            // the editor; unchecking restarts polling, locks the editor and resets the weight to
            // 0.2 until the next tick.
            if (ck_WEIGHT_INTO.Checked)
            {
                timer2.Enabled = false;
                txt_WEIGHT.Enabled = true;
            }
            else
            {
                timer2.Enabled = true;
                txt_WEIGHT.Enabled = false;
                txt_WEIGHT.Text = "0.2";
            }
        }

        /// <summary>
        /// 设置控件enter时的下一个控件
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl combinations such as Ctrl+B are left to the form-level handler.
            if (e.Control)
                return;
            if (e.KeyCode == Keys.Return)
            {
                // Enter in any data editor returns focus to the bill code box instead of moving to
                // the next field, so the operator can scan the next code right away.
                txt_BILL_CODE.Focus();
            }
        }

        /// <summary>
        /// 快键键
        /// </summary>
        private void FrmElectronRecScan_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S saves and Ctrl+B focuses the return-piece check box; any Ctrl combination
            // then stops here, so function keys act only when Ctrl is not held.
            if (e.Control && e.KeyCode == Keys.S)
            {
                Save();
            }
            else if (e.Control && e.KeyCode == Keys.B)
            {
                ck_BL_UNTREAD_PIECE_ID.Focus();
            }
            if (e.Control)
                return;
            // F2 to F11, except F4, move focus to the editor whose label caption names that key.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ube_DISPATCH_OR_SEND_MAN.Focus(); break;
                case Keys.F3:
                    txt_OTHER_FEE2.Focus(); break;
                case Keys.F5:
                    ube_DESTINATION.Focus(); break;
                case Keys.F6:
                    txt_PIECE.Focus(); break;
                case Keys.F7:
                    txt_WEIGHT.Focus(); break;
                case Keys.F8:
                    txt_OTHER_FEE1.Focus(); break;
                case Keys.F9:
                    txt_BILL_CODE.Focus(); break;
                case Keys.F10:
                    txt_REMARK.Focus(); break;
                case Keys.F11:
                    ck_BL_RETURN_BILL_ID.Focus(); break;
            }
        }

        /// <summary>
        /// 运单编号离开获取焦点事件
        /// </summary>
        private void txt_BILL_CODE_Leave(object sender, EventArgs e)
        {
            // Leaving the box only loads waybill data and adds no row, so the editors show the
            // looked-up values before the operator presses Enter.
            string BillCode = this.txt_BILL_CODE.Text;
            if (string.IsNullOrWhiteSpace(BillCode))
                return;
            SetBillInfo(BillCode);
        }

        private void txt_BILL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter both loads the waybill and adds the row; SetBillInfo reuses the cached lookup
            // when Leave already fetched the same code.
            if (e.KeyCode == Keys.Return)
            {
                string BillCode = this.txt_BILL_CODE.Text;
                if (string.IsNullOrWhiteSpace(BillCode))
                    return;
                SetBillInfo(BillCode);
                AddRow();
            }
        }

        /// <summary>
        /// 带入运单资料
        /// </summary>
        private void SetBillInfo(string code)
        {
            // A server query runs only when the code differs from the cached one and the system is
            // online; an empty result or failed transfer caches null, so validation can tell a
            // bill with no waybill from one that has one.
            if (!code.Equals(currentBillCode) && (!GlobalVariable.GlobalSystem.OffLine))
            {
                Dictionary<string, string> dicRow = new Dictionary<string, string>();
                dicRow.Add("BILL_CODE", code);
                string json = JsonConvertHelper.DicToTableJson(dicRow, "TAB_BILL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9_BOS, MethodName.qryTAB_BILL, json);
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
                // Offline with a new code, the cache is cleared so no earlier bill's data is
                // reused; the same code keeps its cached row whether online or offline.
                rowBillInfo = null;
                currentBillCode = null;
            }
            // Fields are copied only when the cached row's BILL_CODE equals the code, and each
            // check box controls its own group of fields.
            if (ck_TAKE_PIECE_EMPLOYEE.Checked)
            {
                if (rowBillInfo != null && code.Equals(rowBillInfo["BILL_CODE"].ToString()))
                {
                    ube_DISPATCH_OR_SEND_MAN.Text = rowBillInfo["TAKE_PIECE_EMPLOYEE"].ToString();
                }
            }
            if (ck_BILL.Checked)
            {
                if (rowBillInfo != null && code.Equals(rowBillInfo["BILL_CODE"].ToString()))
                {
                    ube_DESTINATION.Text = rowBillInfo["DESTINATION"].ToString();
                    txt_PIECE.Text = rowBillInfo["PIECE_NUMBER"].ToString();
                    txt_OTHER_FEE2.Text = rowBillInfo["TOPAYMENT"].ToString();
                    txt_OTHER_FEE1.Text = rowBillInfo["GOODS_PAYMENT"].ToString();
                    // BL_INDENTURE text "1" checks the box; any other value, including empty,
                    // unchecks it.
                    ck_BL_RETURN_BILL_ID.Checked = (rowBillInfo["BL_INDENTURE"].ToString() == "1");
                    txt_REMARK.Text = rowBillInfo["REMARK"].ToString();
                }
            }
        }

        #region  信息带入

        /// <summary>
        /// Cache of the last looked-up bill code and its waybill row, shared by SetBillInfo,
        /// ValitDataBox, AddRow and AddSubBill; a null rowBillInfo means no waybill was found or
        /// the system is offline.
        /// </summary>
        string currentBillCode;//当前运单编号
        DataRow rowBillInfo;//输入的运单信息
        /// <summary>
        /// Checks the editors in a fixed order and stops at the first failure, showing a message
        /// and in most cases focusing the failing editor. The duplicate check looks only at
        /// BILL_CODE in dt_scan, with quotes doubled so a code containing ' does not break the
        /// Select filter. It relies on SetBillInfo having run for the current code, because the
        /// entry rules compare rowBillInfo with ck_BL_NO_INPUT_BILL_ID.
        /// </summary>
        public bool ValitDataBox()
        {
            if (string.IsNullOrWhiteSpace(txt_BILL_CODE.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_BILL_CODE.Focus();
                return false;
            }
            if ((gv_ScanRec.RowCount > 0) && (Utility.GetRowCount(dt_scan) > 0))
            {
                DataRow[] rows = dt_scan.Select("BILL_CODE='" + txt_BILL_CODE.Text.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    VoiceNewHelper.PlayError();
                    DevExpress.XtraEditors.XtraMessageBox.Show("运单编号在列表中已存在！", "系统提示", MessageBoxButtons.OK);
                    txt_BILL_CODE.Focus();
                    txt_BILL_CODE.SelectAll();
                    return false;
                }
            }

            // Exactly one case passes. Without the new-bill option the code must already have a
            // waybill; with it, the code must not have one. Offline, rowBillInfo is always null,
            // so only the new-bill option lets rows be added.
            if (!ck_BL_NO_INPUT_BILL_ID.Checked && rowBillInfo == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("对不起，该单号没有录单，请先录单！", "系统提示", MessageBoxButtons.OK);
                return false;
            }
            if (ck_BL_NO_INPUT_BILL_ID.Checked && rowBillInfo != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该单号已录单！", "系统提示", MessageBoxButtons.OK);
                return false;
            }
            if (string.IsNullOrWhiteSpace(de_SCAN_DATE.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                de_SCAN_DATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cbo_FAST_TYPE.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                cbo_FAST_TYPE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cbo_GOODS_TYPE.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("物品类别不能为空！", "系统提示", MessageBoxButtons.OK);
                cbo_GOODS_TYPE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cbo_CLASSTYPE.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("服务方式不能为空！", "系统提示", MessageBoxButtons.OK);
                cbo_CLASSTYPE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txt_LISTING_CODE.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_LISTING_CODE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_DISPATCH_OR_SEND_MAN.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("收件员不能为空！", "系统提示", MessageBoxButtons.OK);
                ube_DISPATCH_OR_SEND_MAN.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_DESTINATION.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("目的地不能为空！", "系统提示", MessageBoxButtons.OK);
                ube_DESTINATION.Focus();
                return false;
            }
            // TryParse leaves 0 on failure, so text that is empty or not a number fails the same
            // test as 0 or a negative value.
            decimal PIECE = 0;
            decimal.TryParse(txt_PIECE.Text, out PIECE);
            if (string.IsNullOrWhiteSpace(txt_PIECE.Text) || PIECE <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("件数不能小于0！", "系统提示", MessageBoxButtons.OK);
                txt_PIECE.Focus();
                return false;
            }
            decimal WEIGHT = 0;
            decimal.TryParse(txt_WEIGHT.Text, out WEIGHT);
            if (string.IsNullOrWhiteSpace(txt_WEIGHT.Text) || WEIGHT <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("重量不能小于0！", "系统提示", MessageBoxButtons.OK);
                txt_WEIGHT.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 数据框中增加行
        /// </summary>
        public void AddRow()
        {
            // Validates, optionally collects sub-bills, then builds the main row from the editors
            // and the cached waybill, adds it to dt_scan and clears the entry editors for the next
            // scan. Any exception is shown in a message box and stops the add.
            try
            {
                if (!ValitDataBox())
                    return;
                string subBillList = string.Empty;
                // decimal.ToInt32 truncates, so a piece value of 2.50 counts as 2.
                billWeight = decimal.ToDouble(txt_WEIGHT.Value);
                int piece = decimal.ToInt32(txt_PIECE.Value);
                // With more than one piece and independent sub-bill scanning off, a dialog
                // collects piece - 1 sub-bill codes, so PIECE 3 asks for 2; the existing scan
                // table is passed in only when it has rows.
                if (piece > 1 && !ck_OnlyScan.Checked)
                {
                    FrmRecScanSon frm = new FrmRecScanSon(txt_BILL_CODE.Text, piece - 1);
                    frm.Text = "电子秤收件扫描子单录入";
                    frm.OpType = 1;
                    frm.Owner = this;
                    if (Utility.GetRowCount(dt_scan) > 0)
                    {
                        frm.DtScanData = dt_scan;
                    }
                    var result = frm.ShowDialog();
                    // A count mismatch turns any dialog result into a cancel; on cancel the bill
                    // code is cleared and no row is added, so the operator must rescan.
                    if (frm.SubBillList.Count != (piece - 1))
                    {
                        XtraMessageBox.Show("实际扫描子单数和主单录入的件数不符合！", "系统提示", MessageBoxButtons.OK);
                        result = DialogResult.Cancel;
                    }
                    if (result == DialogResult.OK)
                    {
                        // SUB_BILL_CODE on the main row holds the sub codes joined by commas, such
                        // as S1,S2; it stays empty for single-piece bills or when independent
                        // scanning is on.
                        subBillList = string.Join(",", frm.SubBillList.ToArray());
                        // AddSubBill runs before the main row is built because it may add each sub
                        // weight to billWeight. For example, 1.50 on the scale plus sub weights
                        // 0.80 and 0.70 gives a main-row weight of 3.00 when ck_SumWEIGHT is
                        // checked. Sub rows go to the top of dt_scan, while the main row is
                        // appended at the end.
                        AddSubBill(frm.SubBillList, frm.SubBillWeightList);
                        frm.Dispose();
                    }
                    else
                    {
                        frm.Dispose();
                        txt_BILL_CODE.Text = string.Empty;
                        txt_BILL_CODE.Focus();
                        return;
                    }
                }

                DataRow row = dt_scan.NewRow();
                row["LISTING_CODE"] = txt_LISTING_CODE.Text;
                row["BILL_CODE"] = txt_BILL_CODE.Text;
                row["SUB_BILL_CODE"] = subBillList;
                row["SCAN_DATE"] = Convert.ToDateTime(de_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["DISPATCH_OR_SEND_MAN"] = ube_DISPATCH_OR_SEND_MAN.Text;
                // Send site comes from the waybill when one was found, otherwise from the current
                // user's own site.
                row["SEND_SITE"] = rowBillInfo != null ? rowBillInfo["SEND_SITE"].ToString() : BaseInfoCommon.CurrentUser.OWNER_SITE; ;
                string destination = ube_DESTINATION.Text;
                row["DESTINATION"] = destination;
                if (!string.IsNullOrEmpty(destination))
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
                row["PIECE"] = txt_PIECE.Text;
                // WEIGHT stores billWeight, which may include sub-bill weights, rather than the
                // editor text; PIECE and both fees keep the editors' text.
                row["WEIGHT"] = billWeight;
                row["OTHER_FEE2"] = txt_OTHER_FEE2.Text;
                row["OTHER_FEE1"] = txt_OTHER_FEE1.Text;
                row["FAST_TYPE"] = cbo_FAST_TYPE.Text;
                row["GOODS_TYPE"] = cbo_GOODS_TYPE.Text;
                row["CLASSTYPE"] = cbo_CLASSTYPE.Text;
                row["BL_RETURN_BILL_ID"] = ck_BL_RETURN_BILL_ID.Checked ? "1" : "0";
                row["BL_UNTREAD_PIECE_ID"] = ck_BL_UNTREAD_PIECE_ID.Checked ? "1" : "0";
                row["REMARK"] = txt_REMARK.Text;
                // BL_RETURN_WRITE_ID becomes "1" only when both write-back options are checked
                // (they default to checked and are disabled), a waybill exists and its
                // SETTLEMENT_WEIGHT is below the scale weight, such as 2.0 entered against 2.6
                // weighed; in every other case the column is left unset.
                if (ck_BL_RETURN_WRITE_ID.Checked)
                {
                    if (ck_WEIGHT_NoReturn.Checked)
                    {
                        if (rowBillInfo != null)
                        {
                            double SETTLEMENT_WEIGHT = 0;
                            double.TryParse(rowBillInfo["SETTLEMENT_WEIGHT"].ToString(), out SETTLEMENT_WEIGHT);
                            if (SETTLEMENT_WEIGHT < billWeight)
                            {
                                row["BL_RETURN_WRITE_ID"] = "1";
                            }
                        }
                    }
                }
                row["BL_RETURN_BILL_ID"] = ck_BL_RETURN_BILL_ID.Checked ? "1" : "0";
                row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                row["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                row["BL_NO_INPUT_BILL_ID"] = ck_BL_NO_INPUT_BILL_ID.Checked ? "1" : "0";
                row["SCAN_TYPE"] = "收件";
                VoiceNewHelper.PlayOK();
                dt_scan.Rows.Add(row);
                // Editors are cleared for the next bill; scan time, type combos, listing code and
                // the configuration check boxes keep their values. The weight box is emptied but
                // refilled by timer2 within 300 ms when manual weight is off.
                ube_DISPATCH_OR_SEND_MAN.Text = string.Empty;
                txt_PIECE.Text = string.Empty;
                txt_OTHER_FEE2.Text = string.Empty;
                ck_BL_RETURN_BILL_ID.Checked = false;
                ube_DESTINATION.Text = string.Empty;
                txt_WEIGHT.Text = string.Empty;
                txt_OTHER_FEE1.Text = string.Empty;
                ck_BL_UNTREAD_PIECE_ID.Checked = false;
                txt_REMARK.Text = string.Empty;
                txt_BILL_CODE.Text = string.Empty;
                txt_BILL_CODE.Focus();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 批量子单操作
        /// </summary>
        /// <param name="subBillList">子单编号集合</param>
        /// <param name="subBillWeightList">子单重量集合</param>
        public bool AddSubBill(List<string> subBillList, List<double> subBillWeightList)
        {
            // Adds one row per sub-bill code to dt_scan, copying the shared fields from the
            // editors and cached waybill but setting PIECE and WEIGHT to 0 and both fees to empty.
            // Returns false without adding anything when the list is empty or the weight list
            // length differs. An exception mid-loop returns false, with earlier rows already
            // inserted and their weights already summed.
            try
            {
                if (subBillList.Count <= 0 || subBillList.Count != subBillWeightList.Count)
                {
                    return false;
                }
                for (int i = 0; i < subBillList.Count; i++)
                {
                    if (ck_SumWEIGHT.Checked)
                    {
                        billWeight += subBillWeightList[i];
                    }
                    //增加子单的行
                    DataRow row = dt_scan.NewRow();
                    row["LISTING_CODE"] = txt_LISTING_CODE.Text;
                    row["BILL_CODE"] = subBillList[i];
                    row["SUB_BILL_CODE"] = "";
                    row["SCAN_DATE"] = Convert.ToDateTime(de_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                    row["DISPATCH_OR_SEND_MAN"] = ube_DISPATCH_OR_SEND_MAN.Text;
                    row["SEND_SITE"] = rowBillInfo != null ? rowBillInfo["SEND_SITE"].ToString() : BaseInfoCommon.CurrentUser.OWNER_SITE; 
                    string destination = ube_DESTINATION.Text;
                    row["DESTINATION"] = destination;
                    if (!string.IsNullOrEmpty(destination))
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
                    row["PIECE"] = "0";
                    row["WEIGHT"] = "0";
                    row["OTHER_FEE2"] = string.Empty;
                    row["OTHER_FEE1"] = string.Empty;
                    row["FAST_TYPE"] = cbo_FAST_TYPE.Text;
                    row["GOODS_TYPE"] = cbo_GOODS_TYPE.Text;
                    row["CLASSTYPE"] = cbo_CLASSTYPE.Text;
                    row["BL_RETURN_BILL_ID"] = ck_BL_RETURN_BILL_ID.Checked ? "1" : "0";
                    row["BL_UNTREAD_PIECE_ID"] = ck_BL_UNTREAD_PIECE_ID.Checked ? "1" : "0";
                    row["REMARK"] = txt_REMARK.Text;
                    row["BL_RETURN_BILL_ID"] = ck_BL_RETURN_BILL_ID.Checked ? "1" : "0";
                    row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    row["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    row["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    row["BL_NO_INPUT_BILL_ID"] = ck_BL_NO_INPUT_BILL_ID.Checked ? "1" : "0";
                    row["SCAN_TYPE"] = "收件";
                    //删除SQLite数据库中子单已经扫描了的主单
                    CheckedDelete(subBillList[i]);
                    // Any existing row for this code is first removed from dt_scan and SQLite, so
                    // a code scanned earlier as its own bill is replaced by its sub-bill row. Each
                    // insert at index 0 places later sub-bills above earlier ones.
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
        /// 检测运单编号是否存在存Sqlite数据库中，如果存在运单号，删除运单数据（在添加子单时使用）
        /// </summary>
        /// <param name="strCode">主单编号或子单编号</param>
        /// <returns>表结构的数据表</returns>
        private DataTable CheckedDelete(string strCode)
        {
            // Removes the first dt_scan row whose BILL_CODE equals strCode, then asks SQLite to
            // delete that code, keyed by the grid column's Name BILL_CODE. Returns a one-row copy
            // of the removed row, null when nothing matched, or an emptied table when the SQLite
            // delete reports no rows; the in-memory row stays removed in every case.
            DataTable dt_Code = null;
            if (Utility.GetRowCount(dt_scan) > 0)
            {
                DataRow[] rows = dt_scan.Select("BILL_CODE = '" + (strCode ?? string.Empty).Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    dt_Code = dt_scan.Clone();
                    dt_Code.ImportRow(rows[0]);
                    dt_scan.Rows.Remove(rows[0]);
                }
            }
            if (Utility.GetRowCount(dt_Code) > 0)
            {
                List<string> lstCode = new List<string>();
                lstCode.Add(strCode);
                int num = sqlitehelper.DeleteData(lstCode, "TAB_SCAN_REC_ELECTRON", BILL_CODE.Name);
                if (num <= 0)
                {
                    dt_Code.Clear();
                }
            }
            return dt_Code;
        }
        #endregion


        #region 基类
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Deletes the focused row after confirmation. curDataSource1 removes it from the grid
            // source, then the SQLite copy is deleted by bill code and dt_scan's changes are
            // accepted. The local BILL_CODE string hides the column field, which is why the column
            // is reached through this.
            try
            {
                if (gv_ScanRec.RowCount == 0)
                {
                    return;
                }
                if (gv_ScanRec.SelectedRowsCount > 0)
                {
                    string BILL_CODE = gv_ScanRec.GetFocusedRowCellValue(this.BILL_CODE).ToString();
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("是否删除编号为：" + BILL_CODE + "的数据？", "系统提示",
                        MessageBoxButtons.OKCancel);
                    if (dr == DialogResult.OK)
                    {
                        curDataSource1.DeleteData();
                        sqlitehelper.DeleteData(BILL_CODE, "TAB_SCAN_REC_ELECTRON", this.BILL_CODE.Name);
                        dt_scan.AcceptChanges();
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK);
                    return;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Uploads every row in dt_scan in one request; an empty table or offline mode
                // stops with a message before any server call.
                if (!(Utility.GetRowCount(dt_scan) > 0))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有数据需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (GlobalVariable.GlobalSystem.OffLine)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("无法访问服务器，请连上网络后再尝试上传数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string myJsonString = JsonConvertHelper.DicToTableJson(dt_scan, "TAB_SCAN_REC_ADD");
                DataSet ds = HttpHelper.TransData(ServerName.K9_BOS, MethodName.saveTAB_SCAN_REC, myJsonString);
                if (Utility.IsTranOK(ds))
                {
                    // On success the table is cleared and the empty table is written to
                    // TAB_SCAN_REC_ELECTRON, so rows are not reloaded on the next open; on failure
                    // the rows stay in memory for another try.
                    dt_scan.Clear();
                    sqlitehelper.AddNewTable(dt_scan, "TAB_SCAN_REC_ELECTRON");
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存方法报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Pending rows are written to SQLite only when the user confirms leaving. Cancel keeps
            // the form open with its rows, and an empty table closes at once without touching
            // SQLite.
            if (Utility.GetRowCount(dt_scan) > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("本地有数据没有上传，确定要离开吗？", "提醒", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    sqlitehelper.AddNewTable(dt_scan, "TAB_SCAN_REC_ELECTRON");
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Export is handed to curDataSource1 along with the form name.
            curDataSource1.ExportData(this.Name);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns both timers, before base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
