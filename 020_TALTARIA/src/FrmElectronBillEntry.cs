/*
 * Runs a scan-entry screen for weighed waybills. Load fills the pickers from local SQLite tables.
 * Each bill code submitted with Enter is checked against the pending rows and the server, then
 * turned into a row of dt_bill that holds the header field values and the current weight. dt_bill
 * is the grid's data source through curDataSource1. Save posts the pending rows to the server and
 * empties the local copy, while Exit writes them back to SQLite if the user confirms. One timer
 * keeps the scan time current, a second one polls the scale weight, and function keys and Enter
 * move focus so the operator can stay on the keyboard.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmElectronBillEntry : BaseFrm
    {
        /// <summary>
        /// Local SQLite access. The same instance reads the lookup tables on Load and writes
        /// dt_bill back under TAB_ELECTRONBILL in Exit and Save.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Pending bills not yet uploaded. It is bound to the grid, gains one row per accepted
        /// scan, and must carry every column AddRow writes.
        /// </summary>
        private DataTable dt_bill = new DataTable();//暂存表格

        private DataTable dt_fasttype = new DataTable();//快件类型
        private DataTable dt_goodstype = new DataTable();//商品类别
        private DataTable dt_pay = new DataTable();//付款
        private DataTable dt_dispatchmode = new DataTable();//服务方式
        private DataTable dt_emp = new DataTable();//营业员
        private DataTable dt_destination = new DataTable();//目的地
        /// <summary>
        /// All sites. It feeds both site pickers, the finance-center lookup in AddRow and the
        /// destination-to-site match in ube_DESTINATION_Leave.
        /// </summary>
        private DataTable dt_Allsite = new DataTable();
        public FrmElectronBillEntry()
        {
            InitializeComponent();
        }

        private void FrmElectronBillEntry_Load(object sender, EventArgs e)
        {
            //快件类型
            dt_fasttype = sqlitehelper.GetSqliteData("TAB_CLASS");
            if (Utility.GetRowCount(dt_fasttype) > 0)
            {
                Utility.SetCombox(dt_fasttype, "CLASS_NAME", cbo_SOON_PIECE_TYPE);
                // After the combo is filled, the first row whose CLASS_NAME equals a fixed name is
                // preselected. If no row matches, the text stays as SetCombox left it.
                foreach (DataRow dr in dt_fasttype.Rows)
                {
                    if ("汽运".Equals(dr["CLASS_NAME"].ToString()))
                    {
                        cbo_SOON_PIECE_TYPE.Text = dr["CLASS_NAME"].ToString();
                        break;
                    }
                }
            }

            //商品类别
            dt_goodstype = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            if (Utility.GetRowCount(dt_goodstype) > 0)
            {
                Utility.SetCombox(dt_goodstype, "GOODS_NAME", cbo_GOODS_TYPE);
            }

            //服务方式
            dt_dispatchmode = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            if (Utility.GetRowCount(dt_dispatchmode) > 0)
            {
                Utility.SetCombox(dt_dispatchmode, "DISPATCH_NAME", cbo_DISPATCH_MODE);
                // Same preselection as for the piece type, here matched on DISPATCH_NAME.
                foreach (DataRow dr in dt_dispatchmode.Rows)
                {
                    if ("派送".Equals(dr["DISPATCH_NAME"].ToString()))
                    {
                        cbo_DISPATCH_MODE.Text = dr["DISPATCH_NAME"].ToString();
                        break;
                    }
                }
            }

            //付款方式
            dt_pay = sqlitehelper.GetSqliteData("TAB_PAY_MODE");
            if (Utility.GetRowCount(dt_pay) > 0)
            {
                Utility.SetCombox(dt_pay, "MODE_NAME", cbo_PAYMENT_TYPE);
            }

            //取件员
            dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                ube_TAKE_PIECE_EMPLOYEE.SetButtonEditConfig(dt_emp, LocalDataType.TAB_EMPLOYEE);
            }

            //目的地
            dt_destination = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            if (Utility.GetRowCount(dt_destination) > 0)
            {
                ube_DESTINATION.SetButtonEditConfig(dt_destination, LocalDataType.TAB_DESTINATION);
            }

            //目的网点
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                // One site table serves two pickers, so both offer the same choices.
                ube_DISPATCH_SITE.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
                ube_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }

            //电子称录单
            dt_bill = sqlitehelper.GetSqliteData("TAB_ELECTRONBILL");
            if (Utility.GetRowCount(dt_bill) == -1)//说明本地无此表
            {
                // A new table is created instead of clearing the old one, so InitColumns adds its
                // columns to an empty schema; adding a column name twice would throw.
                dt_bill = new DataTable();
                InitColumns();
            }

            if (Utility.GetRowCount(dt_bill) > 0)
            {
                // Stored dates are parsed and rewritten in the same fixed format AddRow uses. A
                // value that Convert.ToDateTime cannot parse throws here, which aborts Load.
                foreach (DataRow row in dt_bill.Rows)
                {
                    row["SEND_DATE"] = Convert.ToDateTime(row["SEND_DATE"]).ToString("yyyy-MM-dd HH:mm:ss"); //格式转移时间轴会出现乱码，需要截取
                }
            }

            // A table that exists but has no rows is also rebuilt with a fresh schema, so an empty
            // grid still binds to every column AddRow writes.
            if (Utility.GetRowCount(dt_bill) <= 0)
            {
                dt_bill = new DataTable();
                InitColumns();
            }
            // Binding goes through curDataSource1, which the designer ties to gc_ElectronEntry and
            // gv_ElectronEntry, so rows later added to dt_bill are the grid's rows.
            this.curDataSource1.DataSource = dt_bill;
        }

        /// <summary>
        /// 初始化类名
        /// </summary>
        /// <returns></returns>
        public DataTable InitColumns()
        {
            // Adds to the current dt_bill and returns that same instance. Every column gets the
            // default string type, so counts, money and flags are kept as text. The two
            // finance-center columns, REGISTER_DATE, SCAN_MAN_CODE and SCAN_SITE are filled by
            // AddRow but have no grid column.
            dt_bill.Columns.Add("BILL_CODE");
            dt_bill.Columns.Add("SEND_DATE");
            dt_bill.Columns.Add("SEND_SITE");
            dt_bill.Columns.Add("SEND_FINANCE_CENTER");
            dt_bill.Columns.Add("REGISTER_SITE");
            dt_bill.Columns.Add("DESTINATION");
            dt_bill.Columns.Add("DISPATCH_SITE");
            dt_bill.Columns.Add("DISPATCH_FINANCE_CENTER");
            dt_bill.Columns.Add("PRE_OR_NEXT_STATION");
            dt_bill.Columns.Add("GOODS_TYPE");
            dt_bill.Columns.Add("SOON_PIECE_TYPE");
            dt_bill.Columns.Add("DISPATCH_MODE");
            dt_bill.Columns.Add("TAKE_PIECE_EMPLOYEE");
            dt_bill.Columns.Add("PIECE_NUMBER");
            dt_bill.Columns.Add("SETTLEMENT_WEIGHT");
            dt_bill.Columns.Add("PAYMENT_TYPE");
            dt_bill.Columns.Add("FREIGHT");
            dt_bill.Columns.Add("GOODS_PAYMENT");
            dt_bill.Columns.Add("BL_INDENTURE");
            dt_bill.Columns.Add("R_BILLCODE");
            dt_bill.Columns.Add("BILL_CODE_SUB");
            dt_bill.Columns.Add("REMARK");
            dt_bill.Columns.Add("REGISTER_MAN");
            dt_bill.Columns.Add("REGISTER_DATE");
            dt_bill.Columns.Add("SCAN_MAN_CODE");
            dt_bill.Columns.Add("BL_MESSAGE");
            dt_bill.Columns.Add("SEND_MAN_PHONE");
            dt_bill.Columns.Add("SCAN_SITE");
            return dt_bill;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Fires every 1000 ms, so the scan date, which AddRow copies into SEND_DATE, is within
            // a second of now. A date typed by hand is overwritten on the next tick.
            de_SCAN_DATE.DateTime = DateTime.Now;
        }

        public override void Exit()
        {
            // Pending rows are written locally only after the user confirms. Cancel keeps the form
            // open with its rows. With no rows the form closes without writing anything.
            if (Utility.GetRowCount(dt_bill) > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("本地有数据没有上传，确定要离开吗？", "提醒", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    sqlitehelper.AddNewTable(dt_bill, "TAB_ELECTRONBILL");
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        private void FrmElectronBillEntry_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this handler sees keys before the focused editor. Ctrl
            // combinations are skipped so they are not taken as shortcuts. Each F-key matches the
            // hint shown in its control's label or caption.
            if (e.Control) return;
            switch (e.KeyCode)
            {
                case Keys.F2:
                    this.ube_TAKE_PIECE_EMPLOYEE.Focus();
                    break;
                case Keys.F3:
                    this.txt_FREIGHT.Focus();
                    break;
                case Keys.F5:
                    this.ube_DESTINATION.Focus();
                    break;
                case Keys.F6:
                    this.txt_PIECE_NUMBER.Focus();
                    break;
                case Keys.F7:
                    this.txt_SETTLEMENT_WEIGHT.Focus();
                    break;
                case Keys.F8:
                    this.txt_GOODS_PAYMENT.Focus();
                    break;
                case Keys.F9:
                    this.txt_BILL_CODE.Focus();
                    break;
                case Keys.F10:
                    this.ube_PRE_OR_NEXT_STATION.Focus();
                    break;
                case Keys.F11:
                    this.ck_BL_INDENTURE.Focus();
                    break;
                default:
                    break;
            }
        }

        private void txt_BILL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter submits the typed code; other keys just edit the text.
            if (e.KeyCode == Keys.Enter)
            {
                { 
                    this.AddRow(txt_BILL_CODE.Text);
                }
            }
        }

        /// <summary>
        /// 扫描运单条码
        /// </summary>
        /// <param name="code"></param>
        ///
        public void AddRow(string code)
        {
            try
            {
                // Validation runs first. It shows its own message and moves focus, so a failure
                // simply ends this scan.
                if (!this.ValitDataBox()) return;

                //多子单处理
                string billsublist = string.Empty;
                // The weight starts from the main bill's value; the sub-bill weights are added to
                // it below.
                double setweight = decimal.ToDouble(txt_SETTLEMENT_WEIGHT.Value);

                // int.Parse throws on an empty or fractional count; the catch at the end turns
                // that into a message box.
                int pieceNumber = int.Parse(txt_PIECE_NUMBER.Text.Trim());
                // A count above one needs one sub-bill code per extra piece. For 3 pieces the
                // dialog asks for 2 codes, and a main weight of 1.5 with sub weights 0.8 and 0.7
                // stores 3.0.
                if (pieceNumber > 1)
                {
                    FrmRecScanSon frmSon = new FrmRecScanSon(txt_BILL_CODE.Text, pieceNumber - 1);
                    frmSon.Text = "电子秤录单子单录入";
                    frmSon.OpType = 1;
                    frmSon.Owner = this;

                    if (Utility.GetRowCount(this.dt_bill) > 0)
                    {
                        // The pending rows are handed to the dialog; when there are none,
                        // DtScanData is left unset.
                        frmSon.DtScanData = dt_bill;
                    }

                    DialogResult dr = frmSon.ShowDialog();
                    // A number of codes other than pieceNumber - 1 is treated as Cancel, whichever
                    // button closed the dialog.
                    if (frmSon.SubBillList.Count != pieceNumber - 1)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("实际扫描子单数和主单录入的件数不符合！", "系统提示", MessageBoxButtons.OK);
                        dr = DialogResult.Cancel;
                    }

                    if (dr == DialogResult.OK)
                    {
                        // The sub codes go into BILL_CODE_SUB as one comma-separated string, for
                        // example "A1,A2".
                        billsublist = string.Join(",", frmSon.SubBillList.ToArray());

                        for (int i = 0; i < frmSon.SubBillList.Count; ++i)
                        {
                            setweight += frmSon.SubBillWeightList[i];
                        }
                        frmSon.Dispose();
                    }
                    else
                    {
                        frmSon.Dispose();
                        // On cancel or a count mismatch no row is added, and the code is cleared
                        // so the next scan starts empty.
                        this.txt_BILL_CODE.Text = string.Empty;
                        this.txt_BILL_CODE.Focus();
                        return;
                    }
                }
                //多子单处理

                DataRow row = dt_bill.NewRow();
                row["BILL_CODE"] = code;
                // The scan time is parsed again from the editor text and written in the same
                // format Load uses.
                row["SEND_DATE"] = Convert.ToDateTime(this.de_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SEND_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["SEND_FINANCE_CENTER"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                row["REGISTER_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["DESTINATION"] = this.ube_DESTINATION.Text;
                row["DISPATCH_SITE"] = this.ube_DISPATCH_SITE.Text;
                if (Utility.GetRowCount(this.dt_Allsite) > 0)
                {
                    // Single quotes are doubled because Select treats them as string delimiters.
                    // If no site matches, DISPATCH_FINANCE_CENTER stays DBNull.
                    DataRow[] dr = this.dt_Allsite.Select("SITE_NAME='" + this.ube_DISPATCH_SITE.Text.Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        row["DISPATCH_FINANCE_CENTER"] = dr[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                    }
                }
                row["PRE_OR_NEXT_STATION"] = this.ube_PRE_OR_NEXT_STATION.Text;
                row["GOODS_TYPE"] = this.cbo_GOODS_TYPE.Text;
                row["SOON_PIECE_TYPE"] = this.cbo_SOON_PIECE_TYPE.Text;
                row["DISPATCH_MODE"] = this.cbo_DISPATCH_MODE.Text;
                row["TAKE_PIECE_EMPLOYEE"] = this.ube_TAKE_PIECE_EMPLOYEE.Text;
                row["PIECE_NUMBER"] = this.txt_PIECE_NUMBER.Text;
                row["SETTLEMENT_WEIGHT"] = setweight;
                row["PAYMENT_TYPE"] = this.cbo_PAYMENT_TYPE.Text;
                row["FREIGHT"] = this.txt_FREIGHT.Text;
                row["GOODS_PAYMENT"] = this.txt_GOODS_PAYMENT.Text;
                // Flags are stored as "1" or "0", the values the grid's check editors map to
                // checked and unchecked.
                row["BL_INDENTURE"] = this.ck_BL_INDENTURE.Checked ? "1" : "0";
                row["R_BILLCODE"] = this.txt_R_BILLCODE.Text;
                row["BILL_CODE_SUB"] = billsublist;
                row["REMARK"] = this.txt_REMARK.Text;
                row["REGISTER_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                row["REGISTER_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                row["BL_MESSAGE"] = this.ck_BL_MESSAGE.Checked ? "1" : "0";
                row["SEND_MAN_PHONE"] = this.txt_SEND_MAN_PHONE.Text;
                row["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;

                VoiceNewHelper.PlayOK();
                dt_bill.Rows.Add(row);
                // Only the per-parcel fields are reset. Destination, both sites, employee, the
                // combos and the piece count carry over to the next scan.
                this.txt_BILL_CODE.Text = string.Empty;
                this.txt_FREIGHT.Text = string.Empty;
                this.txt_GOODS_PAYMENT.Text = string.Empty;
                this.txt_SEND_MAN_PHONE.Text = string.Empty;
                this.ck_BL_MESSAGE.Checked = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public override void Delete()
        {
            try
            {
                // The prompt shows the BILL_CODE of the focused row; the removal itself is left to
                // curDataSource1.DeleteData.
                if (this.gv_ElectronEntry.RowCount == 0)
                {
                    return;
                }
                if (this.gv_ElectronEntry.SelectedRowsCount > 0)
                {
                    string code = this.gv_ElectronEntry.GetFocusedRowCellValue(BILL_CODE).ToString();
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("是否删除编号为：" + code + "的数据？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.curDataSource1.DeleteData();
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK);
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
                // Nothing is sent when there are no pending rows or the offline flag is set; in
                // both cases the user is only told why.
                if (Utility.GetRowCount(this.dt_bill) <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有数据需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                //离线模式不联网
                if (GlobalVariable.GlobalSystem.OffLine)
                {
                    XtraMessageBox.Show("无法访问服务器，请连上网络后再尝试上传数据！", "系统提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The whole pending table is serialized under TAB_BILL_ELECTRONIC_ADD and posted
                // in one call, so one server result decides for all rows.
                string jsonData = JsonConvertHelper.DicToTableJson(this.dt_bill, "TAB_BILL_ELECTRONIC_ADD");
                DataSet ds = HttpHelper.TransData(ServerName.Server, MethodName.saveTAB_BILL_ELECTRONIC, jsonData);
                if (Utility.IsTranOK(ds))
                {
                    // On success the rows are cleared and the empty table is written to
                    // TAB_ELECTRONBILL, so the next Load does not bring uploaded bills back. On
                    // failure dt_bill keeps its rows for another attempt.
                    dt_bill.Clear();
                    sqlitehelper.AddNewTable(this.dt_bill, "TAB_ELECTRONBILL");
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存方法报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Export is delegated to curDataSource1, which is given the form's Name; the designer
            // sets that Name to FrmElectronBillEntry.
            this.curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 有效性检测
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Checks run in a fixed order and stop at the first failure, which shows a message and
            // focuses the control that needs correcting.
            if (string.IsNullOrWhiteSpace(this.txt_BILL_CODE.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                this.txt_BILL_CODE.Focus();
                return false;
            }
            else
            {
                if (this.gv_ElectronEntry.RowCount > 0)
                {
                    if (Utility.GetRowCount(dt_bill) > 0)
                    {
                        // Duplicate check against the pending rows, with single quotes doubled for
                        // the Select filter; a hit also plays the error sound and selects the code
                        // for overtyping.
                        DataRow[] dr = dt_bill.Select("BILL_CODE='" + txt_BILL_CODE.Text.Replace("'", "''") + "'");
                        if (dr.Length > 0)
                        {
                            VoiceNewHelper.PlayError();
                            DevExpress.XtraEditors.XtraMessageBox.Show("运单编号在列表中已存在！", "系统提示", MessageBoxButtons.OK);
                            this.txt_BILL_CODE.Focus();
                            this.txt_BILL_CODE.SelectAll();
                            return false;
                        }
                    }
                }

                //快递系统中验证是否已经录单
                Dictionary<string, string> Condition = new Dictionary<string, string>();
                // The server is then asked about the trimmed code. The scan is refused only when
                // that call succeeds and returns at least one row.
                Condition.Add("BILL_CODE", this.txt_BILL_CODE.Text.Trim());
                string jsonData1 = JsonConvertHelper.DicToTableJson(Condition, "TAB_BILL_QRY");
                DataSet ds1 = HttpHelper.TransData(ServerName.Server, MethodName.qryTAB_BILL, jsonData1);
                if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("运单编号：" + this.txt_BILL_CODE.Text + "已录入数据库！", "系统提示", MessageBoxButtons.OK);
                    this.txt_BILL_CODE.Focus();
                    return false;
                }

                DateTime datetime;
                DateTime.TryParse(this.de_SCAN_DATE.Text, out datetime);
                // Only emptiness is checked here. AddRow later converts the same text with
                // Convert.ToDateTime, which throws if the text is not a date.
                if (string.IsNullOrWhiteSpace(this.de_SCAN_DATE.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.de_SCAN_DATE.Focus();
                    return false;
                }

                if (string.IsNullOrWhiteSpace(this.cbo_SOON_PIECE_TYPE.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.cbo_SOON_PIECE_TYPE.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(this.cbo_GOODS_TYPE.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("物品类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.cbo_GOODS_TYPE.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(this.cbo_DISPATCH_MODE.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("服务方式不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.cbo_DISPATCH_MODE.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(this.cbo_PAYMENT_TYPE.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("付款不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.cbo_PAYMENT_TYPE.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(this.ube_TAKE_PIECE_EMPLOYEE.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("取件员不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.ube_TAKE_PIECE_EMPLOYEE.Focus();
                    return false;
                }
                decimal piecenumber = 0;
                // TryParse leaves 0 on text it cannot parse, so bad input and an explicit 0 fail
                // the same test.
                decimal.TryParse(this.txt_PIECE_NUMBER.Text, out piecenumber);
                if (string.IsNullOrEmpty(this.txt_PIECE_NUMBER.Text.Trim()) || piecenumber == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("件数必须大于0！", "系统提示", MessageBoxButtons.OK);
                    this.txt_PIECE_NUMBER.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.ube_DESTINATION.Text.Trim()))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("目的地不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.ube_DESTINATION.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.ube_DISPATCH_SITE.Text.Trim()))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("目的地网点不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.ube_DISPATCH_SITE.Focus();
                    return false;
                }
                decimal SetWeight = 0;
                // Same rule for the weight: empty, unparseable or 0 fails. While the scale is
                // polled, timer2 replaces zero readings with 0.2, so this mostly catches a manual
                // 0.
                decimal.TryParse(this.txt_SETTLEMENT_WEIGHT.Text, out SetWeight);
                if (string.IsNullOrEmpty(this.txt_SETTLEMENT_WEIGHT.Text.Trim()) || SetWeight == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("重量必须大于0！", "系统提示", MessageBoxButtons.OK);
                    this.txt_SETTLEMENT_WEIGHT.Focus();
                    return false;
                }
                return true;
            }
        }

        private void ck_EntryWeight_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means manual weight: polling stops and the box becomes editable. Unchecked
            // resumes polling, locks the box and resets it to 0.2 until the next tick.
            if (this.ck_EntryWeight.Checked)
            {
                this.timer2.Enabled = false;
                this.txt_SETTLEMENT_WEIGHT.Enabled = true;
            }
            else
            {
                this.timer2.Enabled = true;
                this.txt_SETTLEMENT_WEIGHT.Enabled = false;
                this.txt_SETTLEMENT_WEIGHT.Text = "0.2";
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs every 300 ms while manual entry is off and copies the reading held in
            // Utility.TempPortStr into the weight box. Blank, unparseable or zero readings all
            // show 0.2, so "1.35" gives 1.35 while "0" or "abc" gives 0.2.
            double portValue = 0;
            if (!string.IsNullOrWhiteSpace(Utility.TempPortStr))
            {
                if (double.TryParse(Utility.TempPortStr, out portValue))
                {
                    if (portValue == 0)
                    {
                        this.txt_SETTLEMENT_WEIGHT.Text = "0.2";
                    }
                    else
                    {
                        this.txt_SETTLEMENT_WEIGHT.Text = portValue.ToString();
                    }
                }
                else
                {
                    this.txt_SETTLEMENT_WEIGHT.Text = "0.2";
                }
            }
            else
            {
                this.txt_SETTLEMENT_WEIGHT.Text = "0.2";
            }
        }

        /// <summary>
        /// 修改目的地时 找对应的网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ube_DESTINATION_Leave(object sender, EventArgs e)
        {
            // Only an exact match between the destination text and a SITE_NAME changes the
            // dispatch site; any other text leaves the site as it was.
            string cityname = ube_DESTINATION.Text;
            if (!string.IsNullOrWhiteSpace(cityname))
            {
                foreach (DataRow dr in dt_Allsite.Rows)
                {
                    if (cityname.Equals(dr["SITE_NAME"].ToString()))
                    {
                        ube_DISPATCH_SITE.Text = dr["SITE_NAME"].ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 运单条码回车进入下一个输入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any header field sends focus back to the bill code box, so the operator
            // returns to scanning after changing a field. Ctrl+Enter is ignored.
            if (e.Control) return;
            if (e.KeyCode == Keys.Return)
            {
                this.txt_BILL_CODE.Focus();
            }
        }
    }
}
