/*
 * Runs an arrival scan at a weighing station: the operator scans a bill code, the form looks the
 * bill up on the server, and after checks it adds a row to dt_scan, which is shown in the grid
 * through curDataSource1. SetBillInfo stores the looked-up bill in rowBillInfo and
 * currentBillCode, and ValitDataBox, AddRow and AddSubBill all read them. afterbalance is a
 * running balance that starts from the account query and is lowered by AddRow (and by each
 * restored cached row) and raised by Delete through GetAfterBalance. timer2 copies the scale
 * reading into the weight box every 300 ms and timer1 sets the scan time every second. Save posts
 * every row to the server in one call, while Exit writes pending rows to the local SQLite table
 * that Load reads back on the next open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using TALTARIA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// Arrival-scan form for an electronic scale; the BaseFrm overrides Save, Delete, Export and
    /// Exit are the toolbar actions, and the rest is driven by key and timer events.
    /// </summary>
    public class FrmElectronComeScan : BaseFrm
    {
        /// <summary>
        /// The bill row last returned by the server for currentBillCode, or null when the lookup
        /// found nothing or the form is offline; AddRow copies SEND_SITE and SETTLEMENT_WEIGHT from
        /// it.
        /// </summary>
        DataRow rowBillInfo = null;
        /// <summary>
        /// Access to the local SQLite store; it supplies the dropdown tables at load and holds the
        /// TAB_SCAN_COME_ELECTRON cache of unsaved rows.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Lookup tables filled once in Load; dt_Allsite is also searched in AddRow and AddSubBill
        /// to fill DISPATCH_SITE.
        /// </summary>
        DataTable dt_fasttype = new DataTable();
        DataTable dt_goodtype = new DataTable();
        DataTable dt_Allsite = new DataTable();
        DataTable dt_truck = new DataTable();
        DataTable dt_destination = new DataTable();
        DataTable dt_dispatch_mode = new DataTable();
        /// <summary>
        /// The rows waiting to be uploaded, bound to the grid; every scan, delete, save and exit
        /// works on this one table.
        /// </summary>
        DataTable dt_scan = new DataTable();
        /// <summary>
        /// Weight of the bill being added; AddRow sets it from the weight box, AddSubBill may add
        /// sub-bill weights to it, and only then is it written to the main row.
        /// </summary>
        double billWeight = 0;
        /// <summary>
        /// The account's CONFIRM_MONEY, shown as the prepaid balance; it does not change after
        /// Load.
        /// </summary>
        double realmoney = 0;
        /// <summary>
        /// The account's WATCH_MONEY threshold; a balance below it sets isMoneyLess.
        /// </summary>
        double watmoney = 0;
        /// <summary>
        /// Running balance after deductions; it starts equal to CONFIRM_MONEY and GetAfterBalance
        /// moves it up or down by each row's six amounts.
        /// </summary>
        double afterbalance = 0;
        /// <summary>
        /// Blocks Save while true; Load and AddRow can only set it, and only Delete sets it back to
        /// false when the balance rises to the threshold again.
        /// </summary>
        bool isMoneyLess = false;
        /// <summary>
        /// 上次查询的单号
        /// </summary>
        string currentBillCode = null;

        /// <summary>
        /// 容器
        /// </summary>
        private IContainer components = null;

        private DevExpress.XtraGrid.Views.Grid.GridView gv_ScanCome;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn OTHER_FEE2;
        private DevExpress.XtraGrid.Columns.GridColumn OTHER_FEE1;
        private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn CLASSTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_RETURN_BILL_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_UNTREAD_PIECE_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BL_RETURN_WRITE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.GridControl gc_ScanCome;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.TextEdit txt_AfterDeductionsBalance;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_AdvanceBalance;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl lbl_REMARK;
        private DevExpress.XtraEditors.SpinEdit txt_OTHER_FEE1;
        private DevExpress.XtraEditors.SpinEdit txt_WEIGHT;
        private CurButtonEdit ube_DESTINATION;
        private DevExpress.XtraEditors.CheckEdit ck_BL_UNTREAD_PIECE_ID;
        private DevExpress.XtraEditors.LabelControl lbl_GOODS_PAYMENT;
        private DevExpress.XtraEditors.CheckEdit ck_BL_RETURN_BILL_ID;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_LISTING_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_CLASSTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_GOODS_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_FAST_TYPE;
        private DevExpress.XtraEditors.LabelControl lbl_SSC_CLASS;
        private DevExpress.XtraEditors.DateEdit de_SCAN_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lbl_TOPAYMENT;
        private DevExpress.XtraEditors.SpinEdit txt_PIECE;
        private DevExpress.XtraEditors.SpinEdit txt_OTHER_FEE2;
        private CurButtonEdit ube_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private CurDataSource curDataSource1;
        private CurButtonEdit ube_TRUCK_NUM;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit ck_GetFee;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit ck_SumWEIGHT;
        private DevExpress.XtraEditors.CheckEdit ck_WATCH;
        private DevExpress.XtraEditors.CheckEdit ck_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.CheckEdit ck_WEIGHT_NoReturn;
        private DevExpress.XtraEditors.CheckEdit ck_BL_RETURN_WRITE_ID;
        private DevExpress.XtraEditors.CheckEdit ck_OnlyScan;
        private DevExpress.XtraEditors.CheckEdit ck_WEIGHT_INTO;
        private DevExpress.XtraEditors.CheckEdit ck_BL_NO_INPUT_BILL_ID;
        private DevExpress.XtraEditors.CheckEdit ck_BILL;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFER_OR_DISPATCH_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn NET_MANAGE_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn OTHER_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn OPERA_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmElectronComeScan()
        {
            InitializeComponent();

        }


        /// <summary>
        /// 到件扫描操作窗体加载 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmElectronComeScan_Load(object sender, EventArgs e)
        {
            //初始化清单编号
            this.txt_LISTING_CODE.Text = "HN" + System.DateTime.Now.ToString("yyyyMMddHHmmss");

            //初始化快件类型
            dt_fasttype = sqlitehelper.GetSqliteData("TAB_CLASS");
            // A row count of zero or less leaves the combo empty, and ValitDataBox then rejects
            // the scan until a type is typed in.
            if (Utility.GetRowCount(dt_fasttype) > 0)
            {
                Utility.SetCombox(dt_fasttype, "CLASS_NAME", this.cbo_FAST_TYPE);
                foreach (DataRow row in dt_fasttype.Rows)
                {
                    // Preselects the first class named "汽运" if one exists; with no match the combo
                    // keeps whatever SetCombox left selected.
                    if ("汽运".Equals(row["CLASS_NAME"].ToString()))
                    {
                        this.cbo_FAST_TYPE.Text = row["CLASS_NAME"].ToString();
                        break;
                    }
                }
            }

            //初始化商品类型
            dt_goodtype = sqlitehelper.GetSqliteData("TAB_GOODS_TYPE");
            if (Utility.GetRowCount(dt_goodtype) > 0)
            {
                Utility.SetCombox(dt_goodtype, "GOODS_NAME", this.cbo_GOODS_TYPE);
            }
            //初始化服务类型
            dt_dispatch_mode = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            if (Utility.GetRowCount(dt_dispatch_mode) > 0)
            {
                Utility.SetCombox(dt_dispatch_mode, "DISPATCH_NAME", this.cbo_CLASSTYPE);
                foreach (DataRow row in dt_dispatch_mode.Rows)
                {
                    // Same default rule for the service combo, picking the first "派送" entry.
                    if ("派送".Equals(row["DISPATCH_NAME"].ToString()))
                    {
                        this.cbo_CLASSTYPE.Text = row["DISPATCH_NAME"].ToString();
                        break;
                    }
                }
            }
            //初始化网点
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                ube_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }
            //初始化目的地
            dt_destination = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            if (Utility.GetRowCount(dt_destination) > 0)
            {
                ube_DESTINATION.SetButtonEditConfig(dt_destination, LocalDataType.TAB_DESTINATION);
            }
            //初始化车牌号
            dt_truck = sqlitehelper.GetSqliteData("TAB_TRUCK_PLATE");
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                ube_TRUCK_NUM.SetButtonEditConfig(dt_truck, LocalDataType.TAB_TRUCK_PLATE);
            }

            #region  帮定数据到数据集 dt_scan
            // Reads back the rows that Exit stored when the form was last closed with data
            // pending, so an unsaved list is restored.
            dt_scan = sqlitehelper.GetSqliteData("TAB_SCAN_COME_ELECTRON");
            // A count of -1 is taken to mean there is no usable cached table, so an empty table
            // with the full schema is built; AddRow, AddSubBill and GetFee index these exact
            // column names, and a missing one would throw an ArgumentException.
            if (Utility.GetRowCount(dt_scan) == -1)
            {
                dt_scan = new DataTable();
                dt_scan.Columns.Add("LISTING_CODE");//清单编号
                dt_scan.Columns.Add("BILL_CODE");//运单编号
                dt_scan.Columns.Add("SUB_BILL_CODE");//子单编号
                dt_scan.Columns.Add("SCAN_DATE");//扫描日期
                dt_scan.Columns.Add("PRE_OR_NEXT_STATION");//上一站
                dt_scan.Columns.Add("SEND_SITE");//寄件网点
                dt_scan.Columns.Add("DESTINATION");//目的地
                dt_scan.Columns.Add("DISPATCH_SITE");//派件网点
                dt_scan.Columns.Add("PIECE");//件数
                dt_scan.Columns.Add("WEIGHT");//重量
                dt_scan.Columns.Add("OTHER_FEE2");//到付款
                dt_scan.Columns.Add("OTHER_FEE1");//代收款
                dt_scan.Columns.Add("TRANSFER_OR_DISPATCH_FEE");//中转费用
                dt_scan.Columns.Add("NET_MANAGE_FEE");//服务费
                dt_scan.Columns.Add("OTHER_FEE");//其他费
                dt_scan.Columns.Add("OPERA_FEE");//操作费
                dt_scan.Columns.Add("TRUCK_NUM");//车牌号
                dt_scan.Columns.Add("FAST_TYPE");//快件类型
                dt_scan.Columns.Add("GOODS_TYPE");//货物类型
                dt_scan.Columns.Add("CLASSTYPE");//服务类型
                dt_scan.Columns.Add("BL_UNTREAD_PIECE_ID");//退件标识
                dt_scan.Columns.Add("REMARK");//备注
                dt_scan.Columns.Add("BL_RETURN_WRITE_ID");//回写运单
                dt_scan.Columns.Add("BL_RETURN_BILL_ID");//返单标识
                dt_scan.Columns.Add("SCAN_SITE");//扫描网点
                dt_scan.Columns.Add("SCAN_MAN");//扫描员
                dt_scan.Columns.Add("SCAN_MAN_CODE");//扫描员
                dt_scan.Columns.Add("BL_NO_INPUT_BILL_ID");//未录单标识
                dt_scan.Columns.Add("SCAN_TYPE");//类型
            }

            //变更查询数据日期格式
            if(Utility.GetRowCount(dt_scan) > 0)
            {
                // Rewrites each cached SCAN_DATE in the same text format that AddRow writes; a
                // DBNull or unparsable value makes Convert.ToDateTime throw out of Load.
                foreach (DataRow row in dt_scan.Rows)
                {
                    row["SCAN_DATE"] = Convert.ToDateTime(row["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }

            // Binding happens after the schema exists, so the grid columns always find their
            // fields.
            curDataSource1.DataSource = dt_scan;
            #endregion

            #region  绑定账户信息
            string site = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // The account is queried for the user's own site; a null result from GetAcount skips
            // the whole balance block, leaving both balance boxes empty and isMoneyLess false.
            DataTable dtaccount = GetAcount(site);
            if (Utility.GetRowCount(dtaccount) > 0)
            {
                DataRow row = dtaccount.Rows[0];

                // TryParse leaves 0 when the text is not numeric, so a missing balance reads as
                // 0.00 and not as an error.
                double.TryParse(row["CONFIRM_MONEY"].ToString(), out realmoney);
                double.TryParse(row["AfterBalance"].ToString(), out afterbalance);
                if(Utility.GetRowCount(dt_scan) > 0)
                {
                    // Each restored row's amounts are taken off the starting balance with del
                    // false; for example a CONFIRM_MONEY of 100 and one cached row with fees 5, 0,
                    // 3, 2, 1 and 1 gives afterbalance 88.
                    foreach (DataRow r in dt_scan.Rows)
                    {
                        GetAfterBalance(r["OTHER_FEE2"].ToString(), r["OTHER_FEE1"].ToString(), r["TRANSFER_OR_DISPATCH_FEE"].ToString(), r["NET_MANAGE_FEE"].ToString(), r["OTHER_FEE"].ToString(), r["OPERA_FEE"].ToString(), false);
                    }
                }
                
                double.TryParse(row["WATCH_MONEY"].ToString(), out watmoney);

                this.txt_AdvanceBalance.Text = realmoney.ToString("0.00");
                this.txt_AfterDeductionsBalance.Text = afterbalance.ToString("0.00");
                // The threshold test runs after the cached rows are deducted, so restored rows
                // alone can set isMoneyLess; the message box only appears when the warning option
                // ck_WATCH is on, but the flag is set either way.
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
        /// Returns the first server result table with an extra AfterBalance column copied from
        /// CONFIRM_MONEY, or null when the transfer fails or any exception is thrown (the exception
        /// is logged).
        /// </summary>
        private DataTable GetAcount(string site)
        {
            DataTable dt = null;

            try
            {
                //查询账户信息
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // An empty site leaves SITE_NAME out of the filter, so only BL_OPEN = "1" limits
                // the query.
                if (!string.IsNullOrEmpty(site))
                {
                    dic.Add("SITE_NAME", site);
                }
                dic.Add("BL_OPEN", "1");

                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.Business, MethodName.qryTAB_BALANCE_ACCOUNT, strJson);
                // The table is used only when Utility.IsTranOK accepts the DataSet; otherwise dt
                // stays null.
                if (Utility.IsTranOK(ds))
                {
                    dt = ds.Tables[0];
                    dt.Columns.Add("AfterBalance");
                    // AfterBalance is stored as the same text as CONFIRM_MONEY, which Load parses
                    // again with TryParse.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["AfterBalance"] = dt.Rows[i]["CONFIRM_MONEY"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("到件扫描操作查询账户信息出错。", ex);
            }
            
            return dt;
        }
        /// <summary>
        /// Fires every 1000 ms, so the scan time is overwritten each second and a hand-edited time
        /// is replaced before long.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.de_SCAN_DATE.DateTime = System.DateTime.Now;
        }
        /// <summary>
        /// Fires every 300 ms while enabled and copies the scale reading in Utility.TempPortStr
        /// into the weight box; an empty, non-numeric or zero reading becomes "0.2", so "1.35"
        /// shows 1.35 but "0" and "abc" both show 0.2.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            double weight = 0;
            if (!string.IsNullOrWhiteSpace(Utility.TempPortStr))
            {
                if (double.TryParse(Utility.TempPortStr, out weight))
                {
                    if (weight == 0)
                    {
                        this.txt_WEIGHT.Text = "0.2";
                    }
                    else
                    {
                        this.txt_WEIGHT.Text = weight.ToString();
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
        /// 重量手输
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ck_WEIGHT_INTO_CheckedChanged(object sender, EventArgs e)
        {
            // Manual weight stops the scale polling and unlocks the box; switching back restarts
            // polling and resets the box to 0.2 until the next tick.
            if (this.ck_WEIGHT_INTO.Checked)
            {
                timer2.Enabled = false;
                this.txt_WEIGHT.Enabled = true;
            }
            else
            {
                timer2.Enabled = true;
                this.txt_WEIGHT.Enabled = false;
                this.txt_WEIGHT.Text = "0.2";
            }
        }
        #region  快捷键定义

        /// <summary>
        /// 回车键移动到单号文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl combinations are left alone here so that the form's own Ctrl shortcuts handle
            // them.
            if (e.Control)
                return;

                // Enter in any field that uses this handler sends focus back to the bill code box,
                // ready for the next scan.
                if (e.KeyCode == Keys.Return)
                {
                    this.txt_BILL_CODE.Focus();   
                }

        }

        /// <summary>
        /// 窗体快捷键定义 Ctrl+S、 CTL+B退件、CTRL+X车牌、F运单编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmElectronRecScan_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S saves the whole list, Ctrl+B goes to the return flag and Ctrl+X goes to the
            // plate field; these run before the Ctrl guard below.
            if (e.Control && e.KeyCode == Keys.S)
            {
                Save();
            }
            else if (e.Control && e.KeyCode == Keys.B)
            {
                this.ck_BL_UNTREAD_PIECE_ID.Focus();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                this.ube_TRUCK_NUM.Focus();
            }


            // With Ctrl held, the function keys below are ignored, so F2 to F11 only move focus
            // when pressed alone.
            if (e.Control)
                return;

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
                        this.ck_BL_RETURN_BILL_ID.Focus();
                        break;

                }

        }

        #endregion

        /// <summary>
        /// Leaving the code box only loads bill data into the fields and adds no row; because
        /// SetBillInfo caches by code, a later Enter on the same code does not query again.
        /// </summary>
        private void txt_BILL_CODE_Leave(object sender, EventArgs e)
        {
            string code = this.txt_BILL_CODE.Text;
            if (string.IsNullOrWhiteSpace(code))
                return;
            SetBillInfo(code);
        }
        /// <summary>
        /// 单号回车查询单号和带入重量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_BILL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter looks the code up and then tries to add it; AddRow runs its checks and may
            // return without adding anything.
            if (e.KeyCode == Keys.Return)
            {
                string code = this.txt_BILL_CODE.Text;
                if (string.IsNullOrWhiteSpace(code))
                    return;

                SetBillInfo(code); 
                AddRow();
            }
        }
        /// <summary>
        /// Chooses among three cases: a new code while online queries the server; a new code while
        /// offline clears the cache; the same code as last time keeps the cached rowBillInfo
        /// whether online or offline.
        /// </summary>
        private void SetBillInfo(string code)
        {
            if (!code.Equals(currentBillCode) && !GlobalVariable.GlobalSystem.OffLine)
            {
                //如果查询的单号和上次一样，则不查询，否则查询保存
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("BILL_CODE", code);
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY");
                System.Data.DataSet ds = HttpHelper.TransData(ServerName.Business, MethodName.qryTAB_BILL, strJson);
                // Only the first returned row is kept; an empty or failed result stores null,
                // which ValitDataBox later treats as a bill that has not been entered.
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    rowBillInfo = ds.Tables[0].Rows[0];
                }
                else
                {
                    rowBillInfo = null;
                }
                // The code is recorded even when nothing was found, so a repeated scan of an
                // unknown code does not query the server again.
                currentBillCode = code;
            }
            else if (!code.Equals(currentBillCode))
            {
                // Offline, a new code cannot be looked up, so the old bill is dropped; for example
                // scanning A online and then B offline leaves rowBillInfo null for B.
                rowBillInfo = null;
                currentBillCode = null;
            }
            // The BILL_CODE comparison makes sure the cached row belongs to this code before any
            // field is overwritten.
            if (ck_PRE_OR_NEXT_STATION.Checked && rowBillInfo != null && code.Equals(rowBillInfo["BILL_CODE"].ToString()))
            {
                this.ube_PRE_OR_NEXT_STATION.Text = rowBillInfo["SEND_SITE"].ToString();
            }
            // With "带入运单资料" on, destination, piece count, the two payment amounts, the return flag
            // and the remark come from the bill and replace what was typed.
            if (ck_BILL.Checked && rowBillInfo != null && code.Equals(rowBillInfo["BILL_CODE"].ToString()))
            {
                //目的地
                this.ube_DESTINATION.Text = rowBillInfo["DESTINATION"].ToString();
                //件数
                this.txt_PIECE.Text = rowBillInfo["PIECE_NUMBER"].ToString();
                this.txt_OTHER_FEE2.Text = rowBillInfo["TOPAYMENT"].ToString();
                this.txt_OTHER_FEE1.Text = rowBillInfo["GOODS_PAYMENT"].ToString();
                // The return-bill box is ticked only when BL_INDENTURE is exactly "1".
                this.ck_BL_RETURN_BILL_ID.Checked = rowBillInfo["BL_INDENTURE"].ToString() == "1";
                this.txt_REMARK.Text = rowBillInfo["REMARK"].ToString();
            }
        }


        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>

        public bool ValitDataBox()
        {
            // Checks run in a fixed order and stop at the first failure, which shows a message,
            // usually focuses the offending field and returns false.
            if (string.IsNullOrWhiteSpace(this.txt_BILL_CODE.Text))
            {
                XtraMessageBox.Show("运单编号不能为空！", "系统提示");
                this.txt_BILL_CODE.Focus();
                return false;
            }
            if (this.gv_ScanCome.RowCount > 0)
            {
                //验证运单编号是否在列表中重复。
                if (Utility.GetRowCount(dt_scan) > 0)
                {
                    // Single quotes are doubled so that a code containing a quote is still a valid
                    // DataTable filter literal.
                    DataRow[] rows = dt_scan.Select("BILL_CODE='" + this.txt_BILL_CODE.Text.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        VoiceNewHelper.PlayError();
                        XtraMessageBox.Show("运单编号在列表中已存在！", "系统提示");
                               this.txt_BILL_CODE.Focus();
                               this.txt_BILL_CODE.SelectAll();
                        return false;
                    }
                }
            }

            // The "未录单生成新运单" option reverses the rule: unchecked, the bill must exist on the
            // server; checked, it must not. When offline rowBillInfo is null, so only the checked
            // mode can pass.
            if (!this.ck_BL_NO_INPUT_BILL_ID.Checked && rowBillInfo == null)
            {
                XtraMessageBox.Show("对不起，该单号没有录单，请先录单！", "系统提示");
                return false;
            }
            if (this.ck_BL_NO_INPUT_BILL_ID.Checked && rowBillInfo != null)
            {
                XtraMessageBox.Show("该单号已录单！", "系统提示");
                return false;
            }
            if (string.IsNullOrWhiteSpace(de_SCAN_DATE.Text))
            {
                XtraMessageBox.Show("扫描时间不能为空！", "系统提示");
                this.de_SCAN_DATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cbo_FAST_TYPE.Text.Trim()))
            {
                XtraMessageBox.Show("快件类型不能为空！", "系统提示");
                cbo_FAST_TYPE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cbo_GOODS_TYPE.Text.Trim()))
            {
                XtraMessageBox.Show("物品类别不能为空！", "系统提示");
                cbo_GOODS_TYPE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cbo_CLASSTYPE.Text.Trim()))
            {
                XtraMessageBox.Show("服务方式不能为空！", "系统提示");
                cbo_CLASSTYPE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txt_LISTING_CODE.Text.Trim()))
            {
                XtraMessageBox.Show("清单编号不能为空！", "系统提示");
                this.txt_LISTING_CODE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.ube_PRE_OR_NEXT_STATION.Text.Trim()))
            {
                XtraMessageBox.Show("上一网点不能为空！", "系统提示");
                ube_PRE_OR_NEXT_STATION.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.ube_DESTINATION.Text.Trim()))
            {
                XtraMessageBox.Show("目的地不能为空！", "系统提示");
                ube_DESTINATION.Focus();
                return false;
            }
            // A failed parse leaves 0, so an empty, non-numeric or zero piece count is rejected;
            // only values above 0 pass.
            decimal num = 0;
            decimal.TryParse(this.txt_PIECE.Text, out num);
            if (string.IsNullOrWhiteSpace(this.txt_PIECE.Text) || num <= 0)
            {
                XtraMessageBox.Show("件数不能小于0！", "系统提示");
                txt_PIECE.Focus();
                return false;
            }

            // The same rule applies to weight: "0" and any text that is not a number fail, while
            // 0.2 passes.
            decimal weight = 0;
            decimal.TryParse(this.txt_WEIGHT.Text, out weight);
            if (string.IsNullOrWhiteSpace(this.txt_WEIGHT.Text) || weight <= 0)
            {
                XtraMessageBox.Show("重量不能小于0！", "系统提示");
                txt_WEIGHT.Focus();
                return false;
            }

            return true;
        }


        /// <summary>
        /// 添加一行数据
        /// </summary>
        public void AddRow()
        {
           
            // Any exception thrown while building or adding the row is shown as a message, and the
            // fields keep their values.
            try
            {
               
                if (!ValitDataBox())
                    return;
                string subbills = string.Empty;
                billWeight = Decimal.ToDouble(txt_WEIGHT.Value);
                // Decimal.ToInt32 drops the fraction, so a piece count of 2.5 is treated as 2
                // sub-bill pieces plus the main one.
                int pieceNum = Decimal.ToInt32(txt_PIECE.Value);
                // A bill with more than one piece opens the sub-bill dialog unless independent
                // sub-bill scanning is on; it asks for pieceNum - 1 codes, so 3 pieces need 2
                // sub-bills.
                if (pieceNum > 1 && !ck_OnlyScan.Checked)
                {
                    FrmRecScanSon frmSubBill = new FrmRecScanSon(txt_BILL_CODE.Text, pieceNum - 1);
                    frmSubBill.Text = "电子秤到件扫描子单录入";
                    frmSubBill.OpType = 2;
                    frmSubBill.Owner = this;
                    if (Utility.GetRowCount(dt_scan) > 0)
                    {
                        // The current list is handed to the dialog only when it has rows.
                        frmSubBill.DtScanData = dt_scan;
                    }
                    DialogResult dialogResult = frmSubBill.ShowDialog();

                    // A wrong number of sub-bills counts as Cancel even if the dialog returned OK,
                    // so no main row is added.
                    if (frmSubBill.SubBillList.Count != pieceNum - 1)
                    {
                        XtraMessageBox.Show("实际扫描子单数和主单录入的件数不符合！", "系统提示");
                        dialogResult = DialogResult.Cancel;
                    }

                    if (dialogResult == DialogResult.OK)
                    {
                        // The sub-bill codes are also stored comma-joined in the main row's
                        // SUB_BILL_CODE.
                        subbills = string.Join(",", frmSubBill.SubBillList.ToArray());
                        // AddSubBill runs before the main row is built because it can add the
                        // sub-bill weights to billWeight; its false result is not checked here.
                        this.AddSubBill(frmSubBill.SubBillList, frmSubBill.SubBillWeightList);
                        frmSubBill.Dispose();
                    }
                    else
                    {
                        frmSubBill.Dispose();
                        // On cancel the code box is cleared and no row is added, but the other
                        // fields keep their values.
                        txt_BILL_CODE.Text = string.Empty;
                        txt_BILL_CODE.Focus();
                       
                        return;
                    }
                }

                string target_site = ube_DESTINATION.Text;
                
                //添加一列数据显示
                DataRow dr = this.dt_scan.NewRow();
                dr["LISTING_CODE"] = this.txt_LISTING_CODE.Text;
                dr["BILL_CODE"] = this.txt_BILL_CODE.Text;

                dr["SUB_BILL_CODE"] = subbills;
                dr["SCAN_DATE"] = Convert.ToDateTime(this.de_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                dr["PRE_OR_NEXT_STATION"] = this.ube_PRE_OR_NEXT_STATION.Text;
                // The sender site comes from the bill when one was found and falls back to the
                // user's own site when it was not.
                dr["SEND_SITE"] = rowBillInfo != null ? rowBillInfo["SEND_SITE"].ToString() : BaseInfoCommon.CurrentUser.OWNER_SITE;
                dr["DESTINATION"] = target_site;
                if (!string.IsNullOrEmpty(target_site))
                {
                    // DISPATCH_SITE is filled only when the destination text equals a SITE_NAME in
                    // TAB_SITE; otherwise it stays DBNull.
                    foreach (DataRow dataRow in dt_Allsite.Rows)
                    {
                        if (target_site.Equals(dataRow["SITE_NAME"].ToString()))
                        {
                            dr["DISPATCH_SITE"] = dataRow["SITE_NAME"].ToString();
                            break;
                        }
                    }
                }
                dr["PIECE"] = this.txt_PIECE.Text;
                // Uses billWeight and not the box, so with summing on, a main reading of 1.0 and
                // sub weights 0.5 and 0.7 store 2.2.
                dr["WEIGHT"] = billWeight;
                dr["OTHER_FEE2"] = this.txt_OTHER_FEE2.Text;
                dr["OTHER_FEE1"] = this.txt_OTHER_FEE1.Text;
                dr["TRUCK_NUM"] = ube_TRUCK_NUM.Text;
                dr["FAST_TYPE"] = this.cbo_FAST_TYPE.Text;
                dr["GOODS_TYPE"] = this.cbo_GOODS_TYPE.Text;
                dr["CLASSTYPE"] = this.cbo_CLASSTYPE.Text;
                dr["BL_RETURN_BILL_ID"] = this.ck_BL_RETURN_BILL_ID.Checked ? "1" : "0";
                dr["BL_UNTREAD_PIECE_ID"] = this.ck_BL_UNTREAD_PIECE_ID.Checked ? "1" : "0";
                dr["REMARK"] = this.txt_REMARK.Text;

                // With write-back on: when the "录单重量大于电子称重量时，不回写重量" option is off the flag is
                // always "1"; when it is on, the flag is "1" only if a found bill's
                // SETTLEMENT_WEIGHT is below the scale weight, so 2.0 against 2.5 sets it, while
                // 3.0 against 2.5, or no bill at all, leaves it DBNull.
                if (this.ck_BL_RETURN_WRITE_ID.Checked)
                {
                    if (ck_WEIGHT_NoReturn.Checked)
                    {
                        if (rowBillInfo != null)
                        {
                            double rowWeight = 0;
                            double.TryParse(rowBillInfo["SETTLEMENT_WEIGHT"].ToString(), out rowWeight);
                            if (rowWeight < billWeight)
                            {
                                dr["BL_RETURN_WRITE_ID"] = "1";
                            }
                        }
                    }
                    else
                    {
                        dr["BL_RETURN_WRITE_ID"] = "1";
                    }
                }
                dr["BL_RETURN_BILL_ID"] = this.ck_BL_RETURN_BILL_ID.Checked ? "1" : "0";
                dr["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dr["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                dr["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                dr["BL_NO_INPUT_BILL_ID"] = this.ck_BL_NO_INPUT_BILL_ID.Checked ? "1" : "0";
                dr["SCAN_TYPE"] = "到件";

                //计算费用 网管费',  '中转费',  '扫描费',  '干线费'
                if (ck_GetFee.Checked)
                {
                    this.GetFee(dr, "网管费");
                    this.GetFee(dr, "中转费");
                    this.GetFee(dr, "扫描费");
                    this.GetFee(dr, "干线费");
                }

                VoiceNewHelper.PlayOK();
                // The row is added only after every column is filled, so the grid never shows a
                // half-built row.
                this.dt_scan.Rows.Add(dr);
              
                #region  清空控件

                // Only the per-bill fields are cleared; scan time, the three type combos and the
                // listing code stay for the next scan, and the empty weight box is filled again by
                // timer2 when it is running.
                this.ube_PRE_OR_NEXT_STATION.Text = string.Empty;
                this.txt_PIECE.Text = string.Empty;
                this.txt_OTHER_FEE2.Text = string.Empty;
                this.ck_BL_RETURN_BILL_ID.Checked = false;
                this.ube_DESTINATION.Text = string.Empty;
                this.txt_WEIGHT.Text = string.Empty;
                this.txt_OTHER_FEE1.Text = string.Empty;
                this.ck_BL_UNTREAD_PIECE_ID.Checked = false;
                this.txt_REMARK.Text = string.Empty;
                this.ube_TRUCK_NUM.Text = string.Empty;
                this.txt_BILL_CODE.Text = string.Empty;

                #endregion

                #region  重新计算账户余额，判断是否现金超出，重新显示
                // Lowers the balance by this row's six amounts; the sub-bill rows carry no
                // amounts, so they do not change it.
                GetAfterBalance(dr["OTHER_FEE2"].ToString(), dr["OTHER_FEE1"].ToString(), dr["TRANSFER_OR_DISPATCH_FEE"].ToString(), dr["NET_MANAGE_FEE"].ToString(), dr["OTHER_FEE"].ToString(), dr["OPERA_FEE"].ToString(), false);

                this.txt_AfterDeductionsBalance.Text = afterbalance.ToString("0.00");
                if (afterbalance < watmoney)
                {
                    isMoneyLess = true;
                    if (this.ck_WATCH.Checked)
                    {
                        XtraMessageBox.Show("余额不足请充值！", "系统提示", MessageBoxButtons.OK);
                    }
                }
                #endregion

                // Focus goes back to the code box so the next scan can start at once.
                this.txt_BILL_CODE.Focus();

            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }

        }

        /// <summary>
        /// Parses each amount, using 0 for text that is not a number, and adds all six to
        /// afterbalance when del is true or takes them off when it is false. For example, a balance
        /// of 50 with amounts 10, 0, 2, 1, 0.5 and 0.5 becomes 36, and deleting that row brings it
        /// back to 50.
        /// </summary>
        private void GetAfterBalance(string other_FEE2, string other_FEE1, string transfer_OR_DISPATCH_FEE, string net_MANAGE_FEE,
            string other_FEE, string opera_FEE, bool del)
        {
            double other_FEE2_d = 0;
            double.TryParse(other_FEE2, out other_FEE2_d);
            double other_FEE1_d = 0;
            double.TryParse(other_FEE1, out other_FEE1_d);
            double transfer_OR_DISPATCH_FEE_d = 0;
            double.TryParse(transfer_OR_DISPATCH_FEE, out transfer_OR_DISPATCH_FEE_d);
            double net_MANAGE_FEE_d = 0;
            double.TryParse(net_MANAGE_FEE, out net_MANAGE_FEE_d);
            double other_FEE_d = 0;
            double.TryParse(other_FEE, out other_FEE_d);
            double opera_FEE_d = 0;
            double.TryParse(opera_FEE, out opera_FEE_d);

            if (del)
            {
                afterbalance = afterbalance + other_FEE2_d + other_FEE1_d + transfer_OR_DISPATCH_FEE_d + net_MANAGE_FEE_d + other_FEE_d + opera_FEE_d;
            }
            else
            {
                afterbalance = afterbalance - other_FEE2_d - other_FEE1_d - transfer_OR_DISPATCH_FEE_d - net_MANAGE_FEE_d - other_FEE_d - opera_FEE_d;
            }
        }
        /// <summary>
        /// 计算费用 网管费',  '中转费',  '扫描费',  '干线费'
        /// </summary>
        /// <param name="row"></param>
        /// <param name="type"></param>
        private void GetFee(DataRow row, string type)
        {
            // Builds one FeeCalc request from the row and the current user and writes the result
            // to the column for the given fee type; a type that is not one of the four writes
            // nothing.
            string consoleMsg_Fee = string.Empty;
            double fee = 0;
            FeeCalc feeCalc = new FeeCalc();
            string bill_CODE = row["BILL_CODE"].ToString();
            string weight = row["WEIGHT"].ToString();
            string fast_TYPE = row["FAST_TYPE"].ToString();
            string cLASSTYPE = row["CLASSTYPE"].ToString();
            string destination = row["DESTINATION"].ToString();
            string pre_OR_NEXT_STATION = row["PRE_OR_NEXT_STATION"].ToString();
            string piece = row["PIECE"].ToString();
            string other_FEE2 = row["OTHER_FEE2"].ToString();
            string site_CODE = BaseInfoCommon.CurrentUser.SITE_CODE;
            string owner_SITE = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // The same timestamp is passed as both the start and the end time of the request.
            string now = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            string other_FEE1 = row["OTHER_FEE1"].ToString();//代收款

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add(FeeCalcParam.单号, bill_CODE);
            dic.Add(FeeCalcParam.结算重量, weight);
            dic.Add(FeeCalcParam.使用网点编号, site_CODE);
            dic.Add(FeeCalcParam.费用类型, type);
            dic.Add(FeeCalcParam.运输方式, fast_TYPE);
            dic.Add(FeeCalcParam.派件方式, cLASSTYPE);
            dic.Add(FeeCalcParam.上一站网点名称, pre_OR_NEXT_STATION);
            dic.Add(FeeCalcParam.目的地或结算目的地, destination);
            dic.Add(FeeCalcParam.开始时间, now);
            dic.Add(FeeCalcParam.结束时间, now);

            if (type == "中转费")
            { 
                fee = feeCalc.Calculate(dic, ref consoleMsg_Fee);
                row["TRANSFER_OR_DISPATCH_FEE"] = fee;//中转费用
            }
            else if (type == "网管费")
            {
                fee = feeCalc.Calculate(dic, ref consoleMsg_Fee);
                row["NET_MANAGE_FEE"] = fee;  // 服务费
            }
            else if (type == "扫描费")
            {
                // The scan fee is requested with the piece count in the settlement-weight slot, so
                // it is charged per piece and not per weight.
                dic[FeeCalcParam.结算重量] = piece;  //扫描费计算为件数多少
                fee = feeCalc.Calculate(dic, ref consoleMsg_Fee);
                row["OTHER_FEE"] = fee;  //其他费
            }
            else if (type == "干线费")
            {
                fee = feeCalc.Calculate(dic, ref consoleMsg_Fee);
                row["OPERA_FEE"] = fee;//操作费
            }
        }

        /// <summary>
        /// 添加子单到集合
        /// </summary>
        /// <param name="subBillList"></param>
        public bool AddSubBill(List<string> subBillList, List<double> subBillWeightList)
        {
            // Adds one row per sub-bill code and returns true; empty lists or lists of different
            // lengths add nothing and return false, and an exception also returns false after any
            // rows added so far.
            try
            {
                string target_site = ube_DESTINATION.Text;
                if (subBillList.Count > 0 && subBillList.Count == subBillWeightList.Count)
                {
                    //循环添加子单
                    for (int i = 0; i < subBillList.Count; i++)
                    {


                        // Weights are added to billWeight in list order; the option is on by
                        // default and disabled in the designer, so summing normally always
                        // happens.
                        if (ck_SumWEIGHT.Checked)
                        {
                            billWeight += subBillWeightList[i];
                        }
                        //添加一列数据显示
                        DataRow dr = this.dt_scan.NewRow();
                        dr["LISTING_CODE"] = this.txt_LISTING_CODE.Text;
                        dr["BILL_CODE"] = subBillList[i];
                        dr["SUB_BILL_CODE"] = "";
                        dr["SCAN_DATE"] = Convert.ToDateTime(this.de_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                        dr["PRE_OR_NEXT_STATION"] = this.ube_PRE_OR_NEXT_STATION.Text;
                        dr["SEND_SITE"] = rowBillInfo != null ? rowBillInfo["SEND_SITE"].ToString() : BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["DESTINATION"] = target_site;
                        if (!string.IsNullOrEmpty(target_site))
                        {
                            foreach (DataRow dataRow in dt_Allsite.Rows)
                            {
                                if (target_site.Equals(dataRow["SITE_NAME"].ToString()))
                                {
                                    dr["DISPATCH_SITE"] = dataRow["SITE_NAME"].ToString();
                                    break;
                                }
                            }
                        }
                        // Sub-bill rows carry zero pieces, zero weight and empty amounts, so the
                        // grid's footer totals count the parcel once, through the main row.
                        dr["PIECE"] = "0";
                        dr["WEIGHT"] = "0";
                        dr["OTHER_FEE2"] = "";
                        dr["OTHER_FEE1"] = "";
                        dr["FAST_TYPE"] = this.cbo_FAST_TYPE.Text;
                        dr["GOODS_TYPE"] = this.cbo_GOODS_TYPE.Text;
                        dr["CLASSTYPE"] = this.cbo_CLASSTYPE.Text;
                        dr["BL_RETURN_BILL_ID"] = this.ck_BL_RETURN_BILL_ID.Checked ? "1" : "0";
                        dr["BL_UNTREAD_PIECE_ID"] = this.ck_BL_UNTREAD_PIECE_ID.Checked ? "1" : "0";
                        dr["REMARK"] = this.txt_REMARK.Text;
                        dr["BL_RETURN_BILL_ID"] = this.ck_BL_RETURN_BILL_ID.Checked ? "1" : "0";
                        dr["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dr["BL_NO_INPUT_BILL_ID"] = this.ck_BL_NO_INPUT_BILL_ID.Checked ? "1" : "0";
                        dr["SCAN_TYPE"] = "到件";


                        // Any earlier row with the same code is first removed from the list and
                        // from the local cache, so scanning a sub-bill again replaces it and does
                        // not duplicate it.
                        this.CheckedDelete(subBillList[i]);
                        // Each sub-bill goes to index 0, so the last one ends up on top, and all
                        // of them come before the main row that AddRow appends afterwards.
                        this.dt_scan.Rows.InsertAt(dr, 0); //保证子单在主单之上
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// 删除列表中已存在的子单数据
        /// </summary>
        /// <param name="strCode"></param>
        /// <returns></returns>
        private DataTable CheckedDelete(string strCode)
        {
            // Removes the first row with the given code from dt_scan and returns a one-row copy of
            // it; it returns null when no row matches and an empty table when the SQLite delete
            // reports zero or fewer rows.
            DataTable dt = null;
            if (Utility.GetRowCount(dt_scan) > 0)
            {
               DataRow[] rows =  dt_scan.Select("BILL_CODE = '" + (strCode ?? string.Empty).Replace("'", "''") + "'");
               if (rows.Length > 0)
               {
                   // Clone copies only the schema, and ImportRow keeps the row's values after it
                   // has been removed from dt_scan.
                   dt = dt_scan.Clone();             
                   dt.ImportRow(rows[0]);            
                   dt_scan.Rows.Remove(rows[0]);
               }
            }
            if (Utility.GetRowCount(dt) > 0)
            {
                List<string> ieng = new List<string>();
                ieng.Add(strCode);
                // BILL_CODE.Name is the grid column's name, "BILL_CODE", which serves as the key
                // column for the local delete.
                int result = sqlitehelper.DeleteData(ieng, "TAB_SCAN_COME_ELECTRON", BILL_CODE.Name);
                if (result <= 0)
                {
                    dt.Clear();
                }
            }
            return dt;
        }

        #region  按钮定义

        /// <summary>
        /// 按钮 删除选择行
        /// </summary>
        public override void Delete()
        {
            // Works on the focused grid row: after confirmation it adds that row's amounts back to
            // the balance, updates isMoneyLess in both directions, then removes the row from the
            // grid data and from the local cache.
            try
            {

                if (this.gv_ScanCome.RowCount == 0)
                {
                    return;
                }

                if (this.gv_ScanCome.SelectedRowsCount > 0)
                {
                    // The confirmation text and every amount below come from the focused row; a
                    // DBNull cell turns into empty text, which GetAfterBalance reads as 0.
                    string code = this.gv_ScanCome.GetFocusedRowCellValue(BILL_CODE).ToString();
                    if (XtraMessageBox.Show("是否删除编号为：" + code + "的数据？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // The balance is restored before the row is removed, while its cell values
                        // can still be read.
                        GetAfterBalance(this.gv_ScanCome.GetFocusedRowCellValue(OTHER_FEE2).ToString(), this.gv_ScanCome.GetFocusedRowCellValue(OTHER_FEE1).ToString(), this.gv_ScanCome.GetFocusedRowCellValue(TRANSFER_OR_DISPATCH_FEE).ToString(), this.gv_ScanCome.GetFocusedRowCellValue(NET_MANAGE_FEE).ToString(), this.gv_ScanCome.GetFocusedRowCellValue(OTHER_FEE).ToString(), this.gv_ScanCome.GetFocusedRowCellValue(OPERA_FEE).ToString(), true);
                        this.txt_AfterDeductionsBalance.Text = afterbalance.ToString("0.00");
                        if (afterbalance < watmoney)
                        {
                            isMoneyLess = true;
                            if (this.ck_WATCH.Checked)
                            {
                                XtraMessageBox.Show("余额不足请充值！", "系统提示", MessageBoxButtons.OK);
                                txt_BILL_CODE.Text = string.Empty;
                                txt_BILL_CODE.Focus();
                            }
                        }
                        else
                        {
                            // This is the only place where isMoneyLess is cleared, so after a
                            // shortage Save stays blocked until a delete brings the balance back
                            // to the threshold.
                            isMoneyLess = false;
                        }
                        curDataSource1.DeleteData();

                        // The local cache is cleared by bill code, the same key that CheckedDelete
                        // uses.
                        sqlitehelper.DeleteData(code, "TAB_SCAN_COME_ELECTRON", BILL_CODE.Name);
                        // Commits the pending row state of dt_scan after the removal.
                        dt_scan.AcceptChanges();
                    }
                }
                else
                {
                    XtraMessageBox.Show("请选择操作行！", "系统提示");
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示");
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public override void Save()
        {
            // Sends the whole list to the server in one request; it stops with a message when the
            // list is empty, the system is offline or the balance flag is set.
            try
            {
                if (!(Utility.GetRowCount(dt_scan) > 0))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有数据需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (GlobalVariable.GlobalSystem.OffLine)
                {
                    XtraMessageBox.Show("无法访问服务器，请连上网络后再尝试上传数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }

                if (isMoneyLess)
                {
                    XtraMessageBox.Show("预付款不足，请充值！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
               // The whole dt_scan table is serialised, sub-bill rows included, under the
               // TAB_SCAN_COME_ADD table name.
               string json = JsonConvertHelper.DicToTableJson(dt_scan, "TAB_SCAN_COME_ADD");
               DataSet ds = HttpHelper.TransData(ServerName.Business, MethodName.saveTAB_SCAN_COME, json);
               if (Utility.IsTranOK(ds))
               {
                   // On success the rows are cleared first and the empty table is then handed to
                   // the local store, so the next Load does not restore rows that are already
                   // uploaded.
                   dt_scan.Clear();
                   sqlitehelper.AddNewTable(dt_scan, "TAB_SCAN_COME_ELECTRON");
                   DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }
               else
               {
                   // On failure the rows stay in dt_scan and in the grid, so the save can be tried
                   // again.
                   DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }
            }
            catch (Exception Ex)
            {
                LogHelper.Error("保存方法报错：", Ex);
                XtraMessageBox.Show(Ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// 按钮 导出
        /// </summary>
        public override void Export()
        {
            // Exports the grid's data under the form's name.
            this.curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 按钮 退出当前窗体
        /// </summary>
        public override void Exit()
        {
            // With rows pending, it asks first; OK writes them to the same local table that Load
            // reads and then closes, while Cancel leaves the form open and nothing is written.
            if(Utility.GetRowCount(dt_scan) > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("本地有数据没有上传，确定要离开吗？", "提醒", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    sqlitehelper.AddNewTable(dt_scan, "TAB_SCAN_COME_ELECTRON");
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }
        #endregion

        #region  组件定义

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns both timers, so disposing it also stops the weight
            // polling and the clock updates.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 必需
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gv_ScanCome = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFER_OR_DISPATCH_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NET_MANAGE_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPERA_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASSTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_RETURN_BILL_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_UNTREAD_PIECE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_RETURN_WRITE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ScanCome = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.txt_AfterDeductionsBalance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_AdvanceBalance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.lbl_REMARK = new DevExpress.XtraEditors.LabelControl();
            this.txt_OTHER_FEE1 = new DevExpress.XtraEditors.SpinEdit();
            this.txt_WEIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.ube_DESTINATION = new TALTARIA.CurButtonEdit();
            this.ck_BL_UNTREAD_PIECE_ID = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_GOODS_PAYMENT = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_RETURN_BILL_ID = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_LISTING_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_CLASSTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_GOODS_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_FAST_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_SSC_CLASS = new DevExpress.XtraEditors.LabelControl();
            this.de_SCAN_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ube_TRUCK_NUM = new TALTARIA.CurButtonEdit();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.ck_GetFee = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.ck_SumWEIGHT = new DevExpress.XtraEditors.CheckEdit();
            this.ck_WATCH = new DevExpress.XtraEditors.CheckEdit();
            this.ck_PRE_OR_NEXT_STATION = new DevExpress.XtraEditors.CheckEdit();
            this.ck_WEIGHT_NoReturn = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_RETURN_WRITE_ID = new DevExpress.XtraEditors.CheckEdit();
            this.ck_OnlyScan = new DevExpress.XtraEditors.CheckEdit();
            this.ck_WEIGHT_INTO = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_NO_INPUT_BILL_ID = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BILL = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TOPAYMENT = new DevExpress.XtraEditors.LabelControl();
            this.txt_PIECE = new DevExpress.XtraEditors.SpinEdit();
            this.txt_OTHER_FEE2 = new DevExpress.XtraEditors.SpinEdit();
            this.ube_PRE_OR_NEXT_STATION = new TALTARIA.CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanCome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanCome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AfterDeductionsBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AdvanceBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_FEE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_UNTREAD_PIECE_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_RETURN_BILL_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LISTING_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_CLASSTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_GOODS_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TRUCK_NUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_GetFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SumWEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WATCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WEIGHT_NoReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_RETURN_WRITE_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_OnlyScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WEIGHT_INTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NO_INPUT_BILL_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_FEE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gv_ScanCome
            // 
            this.gv_ScanCome.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ScanCome.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_ScanCome.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ScanCome.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ScanCome.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ScanCome.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_ScanCome.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ScanCome.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ScanCome.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ScanCome.Appearance.Row.Options.UseFont = true;
            this.gv_ScanCome.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_DATE,
            this.PRE_OR_NEXT_STATION,
            this.SEND_SITE,
            this.DESTINATION,
            this.PIECE,
            this.WEIGHT,
            this.OTHER_FEE2,
            this.OTHER_FEE1,
            this.TRANSFER_OR_DISPATCH_FEE,
            this.NET_MANAGE_FEE,
            this.OTHER_FEE,
            this.OPERA_FEE,
            this.FAST_TYPE,
            this.GOODS_TYPE,
            this.CLASSTYPE,
            this.BL_RETURN_BILL_ID,
            this.BL_UNTREAD_PIECE_ID,
            this.TRUCK_NUM,
            this.REMARK,
            this.gridColumn1,
            this.BL_RETURN_WRITE_ID,
            this.SCAN_SITE,
            this.SCAN_MAN});
            this.gv_ScanCome.GridControl = this.gc_ScanCome;
            this.gv_ScanCome.Name = "gv_ScanCome";
            this.gv_ScanCome.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ScanCome.OptionsBehavior.Editable = false;
            this.gv_ScanCome.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ScanCome.OptionsSelection.MultiSelect = true;
            this.gv_ScanCome.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ScanCome.OptionsView.ColumnAutoWidth = false;
            this.gv_ScanCome.OptionsView.ShowFooter = true;
            this.gv_ScanCome.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "扫描单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 113;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            this.SCAN_DATE.Width = 157;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "上一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 2;
            this.PRE_OR_NEXT_STATION.Width = 91;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 3;
            this.SEND_SITE.Width = 141;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 4;
            this.DESTINATION.Width = 91;
            // 
            // PIECE
            // 
            this.PIECE.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE.Caption = "件数";
            this.PIECE.FieldName = "PIECE";
            this.PIECE.Name = "PIECE";
            this.PIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE", "总件数:{0}")});
            this.PIECE.Visible = true;
            this.PIECE.VisibleIndex = 5;
            // 
            // WEIGHT
            // 
            this.WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT.Caption = "重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "总重量:{0}")});
            this.WEIGHT.Visible = true;
            this.WEIGHT.VisibleIndex = 6;
            // 
            // OTHER_FEE2
            // 
            this.OTHER_FEE2.AppearanceCell.Options.UseTextOptions = true;
            this.OTHER_FEE2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_FEE2.Caption = "到付款";
            this.OTHER_FEE2.FieldName = "OTHER_FEE2";
            this.OTHER_FEE2.Name = "OTHER_FEE2";
            this.OTHER_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_FEE2", "总金额:{0}")});
            this.OTHER_FEE2.Visible = true;
            this.OTHER_FEE2.VisibleIndex = 7;
            // 
            // OTHER_FEE1
            // 
            this.OTHER_FEE1.AppearanceCell.Options.UseTextOptions = true;
            this.OTHER_FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_FEE1.Caption = "代收款";
            this.OTHER_FEE1.FieldName = "OTHER_FEE1";
            this.OTHER_FEE1.Name = "OTHER_FEE1";
            this.OTHER_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_FEE1", "总金额:{0}")});
            this.OTHER_FEE1.Visible = true;
            this.OTHER_FEE1.VisibleIndex = 8;
            // 
            // TRANSFER_OR_DISPATCH_FEE
            // 
            this.TRANSFER_OR_DISPATCH_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.TRANSFER_OR_DISPATCH_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRANSFER_OR_DISPATCH_FEE.Caption = "中转费";
            this.TRANSFER_OR_DISPATCH_FEE.FieldName = "TRANSFER_OR_DISPATCH_FEE";
            this.TRANSFER_OR_DISPATCH_FEE.Name = "TRANSFER_OR_DISPATCH_FEE";
            this.TRANSFER_OR_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRANSFER_OR_DISPATCH_FEE", "总金额:{0}")});
            this.TRANSFER_OR_DISPATCH_FEE.Visible = true;
            this.TRANSFER_OR_DISPATCH_FEE.VisibleIndex = 9;
            // 
            // NET_MANAGE_FEE
            // 
            this.NET_MANAGE_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.NET_MANAGE_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NET_MANAGE_FEE.Caption = "网管费";
            this.NET_MANAGE_FEE.FieldName = "NET_MANAGE_FEE";
            this.NET_MANAGE_FEE.Name = "NET_MANAGE_FEE";
            this.NET_MANAGE_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NET_MANAGE_FEE", "总金额:{0}")});
            this.NET_MANAGE_FEE.Visible = true;
            this.NET_MANAGE_FEE.VisibleIndex = 10;
            // 
            // OTHER_FEE
            // 
            this.OTHER_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.OTHER_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_FEE.Caption = "扫描费";
            this.OTHER_FEE.FieldName = "OTHER_FEE";
            this.OTHER_FEE.Name = "OTHER_FEE";
            this.OTHER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_FEE", "总金额:{0}")});
            this.OTHER_FEE.Visible = true;
            this.OTHER_FEE.VisibleIndex = 11;
            // 
            // OPERA_FEE
            // 
            this.OPERA_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.OPERA_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPERA_FEE.Caption = "干线费";
            this.OPERA_FEE.FieldName = "OPERA_FEE";
            this.OPERA_FEE.Name = "OPERA_FEE";
            this.OPERA_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OPERA_FEE", "总金额:{0}")});
            this.OPERA_FEE.Visible = true;
            this.OPERA_FEE.VisibleIndex = 12;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 14;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 16;
            // 
            // CLASSTYPE
            // 
            this.CLASSTYPE.Caption = "服务方式";
            this.CLASSTYPE.FieldName = "CLASSTYPE";
            this.CLASSTYPE.Name = "CLASSTYPE";
            this.CLASSTYPE.Visible = true;
            this.CLASSTYPE.VisibleIndex = 17;
            // 
            // BL_RETURN_BILL_ID
            // 
            this.BL_RETURN_BILL_ID.Caption = "代签货单";
            this.BL_RETURN_BILL_ID.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_RETURN_BILL_ID.FieldName = "BL_RETURN_BILL_ID";
            this.BL_RETURN_BILL_ID.Name = "BL_RETURN_BILL_ID";
            this.BL_RETURN_BILL_ID.Visible = true;
            this.BL_RETURN_BILL_ID.VisibleIndex = 13;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // BL_UNTREAD_PIECE_ID
            // 
            this.BL_UNTREAD_PIECE_ID.Caption = "退件标识";
            this.BL_UNTREAD_PIECE_ID.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_UNTREAD_PIECE_ID.FieldName = "BL_UNTREAD_PIECE_ID";
            this.BL_UNTREAD_PIECE_ID.Name = "BL_UNTREAD_PIECE_ID";
            this.BL_UNTREAD_PIECE_ID.Visible = true;
            this.BL_UNTREAD_PIECE_ID.VisibleIndex = 15;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.Caption = "车牌号";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 18;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 19;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "总重量";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 20;
            // 
            // BL_RETURN_WRITE_ID
            // 
            this.BL_RETURN_WRITE_ID.Caption = "回写标识";
            this.BL_RETURN_WRITE_ID.FieldName = "BL_RETURN_WRITE_ID";
            this.BL_RETURN_WRITE_ID.Name = "BL_RETURN_WRITE_ID";
            this.BL_RETURN_WRITE_ID.Visible = true;
            this.BL_RETURN_WRITE_ID.VisibleIndex = 21;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 22;
            this.SCAN_SITE.Width = 134;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 23;
            // 
            // gc_ScanCome
            // 
            this.gc_ScanCome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ScanCome.Location = new System.Drawing.Point(0, 150);
            this.gc_ScanCome.MainView = this.gv_ScanCome;
            this.gc_ScanCome.Name = "gc_ScanCome";
            this.gc_ScanCome.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_ScanCome.Size = new System.Drawing.Size(1232, 350);
            this.gc_ScanCome.TabIndex = 2;
            this.gc_ScanCome.TabStop = false;
            this.gc_ScanCome.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ScanCome,
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gc_ScanCome;
            this.gridView1.Name = "gridView1";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl8.Location = new System.Drawing.Point(237, 86);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(47, 14);
            this.labelControl8.TabIndex = 207;
            this.labelControl8.Text = "单号(F9)";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EditValue = "";
            this.txt_BILL_CODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_BILL_CODE.Location = new System.Drawing.Point(290, 76);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_BILL_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_BILL_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_BILL_CODE.Properties.AutoHeight = false;
            this.txt_BILL_CODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_BILL_CODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BILL_CODE.Size = new System.Drawing.Size(191, 35);
            this.txt_BILL_CODE.TabIndex = 0;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            this.txt_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BILL_CODE_KeyDown);
            this.txt_BILL_CODE.Leave += new System.EventHandler(this.txt_BILL_CODE_Leave);
            // 
            // txt_AfterDeductionsBalance
            // 
            this.txt_AfterDeductionsBalance.EditValue = "";
            this.txt_AfterDeductionsBalance.Location = new System.Drawing.Point(1135, 62);
            this.txt_AfterDeductionsBalance.Name = "txt_AfterDeductionsBalance";
            this.txt_AfterDeductionsBalance.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txt_AfterDeductionsBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_AfterDeductionsBalance.Properties.Appearance.Options.UseBackColor = true;
            this.txt_AfterDeductionsBalance.Properties.Appearance.Options.UseFont = true;
            this.txt_AfterDeductionsBalance.Size = new System.Drawing.Size(98, 20);
            this.txt_AfterDeductionsBalance.TabIndex = 13;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(1069, 65);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 204;
            this.labelControl10.Text = "付款后余额";
            // 
            // txt_AdvanceBalance
            // 
            this.txt_AdvanceBalance.Location = new System.Drawing.Point(1135, 36);
            this.txt_AdvanceBalance.Name = "txt_AdvanceBalance";
            this.txt_AdvanceBalance.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txt_AdvanceBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_AdvanceBalance.Properties.Appearance.Options.UseBackColor = true;
            this.txt_AdvanceBalance.Properties.Appearance.Options.UseFont = true;
            this.txt_AdvanceBalance.Size = new System.Drawing.Size(98, 20);
            this.txt_AdvanceBalance.TabIndex = 12;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(1069, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 204;
            this.labelControl9.Text = "预付款余额";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(91, 83);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(140, 20);
            this.txt_REMARK.TabIndex = 9;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lbl_REMARK
            // 
            this.lbl_REMARK.Location = new System.Drawing.Point(31, 86);
            this.lbl_REMARK.Name = "lbl_REMARK";
            this.lbl_REMARK.Size = new System.Drawing.Size(54, 14);
            this.lbl_REMARK.TabIndex = 204;
            this.lbl_REMARK.Text = "备注(F10)";
            // 
            // txt_OTHER_FEE1
            // 
            this.txt_OTHER_FEE1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_OTHER_FEE1.Location = new System.Drawing.Point(421, 43);
            this.txt_OTHER_FEE1.Name = "txt_OTHER_FEE1";
            this.txt_OTHER_FEE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_OTHER_FEE1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_OTHER_FEE1.Properties.Mask.EditMask = "n2";
            this.txt_OTHER_FEE1.Properties.MaxLength = 10;
            this.txt_OTHER_FEE1.Size = new System.Drawing.Size(60, 20);
            this.txt_OTHER_FEE1.TabIndex = 7;
            this.txt_OTHER_FEE1.Tag = "OTHER_FEE1";
            this.txt_OTHER_FEE1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_WEIGHT
            // 
            this.txt_WEIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WEIGHT.Enabled = false;
            this.txt_WEIGHT.Location = new System.Drawing.Point(290, 43);
            this.txt_WEIGHT.Name = "txt_WEIGHT";
            this.txt_WEIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_WEIGHT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_WEIGHT.Properties.Mask.EditMask = "n2";
            this.txt_WEIGHT.Size = new System.Drawing.Size(60, 20);
            this.txt_WEIGHT.TabIndex = 6;
            this.txt_WEIGHT.Tag = "WEIGHT";
            this.txt_WEIGHT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_DESTINATION
            // 
            this.ube_DESTINATION.Config = null;
            this.ube_DESTINATION.ConnectTxt = null;
            this.ube_DESTINATION.Location = new System.Drawing.Point(91, 43);
            this.ube_DESTINATION.Name = "ube_DESTINATION";
            this.ube_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DESTINATION.Properties.MaxLength = 30;
            this.ube_DESTINATION.Result = null;
            this.ube_DESTINATION.Searchcolumn = null;
            this.ube_DESTINATION.Showtextcolumn = null;
            this.ube_DESTINATION.Size = new System.Drawing.Size(140, 20);
            this.ube_DESTINATION.SourceData = null;
            this.ube_DESTINATION.TabIndex = 5;
            this.ube_DESTINATION.Tag = "DESTINATION";
            this.ube_DESTINATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_BL_UNTREAD_PIECE_ID
            // 
            this.ck_BL_UNTREAD_PIECE_ID.Location = new System.Drawing.Point(487, 44);
            this.ck_BL_UNTREAD_PIECE_ID.Name = "ck_BL_UNTREAD_PIECE_ID";
            this.ck_BL_UNTREAD_PIECE_ID.Properties.Caption = "退件(Ctrl+B)";
            this.ck_BL_UNTREAD_PIECE_ID.Size = new System.Drawing.Size(110, 19);
            this.ck_BL_UNTREAD_PIECE_ID.TabIndex = 8;
            this.ck_BL_UNTREAD_PIECE_ID.Tag = "BL_UNTREAD_PIECE_ID";
            this.ck_BL_UNTREAD_PIECE_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lbl_GOODS_PAYMENT
            // 
            this.lbl_GOODS_PAYMENT.Location = new System.Drawing.Point(356, 46);
            this.lbl_GOODS_PAYMENT.Name = "lbl_GOODS_PAYMENT";
            this.lbl_GOODS_PAYMENT.Size = new System.Drawing.Size(59, 14);
            this.lbl_GOODS_PAYMENT.TabIndex = 194;
            this.lbl_GOODS_PAYMENT.Text = "代收款(F8)";
            // 
            // ck_BL_RETURN_BILL_ID
            // 
            this.ck_BL_RETURN_BILL_ID.Location = new System.Drawing.Point(487, 9);
            this.ck_BL_RETURN_BILL_ID.Name = "ck_BL_RETURN_BILL_ID";
            this.ck_BL_RETURN_BILL_ID.Properties.Caption = "代签货单(F11)";
            this.ck_BL_RETURN_BILL_ID.Size = new System.Drawing.Size(110, 19);
            this.ck_BL_RETURN_BILL_ID.TabIndex = 4;
            this.ck_BL_RETURN_BILL_ID.Tag = "BL_RETURN_BILL_ID";
            this.ck_BL_RETURN_BILL_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_LISTING_CODE);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cbo_CLASSTYPE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.cbo_GOODS_TYPE);
            this.panelControl1.Controls.Add(this.cbo_FAST_TYPE);
            this.panelControl1.Controls.Add(this.lbl_SSC_CLASS);
            this.panelControl1.Controls.Add(this.de_SCAN_DATE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1232, 33);
            this.panelControl1.TabIndex = 1;
            // 
            // txt_LISTING_CODE
            // 
            this.txt_LISTING_CODE.Enabled = false;
            this.txt_LISTING_CODE.Location = new System.Drawing.Point(860, 7);
            this.txt_LISTING_CODE.Name = "txt_LISTING_CODE";
            this.txt_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_LISTING_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_LISTING_CODE.TabIndex = 4;
            this.txt_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(806, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 99;
            this.labelControl5.Text = "清单编号";
            // 
            // cbo_CLASSTYPE
            // 
            this.cbo_CLASSTYPE.EditValue = "";
            this.cbo_CLASSTYPE.EnterMoveNextControl = true;
            this.cbo_CLASSTYPE.Location = new System.Drawing.Point(670, 7);
            this.cbo_CLASSTYPE.Name = "cbo_CLASSTYPE";
            this.cbo_CLASSTYPE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_CLASSTYPE.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_CLASSTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_CLASSTYPE.Size = new System.Drawing.Size(130, 20);
            this.cbo_CLASSTYPE.TabIndex = 3;
            this.cbo_CLASSTYPE.Tag = "CLASSTYPE";
            this.cbo_CLASSTYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(616, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 95;
            this.labelControl1.Text = "服务方式";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(426, 10);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 95;
            this.labelControl16.Text = "物品类别";
            // 
            // cbo_GOODS_TYPE
            // 
            this.cbo_GOODS_TYPE.Location = new System.Drawing.Point(480, 7);
            this.cbo_GOODS_TYPE.Name = "cbo_GOODS_TYPE";
            this.cbo_GOODS_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_GOODS_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_GOODS_TYPE.Size = new System.Drawing.Size(130, 20);
            this.cbo_GOODS_TYPE.TabIndex = 2;
            this.cbo_GOODS_TYPE.Tag = "GOODS_TYPE";
            this.cbo_GOODS_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cbo_FAST_TYPE
            // 
            this.cbo_FAST_TYPE.Location = new System.Drawing.Point(290, 7);
            this.cbo_FAST_TYPE.Name = "cbo_FAST_TYPE";
            this.cbo_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_FAST_TYPE.Size = new System.Drawing.Size(130, 20);
            this.cbo_FAST_TYPE.TabIndex = 1;
            this.cbo_FAST_TYPE.Tag = "FAST_TYPE";
            this.cbo_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lbl_SSC_CLASS
            // 
            this.lbl_SSC_CLASS.Location = new System.Drawing.Point(236, 10);
            this.lbl_SSC_CLASS.Name = "lbl_SSC_CLASS";
            this.lbl_SSC_CLASS.Size = new System.Drawing.Size(48, 14);
            this.lbl_SSC_CLASS.TabIndex = 63;
            this.lbl_SSC_CLASS.Text = "快件类型";
            // 
            // de_SCAN_DATE
            // 
            this.de_SCAN_DATE.EditValue = null;
            this.de_SCAN_DATE.EnterMoveNextControl = true;
            this.de_SCAN_DATE.Location = new System.Drawing.Point(91, 7);
            this.de_SCAN_DATE.Name = "de_SCAN_DATE";
            this.de_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_SCAN_DATE.Size = new System.Drawing.Size(140, 20);
            this.de_SCAN_DATE.TabIndex = 0;
            this.de_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(37, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 59;
            this.labelControl6.Text = "扫描时间";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ube_TRUCK_NUM);
            this.panelControl2.Controls.Add(this.labelControl81);
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.txt_BILL_CODE);
            this.panelControl2.Controls.Add(this.txt_AfterDeductionsBalance);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.txt_AdvanceBalance);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.txt_REMARK);
            this.panelControl2.Controls.Add(this.lbl_REMARK);
            this.panelControl2.Controls.Add(this.lbl_GOODS_PAYMENT);
            this.panelControl2.Controls.Add(this.txt_OTHER_FEE1);
            this.panelControl2.Controls.Add(this.txt_WEIGHT);
            this.panelControl2.Controls.Add(this.ube_DESTINATION);
            this.panelControl2.Controls.Add(this.ck_BL_UNTREAD_PIECE_ID);
            this.panelControl2.Controls.Add(this.ck_BL_RETURN_BILL_ID);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.lbl_TOPAYMENT);
            this.panelControl2.Controls.Add(this.txt_PIECE);
            this.panelControl2.Controls.Add(this.txt_OTHER_FEE2);
            this.panelControl2.Controls.Add(this.ube_PRE_OR_NEXT_STATION);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 33);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1232, 117);
            this.panelControl2.TabIndex = 0;
            // 
            // ube_TRUCK_NUM
            // 
            this.ube_TRUCK_NUM.Config = null;
            this.ube_TRUCK_NUM.ConnectTxt = null;
            this.ube_TRUCK_NUM.Location = new System.Drawing.Point(572, 83);
            this.ube_TRUCK_NUM.Name = "ube_TRUCK_NUM";
            this.ube_TRUCK_NUM.Properties.Appearance.Options.UseFont = true;
            this.ube_TRUCK_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_TRUCK_NUM.Result = null;
            this.ube_TRUCK_NUM.Searchcolumn = null;
            this.ube_TRUCK_NUM.Showtextcolumn = null;
            this.ube_TRUCK_NUM.Size = new System.Drawing.Size(92, 20);
            this.ube_TRUCK_NUM.SourceData = null;
            this.ube_TRUCK_NUM.TabIndex = 10;
            this.ube_TRUCK_NUM.Tag = "TRUCK_NUM";
            this.ube_TRUCK_NUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(487, 86);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(79, 14);
            this.labelControl81.TabIndex = 212;
            this.labelControl81.Text = "车牌号(Crtl+X)";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEdit14);
            this.groupControl1.Controls.Add(this.ck_GetFee);
            this.groupControl1.Controls.Add(this.checkEdit9);
            this.groupControl1.Controls.Add(this.ck_SumWEIGHT);
            this.groupControl1.Controls.Add(this.ck_WATCH);
            this.groupControl1.Controls.Add(this.ck_PRE_OR_NEXT_STATION);
            this.groupControl1.Controls.Add(this.ck_WEIGHT_NoReturn);
            this.groupControl1.Controls.Add(this.ck_BL_RETURN_WRITE_ID);
            this.groupControl1.Controls.Add(this.ck_OnlyScan);
            this.groupControl1.Controls.Add(this.ck_WEIGHT_INTO);
            this.groupControl1.Controls.Add(this.ck_BL_NO_INPUT_BILL_ID);
            this.groupControl1.Controls.Add(this.ck_BILL);
            this.groupControl1.Location = new System.Drawing.Point(670, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(390, 111);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "配置";
            // 
            // checkEdit14
            // 
            this.checkEdit14.EditValue = true;
            this.checkEdit14.Location = new System.Drawing.Point(17, 88);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "非运单发放网点不产生到件记录";
            this.checkEdit14.Size = new System.Drawing.Size(203, 19);
            this.checkEdit14.TabIndex = 11;
            this.checkEdit14.Tag = "";
            // 
            // ck_GetFee
            // 
            this.ck_GetFee.EditValue = true;
            this.ck_GetFee.Location = new System.Drawing.Point(17, 71);
            this.ck_GetFee.Name = "ck_GetFee";
            this.ck_GetFee.Properties.Caption = "计算费用";
            this.ck_GetFee.Size = new System.Drawing.Size(96, 19);
            this.ck_GetFee.TabIndex = 9;
            this.ck_GetFee.Tag = "";
            // 
            // checkEdit9
            // 
            this.checkEdit9.EditValue = true;
            this.checkEdit9.Location = new System.Drawing.Point(122, 54);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "不打印子单";
            this.checkEdit9.Size = new System.Drawing.Size(110, 19);
            this.checkEdit9.TabIndex = 7;
            this.checkEdit9.Tag = "";
            // 
            // ck_SumWEIGHT
            // 
            this.ck_SumWEIGHT.EditValue = true;
            this.ck_SumWEIGHT.Enabled = false;
            this.ck_SumWEIGHT.Location = new System.Drawing.Point(252, 54);
            this.ck_SumWEIGHT.Name = "ck_SumWEIGHT";
            this.ck_SumWEIGHT.Properties.Caption = "子单重量累加到主单";
            this.ck_SumWEIGHT.Size = new System.Drawing.Size(135, 19);
            this.ck_SumWEIGHT.TabIndex = 8;
            this.ck_SumWEIGHT.Tag = "";
            // 
            // ck_WATCH
            // 
            this.ck_WATCH.EditValue = true;
            this.ck_WATCH.Location = new System.Drawing.Point(252, 37);
            this.ck_WATCH.Name = "ck_WATCH";
            this.ck_WATCH.Properties.Caption = "预付款不足警告";
            this.ck_WATCH.Size = new System.Drawing.Size(110, 19);
            this.ck_WATCH.TabIndex = 5;
            this.ck_WATCH.Tag = "";
            // 
            // ck_PRE_OR_NEXT_STATION
            // 
            this.ck_PRE_OR_NEXT_STATION.EditValue = true;
            this.ck_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(252, 20);
            this.ck_PRE_OR_NEXT_STATION.Name = "ck_PRE_OR_NEXT_STATION";
            this.ck_PRE_OR_NEXT_STATION.Properties.Caption = "上一站取寄件站";
            this.ck_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(110, 19);
            this.ck_PRE_OR_NEXT_STATION.TabIndex = 2;
            this.ck_PRE_OR_NEXT_STATION.Tag = "";
            // 
            // ck_WEIGHT_NoReturn
            // 
            this.ck_WEIGHT_NoReturn.EditValue = true;
            this.ck_WEIGHT_NoReturn.Enabled = false;
            this.ck_WEIGHT_NoReturn.Location = new System.Drawing.Point(122, 71);
            this.ck_WEIGHT_NoReturn.Name = "ck_WEIGHT_NoReturn";
            this.ck_WEIGHT_NoReturn.Properties.Caption = "录单重量大于电子称重量时，不回写重量";
            this.ck_WEIGHT_NoReturn.Size = new System.Drawing.Size(240, 19);
            this.ck_WEIGHT_NoReturn.TabIndex = 10;
            this.ck_WEIGHT_NoReturn.Tag = "";
            // 
            // ck_BL_RETURN_WRITE_ID
            // 
            this.ck_BL_RETURN_WRITE_ID.EditValue = true;
            this.ck_BL_RETURN_WRITE_ID.Enabled = false;
            this.ck_BL_RETURN_WRITE_ID.Location = new System.Drawing.Point(17, 54);
            this.ck_BL_RETURN_WRITE_ID.Name = "ck_BL_RETURN_WRITE_ID";
            this.ck_BL_RETURN_WRITE_ID.Properties.Caption = "重量回写运单";
            this.ck_BL_RETURN_WRITE_ID.Size = new System.Drawing.Size(110, 19);
            this.ck_BL_RETURN_WRITE_ID.TabIndex = 6;
            this.ck_BL_RETURN_WRITE_ID.Tag = "BL_RETURN_WRITE_ID";
            // 
            // ck_OnlyScan
            // 
            this.ck_OnlyScan.Location = new System.Drawing.Point(122, 37);
            this.ck_OnlyScan.Name = "ck_OnlyScan";
            this.ck_OnlyScan.Properties.Caption = "独立子单扫描";
            this.ck_OnlyScan.Size = new System.Drawing.Size(110, 19);
            this.ck_OnlyScan.TabIndex = 4;
            this.ck_OnlyScan.Tag = "";
            // 
            // ck_WEIGHT_INTO
            // 
            this.ck_WEIGHT_INTO.Location = new System.Drawing.Point(17, 37);
            this.ck_WEIGHT_INTO.Name = "ck_WEIGHT_INTO";
            this.ck_WEIGHT_INTO.Properties.Caption = "手工输入重量";
            this.ck_WEIGHT_INTO.Size = new System.Drawing.Size(110, 19);
            this.ck_WEIGHT_INTO.TabIndex = 3;
            this.ck_WEIGHT_INTO.Tag = "";
            this.ck_WEIGHT_INTO.CheckedChanged += new System.EventHandler(this.ck_WEIGHT_INTO_CheckedChanged);
            // 
            // ck_BL_NO_INPUT_BILL_ID
            // 
            this.ck_BL_NO_INPUT_BILL_ID.Location = new System.Drawing.Point(122, 20);
            this.ck_BL_NO_INPUT_BILL_ID.Name = "ck_BL_NO_INPUT_BILL_ID";
            this.ck_BL_NO_INPUT_BILL_ID.Properties.Caption = "未录单生成新运单";
            this.ck_BL_NO_INPUT_BILL_ID.Size = new System.Drawing.Size(120, 19);
            this.ck_BL_NO_INPUT_BILL_ID.TabIndex = 1;
            this.ck_BL_NO_INPUT_BILL_ID.Tag = "BL_NO_INPUT_BILL_ID";
            // 
            // ck_BILL
            // 
            this.ck_BILL.EditValue = true;
            this.ck_BILL.Location = new System.Drawing.Point(17, 20);
            this.ck_BILL.Name = "ck_BILL";
            this.ck_BILL.Properties.Caption = "带入运单资料";
            this.ck_BILL.Size = new System.Drawing.Size(110, 19);
            this.ck_BILL.TabIndex = 0;
            this.ck_BILL.Tag = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(356, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 14);
            this.labelControl3.TabIndex = 189;
            this.labelControl3.Text = "到付款(F3)";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(237, 46);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 14);
            this.labelControl7.TabIndex = 189;
            this.labelControl7.Text = "重量(F7)";
            // 
            // lbl_TOPAYMENT
            // 
            this.lbl_TOPAYMENT.Location = new System.Drawing.Point(237, 11);
            this.lbl_TOPAYMENT.Name = "lbl_TOPAYMENT";
            this.lbl_TOPAYMENT.Size = new System.Drawing.Size(47, 14);
            this.lbl_TOPAYMENT.TabIndex = 189;
            this.lbl_TOPAYMENT.Text = "件数(F6)";
            // 
            // txt_PIECE
            // 
            this.txt_PIECE.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_PIECE.Location = new System.Drawing.Point(290, 8);
            this.txt_PIECE.Name = "txt_PIECE";
            this.txt_PIECE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_PIECE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_PIECE.Properties.Mask.EditMask = "n2";
            this.txt_PIECE.Properties.MaxLength = 10;
            this.txt_PIECE.Size = new System.Drawing.Size(60, 20);
            this.txt_PIECE.TabIndex = 2;
            this.txt_PIECE.Tag = "PIECE";
            this.txt_PIECE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_OTHER_FEE2
            // 
            this.txt_OTHER_FEE2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_OTHER_FEE2.Location = new System.Drawing.Point(421, 8);
            this.txt_OTHER_FEE2.Name = "txt_OTHER_FEE2";
            this.txt_OTHER_FEE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_OTHER_FEE2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_OTHER_FEE2.Properties.Mask.EditMask = "n2";
            this.txt_OTHER_FEE2.Properties.MaxLength = 10;
            this.txt_OTHER_FEE2.Size = new System.Drawing.Size(60, 20);
            this.txt_OTHER_FEE2.TabIndex = 3;
            this.txt_OTHER_FEE2.Tag = "OTHER_FEE2";
            this.txt_OTHER_FEE2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_PRE_OR_NEXT_STATION
            // 
            this.ube_PRE_OR_NEXT_STATION.Config = null;
            this.ube_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(91, 8);
            this.ube_PRE_OR_NEXT_STATION.Name = "ube_PRE_OR_NEXT_STATION";
            this.ube_PRE_OR_NEXT_STATION.Properties.Appearance.Options.UseFont = true;
            this.ube_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PRE_OR_NEXT_STATION.Result = null;
            this.ube_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 20);
            this.ube_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_PRE_OR_NEXT_STATION.TabIndex = 1;
            this.ube_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.ube_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Location = new System.Drawing.Point(26, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(59, 14);
            this.labelControl4.TabIndex = 59;
            this.labelControl4.Text = "目的地(F5)";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl2.Location = new System.Drawing.Point(14, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 14);
            this.labelControl2.TabIndex = 59;
            this.labelControl2.Text = "上一网点(F2)";
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 300;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_ScanCome;
            this.curDataSource1.CurGridView = this.gv_ScanCome;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmElectronComeScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1232, 500);
            this.Controls.Add(this.gc_ScanCome);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmElectronComeScan";
            this.Text = "电子称到";
            this.Load += new System.EventHandler(this.FrmElectronComeScan_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmElectronRecScan_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanCome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanCome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AfterDeductionsBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AdvanceBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_FEE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_UNTREAD_PIECE_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_RETURN_BILL_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LISTING_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_CLASSTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_GOODS_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FAST_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_TRUCK_NUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_GetFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SumWEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WATCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WEIGHT_NoReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_RETURN_WRITE_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_OnlyScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WEIGHT_INTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NO_INPUT_BILL_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_FEE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
