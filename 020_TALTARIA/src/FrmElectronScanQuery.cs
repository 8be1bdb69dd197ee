/*
 * Queries scan records from a server and shows them in the grid. On load, site and employee tables
 * read from local SQLite configure the three lookup editors. Serach builds a dictionary of
 * filters, mostly keyed by the Tag strings set on the controls in the designer, serializes it
 * under "TAB_SCAN_QRY" and sends it to one of two server methods. The first DataTable of the reply
 * is kept in dt_scan and bound to curDataSource1, which drives the grid and Export. Renaming a
 * control's Tag therefore renames the parameter sent to the server.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmElectronScanQuery : BaseFrm
    {
        /// <summary>
        /// Reads local SQLite tables; used only on load to fill the lookup editors.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_Allsite = new DataTable();
        DataTable ds_emp = new DataTable();
        /// <summary>
        /// Holds the last result. It is bound to curDataSource1 and is only swapped for a new table
        /// when the server returns rows.
        /// </summary>
        DataTable dt_scan = new DataTable();
        public FrmElectronScanQuery()
        {
            InitializeComponent();
        }

        private void FrmDispList_Load(object sender, EventArgs e)
        {
            // The default range covers the whole current day, from midnight to 23:59:59, in the
            // same format as the editors' mask.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");
            // The lookups are configured only when the local table has rows; otherwise they keep
            // the null settings from the designer.
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                ube_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
                ube_SCAN_SITE.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }
            ds_emp = sqlitehelper.GetSqliteData("ownerEmployee");
            if (Utility.GetRowCount(ds_emp) > 0)
                ube_DISPATCH_OR_SEND_MAN.SetButtonEditConfig(ds_emp, LocalDataType.TAB_EMPLOYEE);
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> param_dict = new Dictionary<string, string>();
                // The bill-code search and the "全部" scan type use qryTAB_SCAN_ELECTRONIC with no
                // scan-type flag. Any other scan type goes to the else branch, which sends
                // scanTabFlag to qryTAB_SCAN_CSR_ELECTRONIC.
                if (ck_code.Checked || ("全部".Equals(cbo_SCAN_TYPE.Text)))
                {
                    // A checked ck_code takes precedence: only the code list is sent, and the
                    // dates, site, person and station are ignored.
                    if (ck_code.Checked)
                    {
                        if (!string.IsNullOrWhiteSpace(mme_code.Text))
                        {
                            // The lines are not trimmed. Trim(',') removes only commas at the
                            // ends, so the lines "A", "", "B" give "A,,B,", which becomes "A,,B".
                            String[] codes = mme_code.Lines;
                            StringBuilder sbuilder = new StringBuilder();
                            foreach (String code in codes)
                            {
                                sbuilder.AppendFormat("{0},", code);
                            }

                            String code_nums = sbuilder.ToString().Trim(',');

                            // The key is mme_code.Tag, which the designer sets to "BILL_CODE".
                            param_dict.Add(mme_code.Tag.ToString(), code_nums);
                        }
                        else
                        {

                            XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK);
                            mme_code.Focus();
                            return;
                        }
                    }
                    else if ("全部".Equals(cbo_SCAN_TYPE.Text))
                    {
                        // Sent alongside the date range, with SCAN_DATE as its value.
                        param_dict.Add("timeColumn", "SCAN_DATE");
                        String start_date = date_Start.Text;
                        String end_date = date_End.Text;
                        if (string.IsNullOrWhiteSpace(start_date) || string.IsNullOrWhiteSpace(end_date))
                        {
                            XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                            date_Start.Focus();
                            return;
                        }
                        else
                        {
                            // Convert.ToDateTime throws on text it cannot parse; the outer catch
                            // then logs and shows the message. An end equal to the start passes.
                            if (Convert.ToDateTime(end_date) < Convert.ToDateTime(start_date))
                            {
                                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                                date_End.Focus();
                                return;
                            }
                        }


                        // Dictionary.Add throws on a duplicate key, so each key must be added only
                        // once per path.
                        param_dict.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());
                        param_dict.Add(date_End.Tag.ToString(), date_End.Text.Trim());

                        //查询特定条件的货物
                        if (!string.IsNullOrWhiteSpace(ube_SCAN_SITE.Text))
                        {
                            param_dict.Add(this.ube_SCAN_SITE.Tag.ToString(), ube_SCAN_SITE.Text);
                        }
                        if (!string.IsNullOrWhiteSpace(ube_DISPATCH_OR_SEND_MAN.Text))
                        {
                            param_dict.Add(this.ube_DISPATCH_OR_SEND_MAN.Tag.ToString(), ube_DISPATCH_OR_SEND_MAN.Text);
                        }
                        
                        // The station text is trimmed before it is checked and sent, while the
                        // site and person texts are sent as typed.
                        if (!string.IsNullOrEmpty(ube_PRE_OR_NEXT_STATION.Text.Trim()))
                        {
                            param_dict.Add(this.ube_PRE_OR_NEXT_STATION.Tag.ToString(), ube_PRE_OR_NEXT_STATION.Text.Trim());
                        }
                    }
                    //转化为json格式
                    //向服务器请求
                    string param = JsonConvertHelper.DicToTableJson(param_dict, "TAB_SCAN_QRY");
                    DataSet dtDispList = HttpHelper.TransData(ServerName.K9UPS, MethodName.qryTAB_SCAN_ELECTRONIC, param);
                    if (Utility.IsTranOK(dtDispList))
                    {
                        // Tables[0] is read only after IsTranOK has accepted the reply.
                        if (Utility.GetRowCount(dtDispList.Tables[0]) == 0)
                        {
                            // An empty result clears the rows of the table already bound, so the
                            // grid keeps the columns of the previous result.
                            dt_scan.Rows.Clear();
                        }
                        else
                        {
                            dt_scan = dtDispList.Tables[0];
                        }
                        // The filter is removed before the table is reassigned to the data source.
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_scan;
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Istool is set to false only on a server failure, not on the validation
                        // returns above.
                        Istool = false;
                        return;
                    }
                }
                else
                {
                    //按照条件查询，按照时间查询
                    param_dict.Add("timeColumn", "SCAN_DATE");
                    String start_date = date_Start.Text;
                    String end_date = date_End.Text;
                    if (string.IsNullOrWhiteSpace(start_date) || string.IsNullOrWhiteSpace(end_date))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                        date_Start.Focus();
                        return;
                    }
                    else
                    {
                        if (Convert.ToDateTime(end_date) < Convert.ToDateTime(start_date))
                        {
                            XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                            date_End.Focus();
                            return;
                        }
                    }


                    param_dict.Add(date_Start.Tag.ToString(), date_Start.Text.Trim());
                    param_dict.Add(date_End.Tag.ToString(), date_End.Text.Trim());
                    // Text is mapped to flags: "收件" gives "3", "发件" gives "2" and "到件" gives "1".
                    // Any other text, or blank text, shows a message and returns before any
                    // request is made.
                    if (!string.IsNullOrWhiteSpace(cbo_SCAN_TYPE.Text) && !"全部".Equals(cbo_SCAN_TYPE.Text))
                    {
                        switch (cbo_SCAN_TYPE.Text)
                        {
                            case "收件":
                                param_dict.Add("scanTabFlag", "3");
                                break;
                            case "发件":
                                param_dict.Add("scanTabFlag", "2");
                                break;
                            case "到件":
                                param_dict.Add("scanTabFlag", "1");
                                break;
                            default:
                                XtraMessageBox.Show("必须选择扫描类型！", "系统提示", MessageBoxButtons.OK);
                                return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("必须选择扫描类型！", "系统提示", MessageBoxButtons.OK);
                        return;
                    }
                    //查询特定条件的货物
                    if (!string.IsNullOrWhiteSpace(ube_SCAN_SITE.Text))
                    {
                        param_dict.Add(this.ube_SCAN_SITE.Tag.ToString(), ube_SCAN_SITE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(ube_DISPATCH_OR_SEND_MAN.Text))
                    {
                        param_dict.Add(this.ube_DISPATCH_OR_SEND_MAN.Tag.ToString(), ube_DISPATCH_OR_SEND_MAN.Text);
                    }

                    if (!string.IsNullOrEmpty(ube_PRE_OR_NEXT_STATION.Text.Trim()))
                    {
                        param_dict.Add(this.ube_PRE_OR_NEXT_STATION.Tag.ToString(), ube_PRE_OR_NEXT_STATION.Text.Trim());
                    }
                    //查询
                    //向服务器请求
                    string param = JsonConvertHelper.DicToTableJson(param_dict, "TAB_SCAN_QRY");
                    // This branch uses a different server method from the first branch, but the
                    // same parameter table name.
                    DataSet dtDispList = HttpHelper.TransData(ServerName.K9UPS, MethodName.qryTAB_SCAN_CSR_ELECTRONIC, param);
                    if (Utility.IsTranOK(dtDispList))
                    {
                        if (Utility.GetRowCount(dtDispList.Tables[0]) == 0)
                        {
                            dt_scan.Rows.Clear();
                        }
                        else
                        {
                            dt_scan = dtDispList.Tables[0];
                        }
                        // This branch rebinds in the same way as the first branch: clear the
                        // filter, then assign dt_scan.
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_scan;
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in building or sending the query is logged and then shown to the
                // user. The grid keeps its previous data.
                LogHelper.Error("查询方法报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form's Name is passed to the export.
            curDataSource1.ExportData(this.Name);
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            // Only the code text is cleared. If ck_code stays checked, the next search asks again
            // for bill codes.
            mme_code.Text = string.Empty;
        }
        public override void Exit()
        {
            // Closes the form.
            Close();
        }


    }
}
