/*
 * Loads lookup tables from the local SQLite store into the filter pickers when the form opens,
 * then on a search builds a dictionary of filter values, turns it into JSON and sends it to a
 * server query chosen by the search mode. There are two modes: when one of the code checkboxes is
 * ticked, only the pasted codes are sent; otherwise a date range, a required scan type and any
 * filled optional pickers are sent, and the scan type picks the server method. Results land in
 * dt_scan, which is bound to the grid through curDataSource1, and Export and the grid both read
 * that shared table. The five code checkboxes clear each other, so at most one is ticked when
 * Serach reads them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

//功能文件(高级业务) 

namespace TALTARIA
{
    public partial class FrmScanRecordQueryContract : BaseFrm
    {
        /// <summary>
        /// Lookup tables are filled in Load and handed to the pickers; dt_scan alone changes after
        /// that, once per successful search.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dtdestination = new DataTable();
        DataTable dt_site = new DataTable();
        DataTable ds_emp = new DataTable();
        DataTable dt_truck = new DataTable();
        DataTable dt_scantype = new DataTable();
        /// <summary>
        /// Holds only the TAB_SITE rows whose SITE_NAME equals the current user's own site; used to
        /// narrow the scan-site picker for site users.
        /// </summary>
        DataTable dt_stieX = new DataTable();
        /// <summary>
        /// Starts as an empty table with no columns; Serach either clears its rows or swaps it for
        /// the table the server returned.
        /// </summary>
        DataTable dt_scan = new DataTable();
        
        public FrmScanRecordQueryContract()
        {
            InitializeComponent();
        }

        //装载时查询详细信息
        private void FrmScanRecordQuery_Load(object sender, EventArgs e)
        {
            //开始时间
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            //结束时间
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //网点信息--上/下一网点、寄件网点
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // Each picker is configured only when its table has rows; with an empty table the
            // picker keeps the null settings from the designer.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                ube_SEND_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            //未知网点
            string ownerSite = BaseInfoCommon.CurrentUser.OWNER_SITE == null ? null : BaseInfoCommon.CurrentUser.OWNER_SITE.Replace("'", "''");
            dt_stieX = sqlitehelper.GetSqliteData("TAB_SITE", " and SITE_NAME = '" + ownerSite + "'");

            // Users whose TYPE contains "网点" get a scan-site picker over their own site only; all
            // other users can pick from every site.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                if (Utility.GetRowCount(dt_stieX) > 0)
                    ube_SCAN_SITE.SetButtonEditConfig(dt_stieX, LocalDataType.TAB_SITE);
            }
            else
            {
                if (Utility.GetRowCount(dt_site) > 0)
                    ube_SCAN_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            //扫描类型
            dt_scantype = sqlitehelper.GetSqliteData("TAB_SCAN_TYPE");
            if (Utility.GetRowCount(dt_scantype) > 0)
            {
                Utility.SetCombox(dt_scantype, "TYPE_NAME", cbo_SCAN_TYPE);
            }

            //员工信息
            ds_emp = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_TYPE = '承包区' ");
            if (Utility.GetRowCount(ds_emp) > 0)
            {
                ube_DISPATCH_OR_SEND_MAN.SetButtonEditConfig(ds_emp, LocalDataType.TAB_EMPLOYEE);
                ube_SCAN_MAN.SetButtonEditConfig(ds_emp, LocalDataType.TAB_EMPLOYEE);
            }

            //班车编号
            dt_truck = sqlitehelper.GetSqliteData("TAB_TRUCK_PLATE");
            if (Utility.GetRowCount(dt_truck) > 0)
            {
                ube_TRUCK_NUM.SetButtonEditConfig(dt_truck, LocalDataType.TAB_TRUCK_PLATE);
            }

            
            //目的地
            dtdestination = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            if (Utility.GetRowCount(dtdestination) > 0)
            {
                ube_DESTINATION.SetButtonEditConfig(dtdestination, LocalDataType.TAB_DESTINATION);
            }
        }


        //查询方法
        public override void Serach()
        {
            // Any exception in either branch, such as a date parse failure, lands in the catch at
            // the end, which logs it and shows its message instead of letting it escape the
            // toolbar call.
            try
            {
                Dictionary<string, string> saveHead = new Dictionary<string, string>();
                //运单编号、袋号/主单号、子单号、清单编号、转出单号
                if (ck_BILL_CODE.Checked || ck_OWNER_BAG_NO.Checked || ck_SUB_BILL_CODE.Checked || ck_LISTING_CODE.Checked || ck_TRANSFERE_BILL_CODE.Checked)
                {
                    string field = string.Empty;
                    // The checkbox handlers leave at least one box ticked here, so field always
                    // gets a Tag value; if several were ever ticked, this fixed order decides
                    // which wins.
                    if (ck_BILL_CODE.Checked)     //运单编号
                    {
                        field = ck_BILL_CODE.Tag.ToString();
                    }
                    else if (ck_OWNER_BAG_NO.Checked)    //袋号/主单号
                    {
                        field = ck_OWNER_BAG_NO.Tag.ToString();
                    }
                    else if (ck_SUB_BILL_CODE.Checked)   //子单号
                    {
                        field = ck_SUB_BILL_CODE.Tag.ToString();
                    }
                    else if (ck_LISTING_CODE.Checked)   //清单编号
                    {
                        field = ck_LISTING_CODE.Tag.ToString();
                    }
                    else if (ck_TRANSFERE_BILL_CODE.Checked) //转出单号
                    {
                        field = ck_TRANSFERE_BILL_CODE.Tag.ToString();
                    }
                    //编号
                    if (!string.IsNullOrWhiteSpace(memo_BILL_CODE.Text))
                    {
                        // Lines splits the memo text by line, so each pasted code becomes one
                        // entry.
                        string[] lines = memo_BILL_CODE.Lines;   //批遍数组
                        StringBuilder strBill = new StringBuilder();
                        foreach (var item in lines)
                        {
                            strBill.AppendFormat("{0},", item);
                        }
                        // Trim(',') strips commas only at the two ends; for input "A1", "A2" and a
                        // trailing empty line, the builder holds "A1,A2,," and this yields
                        // "A1,A2".
                        string strBillCode = strBill.ToString().Trim(',');    //去掉后面的逗号
                        // In code mode the dictionary carries this single key, for example
                        // BILL_CODE mapped to "A1,A2", and nothing else.
                        saveHead.Add(field, strBillCode);
                        #region 任务一：拿到SQL json
                        string sqlJson = JsonConvertHelper.DicToTableJson(saveHead, "TAB_SCAN_QRY");
                        DataSet ds1 = HttpHelper.TransData(ServerName.OWNERAPP, MethodName.qryTAB_SCAN_RECORD, sqlJson);
                        #endregion
                        if (Utility.IsTranOK(ds1))
                        {
                            // An empty result clears only the rows of the current table and keeps
                            // its columns, so the grid shows no rows but keeps its layout; a
                            // non-empty result replaces the table.
                            if (Utility.GetRowCount(ds1.Tables[0]) == 0)
                            {
                                dt_scan.Rows.Clear();
                            }
                            else
                            {
                                dt_scan = ds1.Tables[0];
                            }
                            // The filter is removed before the new source is bound, so an earlier
                            // grid filter cannot hide rows of the new result.
                            curDataSource1.RemoveFilter();
                            curDataSource1.DataSource = dt_scan;
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // On a failed transfer the grid keeps its previous data, and Istool is
                            // set to false before returning.
                            Istool = false;
                            return;
                        }
                    }
                    else
                    {
                        // The message names whichever code type is ticked, using the same order as
                        // the field selection above.
                        if (ck_BILL_CODE.Checked)     //运单编号
                        {
                            XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK);
                        }
                        else if (ck_OWNER_BAG_NO.Checked)    //袋号/主单号
                        {
                            XtraMessageBox.Show("请输入袋号/主单号！", "系统提示", MessageBoxButtons.OK);
                        }
                        else if (ck_SUB_BILL_CODE.Checked)   //子单号
                        {
                            XtraMessageBox.Show("请输入子单号！", "系统提示", MessageBoxButtons.OK);
                        }
                        else if (ck_LISTING_CODE.Checked)   //清单编号
                        {
                            XtraMessageBox.Show("请输入清单编号！", "系统提示", MessageBoxButtons.OK);
                        }
                        else if (ck_TRANSFERE_BILL_CODE.Checked) //转出单号
                        {
                            XtraMessageBox.Show("请输入转出单号！", "系统提示", MessageBoxButtons.OK);
                        }
                        memo_BILL_CODE.Focus();
                        return;
                    }
                }
                else
                {
                    // Tells the server which column the beginDate/endDate range applies to.
                    saveHead.Add("timeColumn", "SCAN_DATE");  //时间名称
                    //验证时间不为空
                    string TimeStart = date_Start.Text;
                    string TimeEnd = date_End.Text;
                    if (string.IsNullOrWhiteSpace(TimeStart) || string.IsNullOrWhiteSpace(TimeEnd))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                        date_Start.Focus();
                        return;
                    }

                    //验证时间
                    if (Convert.ToDateTime(TimeEnd) < Convert.ToDateTime(TimeStart))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                        date_End.Focus();
                        return;
                    }
                    // The date editors' Tags, beginDate and endDate, become the dictionary keys.
                    // Every key added in this branch is a distinct Tag, so Add does not throw; a
                    // new filter reusing a Tag would raise an ArgumentException into the catch.
                    saveHead.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());
                    saveHead.Add(date_End.Tag.ToString(), date_End.Text.Trim());
                    //网点
                    if (!string.IsNullOrWhiteSpace(ube_SCAN_SITE.Text))
                    {
                        saveHead.Add(ube_SCAN_SITE.Tag.ToString(), ube_SCAN_SITE.Text);
                    }
                    //扫描类型
                    string strScanToy = string.Empty;
                    // Scan type is the one required filter in date mode, because it selects which
                    // server method runs.
                    if (!string.IsNullOrWhiteSpace(cbo_SCAN_TYPE.Text.Trim()))
                    {
                        strScanToy = cbo_SCAN_TYPE.Text.Trim();
                    }
                    else
                    {
                        XtraMessageBox.Show("扫描类型必选！请选择", "系统提示", MessageBoxButtons.OK);
                        return;
                    }

                    

                    //扫描类型
                    saveHead.Add(cbo_SCAN_TYPE.Tag.ToString(), strScanToy);
                    //上\下站网点
                    if (!string.IsNullOrWhiteSpace(ube_PRE_OR_NEXT_STATION.Text))
                    {
                        saveHead.Add(ube_PRE_OR_NEXT_STATION.Tag.ToString(), ube_PRE_OR_NEXT_STATION.Text);
                    }
                    //收派件员
                    if (!string.IsNullOrWhiteSpace(ube_DISPATCH_OR_SEND_MAN.Text))
                    {
                        saveHead.Add(ube_DISPATCH_OR_SEND_MAN.Tag.ToString(), ube_DISPATCH_OR_SEND_MAN.Text);
                    }
                    //班车编号
                    if (!string.IsNullOrWhiteSpace(ube_TRUCK_NUM.Text))
                    {
                        saveHead.Add(ube_TRUCK_NUM.Tag.ToString(), ube_TRUCK_NUM.Text);
                    }
                    //寄件网点
                    if (!string.IsNullOrWhiteSpace(ube_SEND_SITE.Text))
                    {
                        saveHead.Add(ube_SEND_SITE.Tag.ToString(), ube_SEND_SITE.Text);
                    }
                    //目的地
                    if (!string.IsNullOrWhiteSpace(ube_DESTINATION.Text))
                    {
                        saveHead.Add(ube_DESTINATION.Tag.ToString(), ube_DESTINATION.Text);
                    }
                    //扫描员
                    if (!string.IsNullOrWhiteSpace(ube_SCAN_MAN.Text))
                    {
                        saveHead.Add(ube_SCAN_MAN.Tag.ToString(), ube_SCAN_MAN.Text);
                    }
                    //备注
                    if (!string.IsNullOrWhiteSpace(cbo_REMARK.Text))
                    {
                        saveHead.Add(cbo_REMARK.Tag.ToString(), cbo_REMARK.Text);
                    }

                    // Five server methods serve seven cases: "发件" and "回单发件" both go to the SEND
                    // query, "到件" and "回单到件" both go to COME, and any other text, including typed
                    // values, goes to OTHER.
                    DataSet ds1;
                    if (strScanToy == "收件")
                    {
                        //收件
                        string sqlJson = JsonConvertHelper.DicToTableJson(saveHead, "TAB_SCAN_QRY");
                        ds1 = HttpHelper.TransData(ServerName.OWNERAPP, MethodName.qryTAB_SCAN_RECORD_REC, sqlJson);
                    }
                    else if (strScanToy == "发件")
                    {
                        //发件
                        string sqlJson = JsonConvertHelper.DicToTableJson(saveHead, "TAB_SCAN_QRY"); 
                        ds1 = HttpHelper.TransData(ServerName.OWNERAPP, MethodName.qryTAB_SCAN_RECORD_SEND, sqlJson);
                    }
                    else if (strScanToy == "回单发件")
                    {
                        //回单发件
                        string sqlJson = JsonConvertHelper.DicToTableJson(saveHead, "TAB_SCAN_QRY"); 
                        ds1 = HttpHelper.TransData(ServerName.OWNERAPP, MethodName.qryTAB_SCAN_RECORD_SEND, sqlJson);
                    }
                    else if (strScanToy == "到件")
                    {
                        //到件
                        string sqlJson = JsonConvertHelper.DicToTableJson(saveHead, "TAB_SCAN_QRY");
                        ds1 = HttpHelper.TransData(ServerName.OWNERAPP, MethodName.qryTAB_SCAN_RECORD_COME, sqlJson);
                    }
                    else if (strScanToy == "回单到件")
                    {
                        //回单到件
                        string sqlJson = JsonConvertHelper.DicToTableJson(saveHead, "TAB_SCAN_QRY"); 
                        ds1 = HttpHelper.TransData(ServerName.OWNERAPP, MethodName.qryTAB_SCAN_RECORD_COME, sqlJson);
                    }
                    else if (strScanToy == "派件")
                    {
                        //派件
                        string sqlJson = JsonConvertHelper.DicToTableJson(saveHead, "TAB_SCAN_QRY");
                        ds1 = HttpHelper.TransData(ServerName.OWNERAPP, MethodName.qryTAB_SCAN_RECORD_DISP, sqlJson);
                    }
                    else
                    {
                        //其他
                        string sqlJson = JsonConvertHelper.DicToTableJson(saveHead, "TAB_SCAN_QRY"); 
                        ds1 = HttpHelper.TransData(ServerName.OWNERAPP, MethodName.qryTAB_SCAN_RECORD_OTHER, sqlJson);
                    }

                    // The result handling matches the code-mode branch: clear or replace dt_scan,
                    // drop the filter, then rebind.
                    if (Utility.IsTranOK(ds1))
                    {
                        if (Utility.GetRowCount(ds1.Tables[0]) == 0)
                        {
                            dt_scan.Rows.Clear();
                        }
                        else
                        {
                            dt_scan = ds1.Tables[0];
                        }
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_scan;
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Istool = false;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception, then shows the user only its message.
                LogHelper.Error("查询方法报错：", ex);
                //错误信息
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //清空
        private void btn_clear_Click(object sender, EventArgs e)
        {
            // Empties the code list only; checkbox states and the grid are left unchanged.
            memo_BILL_CODE.Text = string.Empty;
        }


        //退出
        public override void Exit()
        {
            // Called from outside the form as an override; it simply closes this window.
            this.Close();
        }

        //导出
        public override void Export()
        {
            // Exports whatever curDataSource1 currently holds, which is the last bound dt_scan,
            // and passes the form's Name, "FrmScanRecordQueryContract".
            curDataSource1.ExportData(this.Name);
        }

        #region 勾选运单编号、袋号/主单号、子单号、清单编号、转出单号
        //运单编号
        private void ck_BILL_CODE_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the other boxes fires their CheckedChanged handlers, but those do nothing
            // because their own box is now unchecked, so there is no cascade. Unticking a box
            // clears nothing, so all five can be off, which selects date mode.
            if (ck_BILL_CODE.Checked)
            {
                ck_OWNER_BAG_NO.Checked = false;     //袋号/主单号
                ck_SUB_BILL_CODE.Checked = false;    //子单号
                ck_LISTING_CODE.Checked = false;     //清单编号
                ck_TRANSFERE_BILL_CODE.Checked = false;//转出单号
            }
        }

        //袋号/主单号
        private void ck_OWNER_BAG_NO_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusivity rule as the bill-code handler, applied from the bag/master-number
            // box.
            if (ck_OWNER_BAG_NO.Checked)
            {
                ck_BILL_CODE.Checked = false;       //运单编号
                ck_SUB_BILL_CODE.Checked = false;    //子单号
                ck_LISTING_CODE.Checked = false;     //清单编号
                ck_TRANSFERE_BILL_CODE.Checked = false;//转出单号
            }
        }

        //子单号
        private void ck_SUB_BILL_CODE_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusivity rule, applied from the sub-bill box.
            if (ck_SUB_BILL_CODE.Checked)
            {
                ck_BILL_CODE.Checked = false;       //运单编号
                ck_OWNER_BAG_NO.Checked = false;    //袋号/主单号
                ck_LISTING_CODE.Checked = false;     //清单编号
                ck_TRANSFERE_BILL_CODE.Checked = false;//转出单号
            }
        }

        //清单编号
        private void ck_LISTING_CODE_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusivity rule, applied from the listing-code box.
            if (ck_LISTING_CODE.Checked)
            {
                ck_BILL_CODE.Checked = false;       //运单编号
                ck_OWNER_BAG_NO.Checked = false;    //袋号/主单号
                ck_SUB_BILL_CODE.Checked = false;       //子单号
                ck_TRANSFERE_BILL_CODE.Checked = false;//转出单号
            }
        }

        //转出单号
        private void ck_TRANSFERE_BILL_CODE_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusivity rule, applied from the transfer-code box; together the five
            // handlers keep at most one box ticked.
            if (ck_TRANSFERE_BILL_CODE.Checked)
            {
                ck_BILL_CODE.Checked = false;       //运单编号
                ck_OWNER_BAG_NO.Checked = false;    //袋号/主单号
                ck_SUB_BILL_CODE.Checked = false;       //子单号
                ck_LISTING_CODE.Checked = false;     //清单编号
            }
        }
        #endregion

    }

}
