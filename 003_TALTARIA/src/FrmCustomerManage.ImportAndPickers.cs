/*
 * Builds the customer DataTable schema, generates new customer codes from the Market server's
 * current highest code per site, and validates the required editor fields. It also imports Excel
 * rows into dt_Customer after checking each row's site and balance mode against the lookup tables.
 * The picker handlers open FrmCutSearchCombox over a lookup table and write the chosen values into
 * the focused gv_Customer row. The province Leave handlers rebuild the city dropdowns from
 * listArr, and strPro holds the last province handled so an unchanged province does nothing. A
 * flag value of 1 makes leaving the site editor regenerate the code and blocks Import until the
 * new data is saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    public partial class FrmCustomerManage : BaseFrm
    {
        /// <summary>
        /// Clears dt_Customer and rebuilds its schema; columns given System.Double hold money
        /// amounts or 0/1 switches, and every other column takes the default string type.
        /// </summary>
        private void CreateColumn()
        {
            dt_Customer.Columns.Clear();
            dt_Customer.Columns.Add("CUSTOMER_CODE");//客户编号
            dt_Customer.Columns.Add("CUSTOMER_NAME");//客户简称
            dt_Customer.Columns.Add("CUSTOMER_FULL_NAME");//客户全称
            dt_Customer.Columns.Add("CUSTOMER_BALANCE_MODE");//结算类型
            dt_Customer.Columns.Add("CUSTOMER_LINKMAN");//联系人
            dt_Customer.Columns.Add("CUSTOMER_PHONE1");//电话1
            dt_Customer.Columns.Add("CUSTOMER_PHONE2");//电话2
            dt_Customer.Columns.Add("CUSTOMER_FAX");//传真
            dt_Customer.Columns.Add("CUSTOMER_ADDRESS");//地址
            dt_Customer.Columns.Add("CUS_SEND_ADDRESS");//寄件地址
            dt_Customer.Columns.Add("CUSTOMER_OWNER_SITE");//所属网点
            dt_Customer.Columns.Add("CUSTOMER_REBATE", System.Type.GetType("System.Double"));//客户提成
            dt_Customer.Columns.Add("BALANCE_PASSWORD");//结算密码
            dt_Customer.Columns.Add("CUSTOMER_TYPE");//客户类型
            dt_Customer.Columns.Add("OPERATION_EMPLOYEE");//业务员
            dt_Customer.Columns.Add("EMPLOYEE_CODE");//营业员编号
            dt_Customer.Columns.Add("POST_CODE");//邮编
            dt_Customer.Columns.Add("BANK_CODE");//银行账号
            dt_Customer.Columns.Add("BANK_NAME");//开户行
            dt_Customer.Columns.Add("BANK_ADDRESS");//开户行地址
            dt_Customer.Columns.Add("BL_MESSAGE", System.Type.GetType("System.Double"));//是否短信通知
            dt_Customer.Columns.Add("PK_ID");//主键
            dt_Customer.Columns.Add("HOLDER");//持卡人
            dt_Customer.Columns.Add("ID_CODE");//身份证号
            dt_Customer.Columns.Add("REMARK");//备注
            dt_Customer.Columns.Add("BL_VIP", System.Type.GetType("System.Double"));//是否大客户类型
            dt_Customer.Columns.Add("BL_BACK", System.Type.GetType("System.Double"));//是否返单
            dt_Customer.Columns.Add("FIELD_MAN");//客服
            dt_Customer.Columns.Add("FINANCE_LINKMAN");//财务联系人
            dt_Customer.Columns.Add("BANK_SUB");//联行号
            dt_Customer.Columns.Add("PROV");//省
            dt_Customer.Columns.Add("CITY");//市
            dt_Customer.Columns.Add("LOW_MONEY", System.Type.GetType("System.Double"));//起步价 20140819 大客户
            dt_Customer.Columns.Add("GOODS_RATE", System.Type.GetType("System.Double"));//保价费 20140819
            dt_Customer.Columns.Add("REBATE_TIME");//返单时间
            dt_Customer.Columns.Add("BACK_CODE");//返单客户
            dt_Customer.Columns.Add("BL_OPEN", System.Type.GetType("System.Double"));//开单必填项 
            dt_Customer.Columns.Add("BL_NOCHECK", System.Type.GetType("System.Double"));//开单受理单填写字段无需联系人审核
            dt_Customer.Columns.Add("BL_AUDIT", System.Type.GetType("System.Double"));//开单必须审核接单录入客户名称 20160427
            dt_Customer.Columns.Add("BL_NET", System.Type.GetType("System.Double"));//网上开单需派送员影响
            dt_Customer.Columns.Add("HACCOUNT_TYPE");//账户类型 CUSTOMER，SITE

            // Import fills this column from dt_Site using the row's site name.
            dt_Customer.Columns.Add("CUSTOMER_OWNER_SITECODE");//网点编号

            dt_Customer.Columns.Add("IsOk",System.Type.GetType("System.Double"));

        }

        /// <summary>
        /// 返回编码
        /// </summary>
        /// <param name="siteName">所属网点传值过来所属网点不为空时取传值过来的所属网点，为空时再从控件取值</param>
        /// <param name="siteCode">网点编号</param>
        public string GetCodeValue(string siteName, string siteCode)
        {
            // Any failure inside, including the server call, is logged and shown, and the method
            // returns null instead of a code.
            try
            {
                // Only when both arguments are blank does the site picker supply them; if only one
                // argument is given, the other stays as passed.
                if (string.IsNullOrWhiteSpace(siteName) && string.IsNullOrWhiteSpace(siteCode))
                {
                    if (cbe_CUSTOMER_OWNER_SITE1.Result != null && !cbe_CUSTOMER_OWNER_SITE1.Result.IsNull("SITE_NAME"))
                    {
                        siteName = cbe_CUSTOMER_OWNER_SITE1.Result["SITE_NAME"].ToString();
                        siteCode = cbe_CUSTOMER_OWNER_SITE1.Result["SITE_CODE"].ToString();
                    }
                }
                string value = string.Empty;

                Dictionary<string, string> dicPara = new Dictionary<string, string>();
                dicPara.Add("CUSTOMER_OWNER_SITE", siteName);
                // The server is asked for the highest existing customer code for this site, by
                // site name; siteCode is used only as the prefix of the result.
                string indata = JsonConvertHelper.DicToTableJson(dicPara, "TAB_CUSTOMER_QRY");
                DataSet dsResult = HttpHelper.TransData(ServerName.Market, MethodName.qryMaxCrCodeByCUSTOMER_OWNER_SITE, indata);
                if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)//真实查询成功并且有数据
                {
                    // A code shorter than four characters is treated like no code at all and falls
                    // back to siteCode + "0001".
                    if (!string.IsNullOrWhiteSpace(dsResult.Tables[0].Rows[0]["CUSTOMER_CODE"].ToString())
                        && dsResult.Tables[0].Rows[0]["CUSTOMER_CODE"].ToString().Length >= 4)
                    {
                        string tempValue = string.Empty;
                        long result = 0;

                        tempValue = dsResult.Tables[0].Rows[0]["CUSTOMER_CODE"].ToString();
                        // Only the last four characters are read as the running number, e.g.
                        // highest code "A0120035" gives "0035", which parses to 35.
                        tempValue = tempValue.Substring(tempValue.Length - 4, 4);

                        if (long.TryParse(tempValue, out result))
                        {
                            // With 35 the next number is 36, padded to "0036" and prefixed, so
                            // siteCode "A012" gives "A0120036"; at 9999 the sum 10000 is five
                            // digits and PadLeft leaves it as is.
                            value = (result + 1).ToString();
                            value = siteCode + value.PadLeft(4, '0');
                        }
                        else
                        {
                            // If the last four characters don't parse, e.g. "X099", only the last
                            // three are tried: "099" becomes 99, then 100, padded to "0100"; if
                            // this also fails, value stays empty.
                            tempValue = tempValue.Substring(tempValue.Length - 3, 3);
                            if (long.TryParse(tempValue, out result))
                            {
                                value = (result + 1).ToString();
                                value = siteCode + value.PadLeft(4, '0');
                            }
                        }
                    }
                    else
                    {
                        // An empty or short server code starts the site's numbering at 0001.
                        value = siteCode + "0001";
                    }

                }
                else
                {
                    // A failed query or an empty result also starts at 0001; with no site
                    // selected, siteCode is null and the result is just "0001".
                    value = siteCode + "0001";
                }

                return value;
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询客户编号报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Callers assign this return value straight to a text box, so after an error the
                // code box ends up with no text.
                return null;
            }
        }

        /// <summary>
        /// Each time focus leaves the site editor while flag is 1, the code box is overwritten with
        /// a fresh code for the selected site, so any manually typed code is replaced.
        /// </summary>
        private void cbe_SE_NAME_Leave(object sender, EventArgs e)
        {
            if (flag == 1)
            {
                // Passing null for both arguments makes GetCodeValue read the site from
                // cbe_CUSTOMER_OWNER_SITE1.
                txt_CUSTOMER_CODE1.Text = GetCodeValue(null, null);
            }
        }

        /// <summary>
        /// Copies the employee name from the employee picker into the operator box, or clears it
        /// when no employee with a name is selected.
        /// </summary>
        private void txt_E_CODE_Leave(object sender, EventArgs e)
        {
            if (cbe_EMPLOYEE_CODE.Result != null && !cbe_EMPLOYEE_CODE.Result.IsNull("EMPLOYEE_NAME"))
            {
                txt_OPERATION_EMPLOYEE.Text = cbe_EMPLOYEE_CODE.Result["EMPLOYEE_NAME"].ToString();
            }
            else
            {
                txt_OPERATION_EMPLOYEE.Text = string.Empty;
            }

        }

        //校验必填项
        private bool ValidateBox()
        {
            // Fields are checked in order: site, short name, balance mode; only the first empty
            // one is reported and focused before false is returned.
            if (string.IsNullOrWhiteSpace(cbe_CUSTOMER_OWNER_SITE1.Text))
            {
                XtraMessageBox.Show("所属网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbe_CUSTOMER_OWNER_SITE1.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txt_CUSTOMER_NAME1.Text))
            {
                XtraMessageBox.Show("客户简称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_CUSTOMER_NAME1.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cbe_CUSTOMER_BALANCE_MODE1.Text))
            {
                XtraMessageBox.Show("结算类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbe_CUSTOMER_BALANCE_MODE1.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Lets the user pick an employee from dt_emp; each dictionary entry pairs a Chinese
        /// caption with a dt_emp column name.
        /// </summary>
        private void eCodeIBE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                Dictionary<string, string> Paradic = new Dictionary<string, string>();
                Paradic.Add("员工编号", "EMPLOYEE_CODE");
                Paradic.Add("员工名称", "EMPLOYEE_NAME");

                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_emp, Paradic);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        // Both the code and the name are written, so the focused row's
                        // EMPLOYEE_CODE and OPERATION_EMPLOYEE stay consistent.
                        gv_Customer.SetFocusedRowCellValue(EMPLOYEE_CODE, frm.Result["EMPLOYEE_CODE"].ToString());
                        gv_Customer.SetFocusedRowCellValue(OPERATION_EMPLOYEE, frm.Result["EMPLOYEE_NAME"].ToString());
                    }
                }
                // The dialog is closed and disposed whatever the user chose, so a new instance is
                // built on every click.
                frm.Close();
                frm.Dispose();
            }
            else
            {
                dt_emp.Rows.Clear();
            }
        }

        /// <summary>
        /// Asks before closing when dt_Customer holds unsaved changes; choosing Cancel keeps the
        /// form open.
        /// </summary>
        public override void Exit()
        {
            // Commits the grid's in-progress edit into dt_Customer first; otherwise a cell still
            // being edited would not appear in GetChanges and the form could close without
            // warning.
            gv_Customer.UpdateCurrentRow();//结束当前正在编辑的行的编辑状态
            if (Utility.GetRowCount(dt_Customer.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }

            this.Close();
        }

        public override void Export()
        {
            // Export is passed the form's Name.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// Imports Excel rows into dt_Customer; invalid rows are skipped and listed in one warning
        /// at the end, and valid rows are still kept.
        /// </summary>
        public override void Import()
        {
            try
            {
                // Import is refused while flag is 1, so new unsaved rows are not mixed with
                // imported ones.
                if (flag == 1)
                {
                    XtraMessageBox.Show("请先保存新增的数据，再导入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                StringBuilder strValie = new StringBuilder();
                // Clone copies only dt_Customer's columns and types, so the import dialog fills an
                // empty table with the same schema.
                DataTable ipdt = dt_Customer.Clone();

                // The code column is hidden while FrmExcelImport works with gv_Customer and shown
                // again after the dialog returns.
                CUSTOMER_CODE.Visible = false;

                FrmExcelImport frm = new FrmExcelImport();
                frm.View = gv_Customer;
                frm.Gdt = ipdt;
                frm.ShowDialog();
                frm.Dispose();
                CUSTOMER_CODE.Visible = true;
                // rowNum counts every imported row, skipped ones included, so the numbers in the
                // messages match the row order of the Excel data.
                int rowNum = 0;

                if (Utility.GetRowCount(ipdt) > 0)
                {
                    foreach (DataRow drNew in ipdt.Rows)
                    {
                        rowNum++;
                        // A row without a customer name is reported and not imported.
                        if (string.IsNullOrWhiteSpace(drNew["CUSTOMER_NAME"].ToString()))
                        {
                            strValie.Append("行号" + rowNum + "：客户名称不能为空！\n");
                        }
                        else
                        {
                            DataRow[] dr;

                            // The site check runs only when dt_Site has rows; with an empty
                            // dt_Site, rows pass and CUSTOMER_OWNER_SITECODE stays empty.
                            if (Utility.GetRowCount(dt_Site) > 0)
                            {
                                // Single quotes are doubled for the Select filter expression, e.g.
                                // site "A'B" becomes SITE_NAME = 'A''B'; the first matching site
                                // supplies the code.
                                dr = dt_Site.Select(" SITE_NAME = '" + drNew["CUSTOMER_OWNER_SITE"].ToString().Replace("'", "''") + "'");
                                if (dr.Length > 0)
                                {
                                    drNew["CUSTOMER_OWNER_SITECODE"] = dr[0]["SITE_CODE"].ToString();
                                }
                                else
                                {
                                    strValie.Append("行号" + rowNum + "：的所属网点不存在！\n");
                                    continue;
                                }
                            }

                            // The balance mode only has to exist in dt_Type; the matched row
                            // itself is not used, and the check is skipped when dt_Type is empty.
                            if (Utility.GetRowCount(dt_Type) > 0)
                            {
                                dr = dt_Type.Select(" MODE_NAME = '" + drNew["CUSTOMER_BALANCE_MODE"].ToString().Replace("'", "''") + "'");
                                if (dr.Length > 0)
                                {

                                }
                                else
                                {
                                    strValie.Append("行号" + rowNum + "：的付款方式不存在！\n");
                                    continue;
                                }
                            }

                            //转换不是0和1的数字
                            if (string.IsNullOrWhiteSpace(drNew["BL_OPEN"].ToString()))
                                drNew["BL_OPEN"] = "0";
                            else
                                drNew["BL_OPEN"] = drNew["BL_OPEN"].ToString() == "已选择" ? "1" : "0";

                            // Each flag is stored as 0 or 1: empty becomes 0, exactly "已选择"
                            // becomes 1, and any other text also becomes 0.
                            if (string.IsNullOrWhiteSpace(drNew["BL_VIP"].ToString()))
                                drNew["BL_VIP"] = "0";
                            else
                                drNew["BL_VIP"] = drNew["BL_VIP"].ToString() == "已选择" ? "1" : "0";

                            if (string.IsNullOrWhiteSpace(drNew["BL_BACK"].ToString()))
                                drNew["BL_BACK"] = "0";
                            else
                                drNew["BL_BACK"] = drNew["BL_BACK"].ToString() == "已选择" ? "1" : "0";

                            if (string.IsNullOrWhiteSpace(drNew["BL_AUDIT"].ToString()))
                                drNew["BL_AUDIT"] = "0";
                            else
                                drNew["BL_AUDIT"] = drNew["BL_AUDIT"].ToString() == "已选择" ? "1" : "0";

                            if (string.IsNullOrWhiteSpace(drNew["BL_NET"].ToString()))
                                drNew["BL_NET"] = "0";
                            else
                                drNew["BL_NET"] = drNew["BL_NET"].ToString() == "已选择" ? "1" : "0";

                            // Only rows that passed every check reach here; ImportRow copies the
                            // row into dt_Customer, and isImport records that at least one row was
                            // added.
                            dt_Customer.ImportRow(drNew);
                            isImport = 1;

                        }
                    }

                    // All messages collected in the loop are shown together once, after the
                    // accepted rows are already in dt_Customer.
                    if (strValie != null && !string.IsNullOrWhiteSpace(strValie.ToString()))
                    {
                        XtraMessageBox.Show(strValie.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // The filter is removed before rebinding so the imported rows are not hidden
                    // by an earlier filter.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_Customer;

                }
            }
            catch (Exception ex) 
            {
                LogHelper.Error("导入客户报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //选择所有网点窗口
        private void rbtn_CUSTOMER_OWNER_SITE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Lets the user pick a site from dt_Site for the focused grid row; only SITE_NAME is
            // written, not the site code.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                Dictionary<string, string> Paradic = new Dictionary<string, string>();
                Paradic.Add("网点编号", "SITE_CODE");
                Paradic.Add("网点名称", "SITE_NAME");

                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_Site, Paradic);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        gv_Customer.SetFocusedRowCellValue(CUSTOMER_OWNER_SITE, frm.Result["SITE_NAME"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                dt_Site.Rows.Clear();
            }
        }

        //客服
        private void rbtn_FIELD_MAN_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Lets the user pick a customer service employee from dt_ownerEmp1; only the employee
            // name goes into FIELD_MAN.
            if (Utility.GetRowCount(dt_ownerEmp1) > 0)
            {
                Dictionary<string, string> Paradic = new Dictionary<string, string>();
                Paradic.Add("员工编号", "EMPLOYEE_CODE");
                Paradic.Add("员工名称", "EMPLOYEE_NAME");

                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_ownerEmp1, Paradic);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        gv_Customer.SetFocusedRowCellValue(FIELD_MAN, frm.Result["EMPLOYEE_NAME"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                dt_ownerEmp1.Rows.Clear();
            }
        }

        /// <summary>
        /// 20140819 大客户 省，城市下拉列表变更  省选择结束对应城市变更
        /// </summary>
        private void cbe_PROV_Leave(object sender, EventArgs e)
        {
            // Runs only when the province text is non-empty and differs from strPro, so leaving
            // the editor with the same province keeps the current city choices.
            if (!string.IsNullOrWhiteSpace(cbe_PROV.Text.Trim()) && strPro != cbe_PROV.Text.Trim())
            {
                cbox_CITY.Properties.Items.Clear();
                rbox_CITY.Items.Clear();

                List<string> proList = new List<string>();
                // Each listArr entry is a province name followed by its cities; the loop does not
                // stop at a match, so if a province appears twice, the last entry wins.
                foreach (string[] proArr in listArr)
                {
                    if (proArr[0].ToString() == cbe_PROV.Text.Trim())
                    {
                        proList = proArr.ToList<string>();
                        // Drops the province name at index 0 so only city names remain.
                        proList.RemoveAt(0);
                    }
                }

                // proList is never null here, so this block always runs; an unknown province
                // leaves both city lists empty and clears the city.
                if (proList != null)
                {
                    cbox_CITY.Text = string.Empty;
                    // The city is cleared in both the editor and the focused grid row so a city
                    // from the old province is not kept.
                    gv_Customer.SetFocusedRowCellValue(CITY, string.Empty);
                    cbox_CITY.Properties.Items.AddRange(proList);
                    rbox_CITY.Items.AddRange(proList);
                }

                // Remembering the province here is what makes the next Leave with the same
                // province skip the rebuild.
                strPro = cbe_PROV.Text.Trim();
            }
        }

        //20140819 大客户 省，城市下拉列表变更  省选择结束对应城市变更
        private void rbtn_PROV_Leave(object sender, EventArgs e)
        {
            // Same rebuild as cbe_PROV_Leave, but for the grid's in-place ComboBoxEdit, read from
            // sender; unlike that handler, this one compares the text without trimming.
            if (sender != null && sender is DevExpress.XtraEditors.ComboBoxEdit)
            {
                DevExpress.XtraEditors.ComboBoxEdit cbe = (DevExpress.XtraEditors.ComboBoxEdit)sender;
                if (!string.IsNullOrWhiteSpace(cbe.Text) && strPro != cbe.Text)
                {
                    cbox_CITY.Properties.Items.Clear();
                    rbox_CITY.Items.Clear();
                    List<string> proList = new List<string>();
                    foreach (string[] proArr in listArr)
                    {
                        if (proArr[0].ToString() == cbe.Text)
                        {
                            proList = proArr.ToList<string>();
                            proList.RemoveAt(0);
                        }
                    }

                    if (proList != null)
                    {
                        cbox_CITY.Text = string.Empty;
                        gv_Customer.SetFocusedRowCellValue(CITY, string.Empty);
                        cbox_CITY.Properties.Items.AddRange(proList);
                        rbox_CITY.Items.AddRange(proList);
                    }

                    strPro = cbe.Text;
                }
            }
        }

        //设置省集合
        private List<string> SetProList()
        {
            // Returns a new list of the 31 province-level names on each call, so callers may
            // change it freely.
            List<string> proList = new List<string>()
            {"北京","上海","天津","重庆","河北","山西","内蒙古","辽宁","吉林","黑龙江","江苏","浙江","安徽",
                "福建","江西","山东","河南","湖北","湖南","广东","广西","海南","四川","贵州","云南","西藏","陕西",
                "甘肃","宁夏","青海","新疆"
            };

            return proList;
        }

        //设置城市集合
        private List<string> SetCitylList()
        {
            // Returns a new flat list of city names on each call; the list does not link cities to
            // provinces, which listArr does for the province handlers.
            List<string> cityList = new List<string>(){"北京","上海","天津","重庆","涪陵市","万州市","黔江市","石家庄","张家口","承德","秦皇岛","唐山","廊坊",
"保定","沧州","衡水","邢台","邯郸","太原","大同","朔州","阳泉","长治","晋城","忻州","离石","晋中","临汾","运城","吕梁市",
"呼和浩特","包头","乌海","赤峰","海拉尔","乌兰浩特","通辽","锡林浩特","集宁","东胜","临河","阿拉善左旗","巴彦淖尔市","鄂尔多斯市"
,"呼伦贝尔市","乌兰察布市","锡林郭勒盟","兴安盟","沈阳","朝阳","阜新","铁岭","抚顺","本溪","辽阳","鞍山","丹东","大连","营口","盘锦","锦州",
"葫芦岛","长春","白城","松原","吉林","四平","辽源","通化","白山","延吉","延边州","哈尔滨","齐齐哈尔","黑河","大庆","伊春","鹤岗","佳木斯","双鸭山",
"七台河","鸡西","牡丹江","绥化","加格达奇","大兴安岭地区","南京","苏州","徐州","连云港","宿迁","淮安","盐城","扬州","泰州","南通","镇江","常州","无锡",
"杭州","湖州","嘉兴","舟山","宁波","绍兴","金华","台州","温州","丽水","衢州","合肥","宿州","淮北","阜阳","蚌埠","淮南","滁州","马鞍山","芜湖","铜陵",
"安庆","黄山","六安","巢湖","池州","贵池","宣城","亳州","福州","南平","三明","莆田","泉州","厦门","漳州","龙岩","宁德","福安","邵武","石狮","永安",
"武夷山","福清","南昌","九江","景德镇","鹰潭","新余","萍乡","赣州","上饶","临川","宜春","吉安","抚州","济南","聊城","德州","东营","淄博","潍坊","烟台",
"威海","青岛","日照","临沂","枣庄","济宁","泰安","莱芜","滨州","菏泽","郑州","三门峡","洛阳","焦作","新乡","鹤壁","安阳","濮阳","开封","商丘","许昌",
"漯河","平顶山","南阳","信阳","济源","周口","驻马店","武汉","十堰","襄阳","荆门","孝感","黄冈","鄂州","黄石","咸宁","荆州","宜昌","恩施","仙桃",
"潜江","随州市","广水","天门","长沙","张家界","常德","益阳","岳阳","株洲","湘潭","衡阳","郴州","永州","邵阳","怀化","娄底","吉首","广州","深圳","清远",
"韶关","河源","梅州","潮州","汕头","揭阳","汕尾","惠州","东莞","珠海","中山","江门","佛山","茂名","湛江","阳江","云浮","肇庆","南宁","桂林","柳州",
"贺州","玉林","钦州","北海","防城港","百色","河池","贵港","梧州","崇左市","来宾市","海口","三亚","儋州","琼海","文昌","万宁","五指山","东方","成都","广元",
"绵阳","德阳","南充","广安","遂宁","内江","乐山","自贡","泸州","宜宾","攀枝花","巴中","达州","资阳","雅安","西昌","阿坝州","眉山市","凉山州","甘孜州",
"贵阳","六盘水","遵义","毕节","铜仁","安顺","凯里","都匀","兴义","黔东南州","黔南州","黔西南州","昆明","曲靖","玉溪","丽江","昭通","普洱","临沧","保山",
"潞西","泸水","中甸","大理","楚雄","个旧","文山","景洪","红河","德宏州","迪庆州","西双版纳州","怒江州","拉萨","那曲","昌都","林芝","乃东","日喀则","噶尔",
"阿里地区","山南地区","樟木口岸","西安","延安","铜川","渭南","咸阳","宝鸡","汉中","榆林","商洛","安康","兰州","嘉峪关","白银","天水","酒泉","张掖","金昌",
"庆阳","平凉","定西","陇南","临夏","甘南藏族","武威市","银川","石嘴山","吴忠","固原","中卫市","西宁","平安","海晏","共和","同仁","玛沁","玉树","德令哈",
"果洛藏族自治州","海北藏族自治州","海东地区","海南藏族自治州","海西蒙古族藏族自治州","黄南藏族自治州","乌鲁木齐","克拉玛依",
"石河子","喀什","阿克苏","和田","吐鲁番","海南藏族自治州","哈密","阿图什","博乐","昌吉","库尔勒","伊犁","奎屯","塔城",
"阿勒泰","巴音郭楞蒙古自治州","博尔塔拉蒙古自治州","克孜勒苏柯尔克孜自治州","伊犁哈萨克自治州"};

            return cityList;
        }
    }
}
