/*
 * Records one dispatch scan from the waybill box into the local scan table. The method checks the
 * code's text, then reloads this user's saved scans into ds_first to catch repeats. It then checks
 * the date, parcel type, listing number and courier fields in that order. When forecast matching
 * is on, a matched code leaves the forecast table and goes into dt_DispCode, and an unmatched one
 * is listed in txt_DispText after the user confirms. The filled row is saved through dt_add, and
 * the grid is rebound from a fresh reload before the box is cleared for the next scan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 线刺扫描
    /// </summary>
    public partial class FrmWiredSpearScanOperation : BaseFrm
    {
      #region
        /// <summary>
        /// 派件扫描增加行方法
        /// </summary>
        private void ScanDispAdd(DataRow row)
        {
            // The trimmed value is used throughout: in the repeat check, the forecast lookups and
            // the stored BILL_CODE.
            string code = txt_DISP_BILLCODE.Text.Trim();

            if(string.IsNullOrWhiteSpace(code))
            {
                XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);

                txt_DISP_BILLCODE.Focus();
            }
            else if(code.Contains("'") || code.Contains(".") || code.Contains("/") || code.Contains("<") || code.Contains(">"))
            {
                // The code is later placed inside quoted Select filter strings, so rejecting the
                // quote and the other listed characters keeps those filter expressions well
                // formed.
                XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);

                txt_DISP_BILLCODE.Focus();
            }
            else
            {
                // Loads only rows with this user's employee code, newest first, with quotes in the
                // code doubled because it is built into the filter text.
                ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));

                if(Utility.GetRowCount(ds_first) > 0)
                {
                    // A false result from RowFilter on these rows is treated as a repeat: error
                    // sound, message, and the text is selected so the next scan overwrites it.
                    if(RowFilter(ds_first.Tables[0], code) == false)
                    {
                        VoiceNewHelper.PlayError();

                        XtraMessageBox.Show("该单号已存在！", "系统提示", MessageBoxButtons.OK);

                        txt_DISP_BILLCODE.SelectAll();

                        txt_DISP_BILLCODE.Focus();

                        return;
                    }
                }

                // Only the first empty required field is reported and focused, and nothing is
                // saved until all four are filled.
                if(string.IsNullOrWhiteSpace(de_DISP_SCAN_DATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);

                    de_DISP_SCAN_DATE.Text = string.Empty;

                    de_DISP_SCAN_DATE.Focus();
                }
                else if(string.IsNullOrWhiteSpace(cbo_DISP_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);

                    cbo_DISP_FAST_TYPE.Text = string.Empty;

                    cbo_DISP_FAST_TYPE.Focus();
                }
                else if(string.IsNullOrWhiteSpace(txt_DISP_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);

                    txt_DISP_LISTING_CODE.Text = string.Empty;

                    txt_DISP_LISTING_CODE.Focus();
                }
                else if(string.IsNullOrWhiteSpace(ube_DISP_DISPATCH_OR_SEND_MAN.Text))
                {
                    XtraMessageBox.Show("派件员不能为空！", "系统提示", MessageBoxButtons.OK);

                    ube_DISP_DISPATCH_OR_SEND_MAN.Text = string.Empty;

                    ube_DISP_DISPATCH_OR_SEND_MAN.Focus();
                }
                else
                {
                    DataRow[] drs;

                    // Example: with forecast rows A and B, scanning B removes row B, rebinds the
                    // grid to the smaller table and collects B in dt_DispCode; scanning C asks
                    // whether to continue instead.
                    if(ck_DisForecast.Checked == true)
                    {
                        drs = dt_dispforecast.Select("BILL_CODE='" + code + "'");

                        if(drs.Length > 0)
                        {
                            dt_dispforecast.Rows.Remove(drs[0]);

                            gc_Dis.DataSource = dt_dispforecast;

                            //将单号收集到本地dt

                            DataRow dr = dt_DispCode.NewRow();

                            dr["BILL_CODE"] = code;

                            dt_DispCode.Rows.Add(dr);
                        }
                        else
                        {
                            if(XtraMessageBox.Show("详细：该单号不在预报之中,是否继续！", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                txt_DISP_BILLCODE.Text = string.Empty;

                                txt_DISP_BILLCODE.Focus();

                                return;
                            }

                            // An unexpected code that already exists among this user's scans stops
                            // here, so it is neither listed again nor saved.
                            if(Utility.GetRowCount(ds_first) > 0)
                            {
                                if(ds_first.Tables[0].Select("BILL_CODE='" + code + "'").Length > 0)
                                {
                                    return;
                                }
                            }

                            // Appends the unmatched code on its own line; existing text "X" plus a
                            // newline becomes "X", newline, "C", newline after scanning C.
                            StringBuilder sb = new StringBuilder();

                            sb.Append(txt_DispText.Text.Trim());

                            if(!string.IsNullOrEmpty(txt_DispText.Text)) sb.Append(Environment.NewLine);

                            sb.Append(code + Environment.NewLine);

                            txt_DispText.Text = sb.ToString();
                        }
                    }
                    //添加

                    row["LISTING_CODE"] = txt_DISP_LISTING_CODE.Text;
                    // The row is added to dt_add below, so the caller must create it with
                    // dt_add.NewRow(), or Rows.Add throws.
                    row["BILL_CODE"] = code;
                    // The picker text is parsed and rewritten in a fixed 24-hour pattern; for
                    // example, 3:05 PM becomes 15:05:00. Text that cannot be parsed throws here.
                    row["SCAN_DATE"] = Convert.ToDateTime(de_DISP_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                    row["SCAN_TYPE"] = "派件";
                    row["DISPATCH_OR_SEND_MAN"] = ube_DISP_DISPATCH_OR_SEND_MAN.Text;
                    row["FAST_TYPE"] = cbo_DISP_FAST_TYPE.Text;
                    row["REMARK"] = txt_DISP_REMARK.Text;
                    // Site, name and code come from the signed-in user and are not taken from the
                    // form.
                    row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    row["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    row["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    dt_add.Rows.Add(row);


                    // A result of zero takes the branch that builds the table from dt_add; any
                    // other value inserts into the existing table.
                    int count = sqlitebs.ValidateIsInt(TableName);
                    if(count == 0)
                    {
                        //新建表格
                        sqlitebs.AddNewTable(dt_add, TableName);

                        VoiceNewHelper.PlayOK();
                    }
                    else
                    {
                        int AddNum = 0;
                        try
                        {
                            sqlitebs.TableInsert(dt_add, TableName);
                            AddNum =1;
                        }
                        catch(Exception ex)
                        {
                            AddNum = 0;
                            dt_add.Clear();
                            throw ex;
                        }
                        if(AddNum>0)
                        {
                            VoiceNewHelper.PlayOK();
                        }
                        else
                        {
                            VoiceNewHelper.PlayError();
                        }
                    }

                    // Emptied so that the next call saves only its own row.
                    dt_add.Clear();
                    // Reloads after saving so the grid includes the new scan, and rewrites each
                    // SCAN_DATE in the same pattern used when saving.
                    ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
                    if(ds_first!=null)
                    {
                        foreach(DataRow dr in ds_first.Tables[0].Rows)
                        {
                            dr["SCAN_DATE"] = Convert.ToDateTime(dr["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                        }

                        //去除过滤条件
                        this.cds_disp.RemoveFilter();
                        // The filter is removed before rebinding so an earlier grid filter cannot
                        // hide the new scan.
                        this.cds_disp.DataSource = ds_first.Tables[0];

                        // Only the waybill and remark are cleared; date, type, listing and courier
                        // stay set for the next scan.
                        txt_DISP_BILLCODE.Text = string.Empty;
                        txt_DISP_BILLCODE.Focus();

                        //当扫描完成的时候就把寄件备注的内容给清除
                        txt_DISP_REMARK.Text = string.Empty;
                    }

                }
            }
        }
      #endregion
    }
}
