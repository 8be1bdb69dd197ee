/*
 * Collects the sub-bill codes for one waybill in a dialog and returns them as a comma-terminated
 * string. Each code is checked against the rule from Utility.GetSubBillRules and against the
 * server query qryTAB_BILL_SUB_SCAN. The caller passes the piece count and any codes already
 * known; Load seeds the grid table dt_add from them and sets the remaining counter txt_Number. The
 * Add button and the Enter key in txt_Code run the same entry logic, for either one code or a run
 * of consecutive numbers, and they finish the dialog once dt_add holds one row fewer than the
 * piece count. Row click, Update and Delete share the selected-row field index, and the counters
 * sum, lc_Count, lc_CountOld and txt_Number are recomputed after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Text.RegularExpressions;
namespace TALTARIA
{
    /// <summary>
    /// Dialog form derived from BaseFrm; strResult and Tab are the public results it fills before
    /// closing.
    /// </summary>
    public class FrmWayBillEntrySon : BaseFrm
    {
        /// <summary>
        /// Local SQLite access, used to read the saved prefix on Load and to drop that table on
        /// close.
        /// </summary>
        SQLiteBusiness sqlBuss = new SQLiteBusiness(true);
        /// <summary>
        /// Backing field for Tab; it is assigned the grid's data source, which is the same dt_add
        /// table, when entry finishes or a code already in the grid is entered again, and stays
        /// null before that.
        /// </summary>
        DataTable tab;
        /// <summary>
        /// Piece count exactly as passed to the constructor, and empty with the parameterless
        /// constructor. The entry and confirm handlers run double.Parse on it, which throws on
        /// empty or non-numeric text, so those handlers need a numeric count.
        /// </summary>
        string count = string.Empty;
        /// <summary>
        /// Exposes the finished table of sub-bill codes, whose single column is BILL_CODE_SUB.
        /// </summary>
        public DataTable Tab
        {
            get { return tab; }
        }
        /// <summary>
        /// Designer constructor; count stays empty, so Load expects zero codes and shows 0
        /// remaining.
        /// </summary>
        public FrmWayBillEntrySon()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Codes passed in by the caller; Load skips blank entries when it copies them into dt_add.
        /// </summary>
        string[] StrSub = new string[] { };
        /// <summary>
        /// Grid row handle last set by a row click or by Delete; Update writes the edited code back
        /// to this row, and it is 0 until one of those runs.
        /// </summary>
        int index = 0;
        int SubFlag = 0;
        /// <summary>
        /// Count minus one as text, set in Load. It is the number of codes the dialog expects and
        /// the base from which txt_Number is recomputed, so for count "5" it is "4".
        /// </summary>
        string str = string.Empty;
        /// <summary>
        /// number is the total piece count as text; strSubs are codes entered earlier, which are
        /// shown again in the grid.
        /// </summary>
        public FrmWayBillEntrySon(string number,string[] strSubs)
        {
            InitializeComponent();
            count = number;
            StrSub = strSubs;
        }
        /// <summary>
        /// Filled when entry completes: every BILL_CODE_SUB value followed by a comma, so codes
        /// Z100 and Z101 give "Z100,Z101,". It is only ever appended to within one form instance.
        /// </summary>
        public string strResult = "";
        /// <summary>
        /// Working table bound to the grid; Load gives it the one string column BILL_CODE_SUB, and
        /// Tab returns this same object.
        /// </summary>
        DataTable dt_add = new DataTable();
        private void FrmWayBillEntrySon_Load(object sender, EventArgs e)
        {
            // Restores the saved prefix: when T_BILL_SONCODE has rows, the first row's SONCODE
            // replaces the designer default "无".
            DataSet ds = this.sqlBuss.GetSqliteDataSet("T_BILL_SONCODE", "");
            if(Utility.GetRowCount(ds)>0)
            {
                this.cb_SonLogo.Text = ds.Tables[0].Rows[0]["SONCODE"].ToString();
            }
            // jian is count parsed with TryParse; it stays 0 when count is empty or not a number,
            // and it only decides whether earlier codes are reloaded.
            int jian = 0;
            int.TryParse(count, out jian);
            // Convert.ToInt32 throws on non-numeric text, unlike the TryParse above, so a
            // non-blank count must be numeric here.
            if (!string.IsNullOrWhiteSpace(count))
            {
                str = (Convert.ToInt32(count) - 1).ToString();
            }
            else 
            {
                // With no count, zero codes are expected.
                str = "0";
            }
            this.txt_Number.Text = str;
            // Both counters start at "0" with a fixed width of 20.
            lc_Count.Width = 20;
            lc_CountOld.Width = 20;
            lc_Count.Text = "0";
            lc_CountOld.Text = "0";
            // The column must exist before the grid binds and before any NewRow call in the entry
            // handlers.
            dt_add.Columns.Add("BILL_CODE_SUB");
            dt_add.TableName = "T_BUSS_BILLSUB";
            // Earlier codes are reloaded only when there is more than one piece; for count "1" the
            // grid starts empty and str is "0".
            if (jian > 1)
            {
                if (StrSub != null)
                {
                    foreach (string StrSubTemp in StrSub)
                    {
                        if (!string.IsNullOrWhiteSpace(StrSubTemp))
                        {
                            DataRow dr_AddRow = dt_add.NewRow();
                            dr_AddRow["BILL_CODE_SUB"] = StrSubTemp;
                            dt_add.Rows.Add(dr_AddRow);
                        }
                    }
                }
            }
            this.gc_WayBillEntry.DataSource = dt_add;
            int m = dt_add.Rows.Count;
            int num = int.Parse(this.str);
            // Remaining is expected minus already present, so count "5" with three earlier codes
            // gives 4 - 3 = 1. If more codes were passed than expected, the result is negative.
            int sumHJ = num - m;
            this.txt_Number.Text = sumHJ.ToString();
            // Focus goes to the code box so typing can start at once.
            this.txt_Code.Select();
            this.txt_Code.Focus();
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Add_Click(object sender, EventArgs e)
        {
            // A blank code box is refused before anything else, including the completion check
            // below; the Enter-key handler does not require a code for that check.
            if (!string.IsNullOrWhiteSpace(this.txt_Code.Text))
            {
                // m is the number of entered codes and n the number expected; this handler has no
                // catch, so a non-numeric count throws out of it.
                double m = dt_add.Rows.Count;
                double n = double.Parse(count) - 1;
                // tab takes the grid's table, which is the same object as dt_add, before the
                // completion check.
                tab = gc_WayBillEntry.DataSource as DataTable;
                // Once the grid holds exactly the expected number, pressing Add finishes. It sets
                // DialogResult to OK, joins every code into strResult and closes, whatever is in
                // the code box. For example, count "3" with two rows gives m = 2 and n = 2.
                if (m == n)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    foreach (DataRow item in this.tab.Rows)
                    {
                        if (this.strResult.Equals(""))
                        {
                            this.strResult = item["BILL_CODE_SUB"].ToString()+",";
                        }
                        else
                        {
                            this.strResult =this.strResult +item["BILL_CODE_SUB"].ToString()+"," ;
                        }
                    } this.Close();
                }
                else
                {
                // Input longer than 19 characters is refused before any parsing.
                if (this.txt_Code.Text.Length > 19)
                {
                    MessageBox.Show("起始单号不能超过19个字符！");
                }
                else if (m > n)
                {
                    // Reached when more codes are present than expected, for example when the
                    // caller passed more earlier codes than count minus one.
                    MessageBox.Show("子单数量与实际件数不符，不能录入！");
                }
                else if (dt_add == null && string.IsNullOrWhiteSpace(this.txt_Code.Text))
                {
                    MessageBox.Show("起始单号不能为空！");
                }
                else
                {
                    // sum is reset to the real row count before each entry, so deletes or reloads
                    // cannot leave it out of step.
                    sum = dt_add.Rows.Count;
                    if ((!String.IsNullOrEmpty(this.txt_Code.Text.Trim())))
                    {
                        string resultMag = string.Empty;
                        string strMsg = string.Empty;
                        string logo = this.cb_SonLogo.Text.Trim();
                        // Continuous mode, checked by default, generates a run of consecutive
                        // codes starting at the typed number; otherwise only the typed code is
                        // added.
                        if (ck_Continuou.Checked == true)
                        {
                            // The run length is the current remaining counter; Convert.ToInt32
                            // throws on a fractional or non-numeric value, and this handler does
                            // not catch it.
                            int length = Convert.ToInt32(this.txt_Number.Text.Trim());
                            if(length>0)
                            {
                                string aa = string.Empty;
                                string bb = "";
                                // This local str shadows the field str; the code after the loop
                                // reaches the field as this.str.
                                string str = this.txt_Code.Text.Trim();
                                // With prefix "无", a Z typed by the user becomes the prefix bb,
                                // and the number is whatever remains after every Z or z is
                                // removed.
                                if (this.cb_SonLogo.Text == "无")
                                {
                                    if (str.Contains("Z") || str.Contains("z"))
                                    {
                                        aa = str.Replace("Z", "");
                                        aa = aa.Replace("z", "");
                                        bb = "Z";
                                    }
                                    else
                                    {
                                        aa = str;
                                    }
                                    decimal i;
                                    // The numeric part must parse as a decimal; input such as
                                    // "Z12A" fails here and nothing is added.
                                    if (!decimal.TryParse(aa, out i))
                                    {
                                        MessageBox.Show("单号规则错误！");
                                        this.txt_Code.Focus();
                                        return;
                                    }
                                    // Decremented first so that the increment at the top of the
                                    // loop yields the typed number itself.
                                    i--;
                                    // For input "Z100" with 3 remaining: bb is "Z", i is 100, and
                                    // the codes are Z100, Z101 and Z102. Decimal ToString drops
                                    // leading zeros, so "Z0100" also starts at Z100.
                                    for (int a = 1; a <= length; a++)
                                    {
                                        i++;
                                        // Each generated code is matched against the rule, and the
                                        // first failure ends the handler; rows already added in
                                        // this run stay in dt_add, and the counters are not
                                        // updated.
                                        string rule = Utility.GetSubBillRules();
                                        if (!Regex.IsMatch(bb +i.ToString(), rule)) {
                                            MessageBox.Show("单号规则错误！");
                                            this.txt_Code.Focus();
                                            return;
                                        };
                                        DataRow dr_AddRow = dt_add.NewRow();
                                        // The stored code is bb followed by the decimal in its
                                        // plain form.
                                        dr_AddRow["BILL_CODE_SUB"] = bb + i.ToString();
                                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                                        dicParam.Add("BILL_CODE_SUB", dr_AddRow["BILL_CODE_SUB"].ToString());
                                        string strInfo = JsonConvertHelper.DicToTableJson(dicParam, "TAB_BILL_SUB_QRY");
                                        // Asks the server whether this code is already recorded. A
                                        // hit is collected in strMsg but does not stop the loop;
                                        // the table is cleared after the loop instead.
                                        DataSet ds = HttpHelper.TransData(ServerName.Sura, MethodName.qryTAB_BILL_SUB_SCAN, strInfo);
                                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                        {
                                            // Each line names the conflicting code and the main
                                            // bill code from the first returned row.
                                            strMsg = strMsg + "子单号：" + dr_AddRow["BILL_CODE_SUB"].ToString() + "已录入,主单号是:" + ds.Tables[0].Rows[0]["BILL_CODE"].ToString() + "\n";
                                            // The lines after the loop overwrite this counter
                                            // value.
                                            this.txt_Number.Text = count;
                                        }
                                        // A code already in the grid means the run overlaps
                                        // existing entries. The whole table, including earlier
                                        // codes, is cleared, and the handler returns without
                                        // updating the counters.
                                        foreach (DataRow row in dt_add.Rows)
                                        {
                                            if (row["BILL_CODE_SUB"].ToString().Equals(dr_AddRow["BILL_CODE_SUB"].ToString()))
                                            {
                                                dt_add.Clear();
                                                MessageBox.Show("详细:连续子单件数太大！");
                                                return;
                                            }
                                        }
                                        dt_add.Rows.Add(dr_AddRow);
                                        // Clearing the box inside the loop does not affect
                                        // generation, which uses only i.
                                        this.txt_Code.Text = string.Empty;
                                        sum++;

                                    }
                                    // Remaining is recomputed as expected minus rows present. With
                                    // str "4", two earlier rows and a run of 2 it becomes 0, so
                                    // the next Add or Enter completes the dialog.
                                    decimal bb1 = dt_add.Rows.Count;
                                    decimal num = decimal.Parse(this.str);
                                    decimal sumHJ = num - bb1;
                                    this.txt_Number.Text = sumHJ.ToString();
                                    this.lc_Count.Text = sum.ToString();
                                    this.lc_CountOld.Text = sum.ToString();
                                    // If any generated code was already on the server, the entire
                                    // table is cleared, not only this run, and the counter goes
                                    // back to the full expected number.
                                    if (!string.IsNullOrWhiteSpace(strMsg))
                                    {
                                        dt_add.Clear();
                                        this.txt_Number.Text = this.str;
                                        MessageBox.Show(strMsg);
                                    }
                                    else
                                    {
                                        // Rebinding and MoveFirst refresh the grid and put the
                                        // focused row on the first code.
                                        if (dt_add.Rows.Count > 0)
                                        {
                                            gc_WayBillEntry.DataSource = dt_add;
                                            gv_WayBillEntry.MoveFirst();
                                        }
                                    }
                                }
                                else
                                {
                                    // With a prefix chosen, every Z or z is removed from the input
                                    // and the prefix text goes in front of each number, so "z55"
                                    // with prefix "Z" gives Z55, Z56 and so on.
                                    resultMag = this.txt_Code.Text.Trim();
                                    string ccc = resultMag.Replace("Z", "");
                                    ccc = ccc.Replace("z", "");
                                    decimal i;
                                    if (!decimal.TryParse(ccc, out i))
                                    {
                                        MessageBox.Show("单号规则错误！");
                                        this.txt_Code.Focus();
                                        return;
                                    }
                                    i--;
                                    // Same run as the prefix-free branch, with the combo's text in
                                    // place of bb in the rule check, the stored code and the
                                    // server lookup.
                                    for (int a = 1; a <= length; a++)
                                    {
                                        i++;
                                        string rule = Utility.GetSubBillRules();
                                        if (!Regex.IsMatch(this.cb_SonLogo.Text + i.ToString(), rule))
                                        {
                                            MessageBox.Show("单号规则错误！");
                                            this.txt_Code.Focus();
                                            return;
                                        };

                                        DataRow dr_AddRow = dt_add.NewRow();
                                        dr_AddRow["BILL_CODE_SUB"] = this.cb_SonLogo.Text + i.ToString();
                                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                                        dicParam.Add("BILL_CODE_SUB", dr_AddRow["BILL_CODE_SUB"].ToString());
                                        string strInfo = JsonConvertHelper.DicToTableJson(dicParam, "TAB_BILL_SUB_QRY");
                                        DataSet ds = HttpHelper.TransData(ServerName.Sura, MethodName.qryTAB_BILL_SUB_SCAN, strInfo);
                                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                        {
                                            strMsg = strMsg + "子单号：" + dr_AddRow["BILL_CODE_SUB"].ToString() + "已录入,主单号是:" + ds.Tables[0].Rows[0]["BILL_CODE"].ToString() + "\n";
                                            this.txt_Number.Text = count;
                                        }
                                        foreach (DataRow row in dt_add.Rows)
                                        {
                                            if (row["BILL_CODE_SUB"].ToString().Equals(dr_AddRow["BILL_CODE_SUB"].ToString()))
                                            {
                                                // The same overlap with existing grid rows clears
                                                // the whole table, as in the branch above.
                                                dt_add.Clear();
                                                MessageBox.Show("详细:连续子单件数太大！");
                                                return;
                                            }
                                        }
                                        dt_add.Rows.Add(dr_AddRow);
                                        this.txt_Code.Text = string.Empty;
                                        sum++;
                                    }
                                    decimal bb1 = dt_add.Rows.Count;
                                    decimal num = decimal.Parse(this.str);
                                    decimal sumHJ = num - bb1;
                                    this.txt_Number.Text = sumHJ.ToString();
                                    this.lc_Count.Text = sum.ToString();
                                    this.lc_CountOld.Text = sum.ToString();
                                    if (!string.IsNullOrWhiteSpace(strMsg))
                                    {
                                        // Server conflicts clear the table and reset the counter,
                                        // as in the branch above.
                                        dt_add.Clear();
                                        this.txt_Number.Text = this.str;
                                        MessageBox.Show(strMsg);
                                    }
                                    else
                                    {
                                        if (dt_add.Rows.Count > 0)
                                        {
                                            gc_WayBillEntry.DataSource = dt_add;
                                            gv_WayBillEntry.MoveFirst();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the remaining counter is zero or negative, so there
                                // is nothing left to generate.
                                MessageBox.Show("子单件数不对！");
                            }
                           
                        }
                        else
                        {
                            // Single-code mode: a lower-case z is turned into upper case before
                            // matching and lookup.
                            string s = this.txt_Code.Text.Trim();
                            s = s.Replace("z", "Z");
                            // Without a prefix, the code is matched and stored as typed, apart
                            // from the change of case.
                            if (this.cb_SonLogo.Text == "无")
                            {
                                string rule = Utility.GetSubBillRules();
                                if (!Regex.IsMatch(s, rule))
                                {
                                    MessageBox.Show("单号规则错误！");
                                    this.txt_Code.Focus();
                                }
                                else
                                {
                                    Dictionary<string, string> dicParam = new Dictionary<string, string>();
                                    dicParam.Add("BILL_CODE_SUB", s);
                                    string strInfo = JsonConvertHelper.DicToTableJson(dicParam, "TAB_BILL_SUB_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.Sura, MethodName.qryTAB_BILL_SUB_SCAN, strInfo);
                                    // A code already recorded on the server is refused, and the
                                    // counter is set to the raw count, not to str.
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        // The message names the main bill code from the first
                                        // returned row.
                                        MessageBox.Show("子单号：" + s + "已录入,主单号是:" + ds.Tables[0].Rows[0]["BILL_CODE"].ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        this.txt_Code.Focus();
                                        this.txt_Number.Text = count;
                                    }
                                    else
                                    {
                                        DataRow dr_AddRow = dt_add.NewRow();
                                        dr_AddRow["BILL_CODE_SUB"] = s;
                                        // Entering a code already in the grid finishes the dialog:
                                        // Tab is set and DialogResult is set to OK, without
                                        // strResult being built. Setting DialogResult on a form
                                        // shown with ShowDialog closes it.
                                        foreach (DataRow row in dt_add.Rows)
                                        {
                                            if (row["BILL_CODE_SUB"].Equals(dr_AddRow["BILL_CODE_SUB"]))
                                            {

                                                tab = gc_WayBillEntry.DataSource as DataTable;
                                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                                return;
                                            }
                                        }
                                        // sum counts this code on top of the row count it was
                                        // reset to above.
                                        sum++;
                                        dt_add.Rows.Add(dr_AddRow);
                                        if (dt_add.Rows.Count > 0)
                                        {
                                            gc_WayBillEntry.DataSource = dt_add;
                                            gv_WayBillEntry.MoveFirst();
                                            this.txt_Code.Focus();
                                        }
                                        // A single entry decrements the counter as displayed
                                        // rather than recomputing it from str, so a value edited
                                        // by hand carries through.
                                        this.txt_Number.Text = (Convert.ToInt32(this.txt_Number.Text) - 1).ToString();
                                        this.lc_Count.Text = sum.ToString();
                                        this.lc_CountOld.Text = sum.ToString();
                                        // Clears the box for the next code.
                                        this.txt_Code.Text = string.Empty;
                                    }
                                }
                            }
                            else
                            {
                                // With a prefix, every Z is removed, since z was already turned
                                // into Z, and the prefix text is put in front, so "z7" with prefix
                                // "Z" is stored as Z7.
                                s = s.Replace("Z", "");
                                 string rule = Utility.GetSubBillRules();
                                if (!Regex.IsMatch(this.cb_SonLogo.Text+s, rule))
                                {
                                    MessageBox.Show("单号规则错误！");
                                    this.txt_Code.Focus();
                                }
                                else
                                {

                                    Dictionary<string, string> dicParam = new Dictionary<string, string>();
                                    // The lookup uses the prefixed code, the same string that is
                                    // stored in the row.
                                    dicParam.Add("BILL_CODE_SUB", this.cb_SonLogo.Text + s);
                                    string strInfo = JsonConvertHelper.DicToTableJson(dicParam, "TAB_BILL_SUB_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.Sura, MethodName.qryTAB_BILL_SUB_SCAN, strInfo);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        MessageBox.Show("子单号：" + cb_SonLogo.Text + s + "已录入,主单号是:" + ds.Tables[0].Rows[0]["BILL_CODE"].ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        this.txt_Code.Focus();
                                        this.txt_Number.Text = count;
                                    }
                                    else
                                    {
                                        DataRow dr_AddRow = dt_add.NewRow();
                                        dr_AddRow["BILL_CODE_SUB"] = this.cb_SonLogo.Text + s;
                                        foreach (DataRow row in dt_add.Rows)
                                        {
                                            if (row["BILL_CODE_SUB"].Equals(dr_AddRow["BILL_CODE_SUB"]))
                                            {

                                                tab = gc_WayBillEntry.DataSource as DataTable;
                                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                                return;
                                            }
                                        }
                                        sum++;
                                        dt_add.Rows.Add(dr_AddRow);
                                        if (dt_add.Rows.Count > 0)
                                        {
                                            gc_WayBillEntry.DataSource = dt_add;
                                            gv_WayBillEntry.MoveFirst();
                                            this.txt_Code.Focus();
                                        }
                                        // Same decrement of the displayed counter as the
                                        // prefix-free branch.
                                        this.txt_Number.Text = (Convert.ToInt32(this.txt_Number.Text) - 1).ToString();
                                        this.lc_Count.Text = sum.ToString();
                                        this.lc_CountOld.Text = sum.ToString();
                                        this.txt_Code.Text = string.Empty;
                                    }
                                }
                            }
                        }
                    }
                }
                }
            }
            else
            {
                // Blank input only shows a message and refocuses the box; nothing else changes.
                MessageBox.Show("请输入子单号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_Code.Focus();
            }
           
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Update_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a code in the box, normally put there by a row click.
                if (string.IsNullOrWhiteSpace(this.txt_Code.Text))
                {
                    MessageBox.Show("请输入子单号！");
                    return;
                }
                // The raw text is matched as typed, with no prefix added and no change of case,
                // unlike the Add path.
                string rule = Utility.GetSubBillRules();
                if (!Regex.IsMatch(this.txt_Code.Text, rule))
                {
                    MessageBox.Show("单号规则错误！");
                    this.txt_Code.Focus();
                    return;
                }
                // Writes into the row at index, so without a prior click or delete it edits row 0.
                // The server lookup, the duplicate check and the counters used by Add are not
                // involved here.
                this.gv_WayBillEntry.SetRowCellValue(this.index, this.BILL_CODE_SUB.Name, this.txt_Code.Text);
                this.txt_Code.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // There must be at least one row to delete.
                if (dt_add != null && dt_add.Rows.Count > 0)
                {
                    // Deletes the first selected row; an empty selection throws on [0], and the
                    // catch below shows the exception message.
                    this.index = this.gv_WayBillEntry.GetSelectedRows()[0];
                    gv_WayBillEntry.DeleteRow(this.index);
                    this.txt_Code.Text = "";
                    // sum does not go below zero.
                    if (sum > 0)
                    {
                        sum--;
                    }
                    this.lc_Count.Text = sum.ToString();
                    this.lc_CountOld.Text = sum.ToString();
                    // Remaining is recomputed from str minus the rows left, so deleting one of
                    // four codes with str "4" shows 1 remaining.
                    decimal m = dt_add.Rows.Count;
                    decimal num = decimal.Parse(str);
                    decimal sumHJ = num - m;
                    this.txt_Number.Text = sumHJ.ToString();
                    this.lc_Count.Text = sum.ToString();
                    this.lc_CountOld.Text = sum.ToString();


                }
                else
                {
                    MessageBox.Show("没有需要删除的子单数据！");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Comfrim_Click(object sender, EventArgs e)
        {

            // DataSource is set in Load, so this check passes once the form has loaded.
            if (this.gc_WayBillEntry.DataSource != null)
            {
                // Confirming needs exactly count minus one codes, so with count "3" two rows are
                // required.
                double m = dt_add.Rows.Count;
                double n = double.Parse(count) - 1;
                if (m != n)
                {
                    MessageBox.Show("子单数量与实际件数不符！");
                }
                else
                {
                    // Tab is set to the grid table and every code is joined with a trailing comma,
                    // for example "Z1,Z2,". DialogResult is not assigned on this path before
                    // Close.
                    tab = gc_WayBillEntry.DataSource as DataTable;
                    if (Utility.GetRowCount(tab) > 0)
                    {
                        foreach (DataRow row in this.tab.Rows)
                        {
                            if (this.strResult.Equals(""))
                            {
                                this.strResult = row["BILL_CODE_SUB"].ToString() + ",";
                            }
                            else
                            {
                                this.strResult = this.strResult  + row["BILL_CODE_SUB"].ToString()+",";
                            }
                        }
                    }
                    this.Close();
                }

            }
            else
            {
                MessageBox.Show("没有可用子单号！");
            }
        }
        private void txt_Code_KeyDown(object sender, KeyEventArgs e)
        {
           

            try
            {
                // Enter in the code box runs the same steps as the Add button, but each check
                // returns early. Exceptions, such as a non-numeric count or code, are caught and
                // shown as a message.
                if (e.KeyCode == Keys.Return)
                {
                    double m = dt_add.Rows.Count;
                    double n = double.Parse(count) - 1;
                    tab = gc_WayBillEntry.DataSource as DataTable;
                    // The completion check runs first, so Enter on an empty box finishes the
                    // dialog once all expected codes are present.
                    if (m == n)
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        foreach (DataRow item in this.tab.Rows)
                        {
                            if (this.strResult.Equals(""))
                            {
                                this.strResult = item["BILL_CODE_SUB"].ToString() + ",";
                            }
                            else
                            {
                                this.strResult =this.strResult + item["BILL_CODE_SUB"].ToString() + ",";
                            }
                        }
                        this.Close();
                        return;
                    }

                    // Same 19-character limit as the Add button.
                    if (this.txt_Code.Text.Length > 19)
                    {
                        MessageBox.Show("起始单号不能超过19个字符！");
                        return ;
                    }
                    if (m > n)
                    {
                        MessageBox.Show("子单数量与实际件数不符，不能录入！");
                        return ;
                    }
                    if (dt_add == null && string.IsNullOrWhiteSpace(this.txt_Code.Text))
                    {
                        MessageBox.Show("起始单号不能为空！");
                        return ;
                    }
                    // sum is reset to the row count before this entry.
                    sum = dt_add.Rows.Count;
                    if ((!String.IsNullOrEmpty(this.txt_Code.Text.Trim())))
                    {
                        string resultMag = string.Empty;
                        string strMsg = string.Empty;
                        string logo = this.cb_SonLogo.Text.Trim();
                        // Continuous mode, as in the Add button.
                        if (ck_Continuou.Checked == true)
                        {
                            int length = Convert.ToInt32(this.txt_Number.Text.Trim());
                            if(length>0)
                            {
                                // ccc starts with every Z and z removed; when the input has no Z
                                // it is set back to the trimmed text below.
                                string aa = this.txt_Code.Text.Trim();
                                string ccc = aa.Replace("Z", "");
                                ccc = ccc.Replace("z", "");
                                string bb = "";
                                string str = this.txt_Code.Text.Trim();
                                if (this.cb_SonLogo.Text == "无")
                                {
                                    if (str.Contains("Z") || str.Contains("z"))
                                    {
                                        ccc = ccc.Replace("Z", "");
                                        ccc = ccc.Replace("z", "");
                                        bb = "Z";
                                    }else{
                                         ccc=str;
                                    }
                                    // decimal.Parse throws on a bad number, and the outer catch
                                    // reports the exception instead of the rule message the Add
                                    // button shows.
                                    decimal i = decimal.Parse(ccc);
                                    i--;
                                    // Same generation as the Add button: input "100" with 3
                                    // remaining gives 100, 101 and 102.
                                    for (int a1 = 1; a1 <= length; a1++)
                                    {
                                        i++;
                                        string rule = Utility.GetSubBillRules();
                                        if (!Regex.IsMatch(bb + i.ToString(), rule))
                                        {
                                            MessageBox.Show("单号规则错误！");
                                            this.txt_Code.Focus();
                                            return;
                                        };
                                        DataRow dr_AddRow = dt_add.NewRow();
                                        dr_AddRow["BILL_CODE_SUB"] = bb + i.ToString();
                                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                                        dicParam.Add("BILL_CODE_SUB", dr_AddRow["BILL_CODE_SUB"].ToString());
                                        string strInfo = JsonConvertHelper.DicToTableJson(dicParam, "TAB_BILL_SUB_QRY");
                                        // A server hit is collected and the loop continues; the
                                        // table is cleared after the loop.
                                        DataSet ds = HttpHelper.TransData(ServerName.Sura, MethodName.qryTAB_BILL_SUB_SCAN, strInfo);
                                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                        {
                                            strMsg = strMsg + "子单号：" + dr_AddRow["BILL_CODE_SUB"].ToString() + "已录入,主单号是:" + ds.Tables[0].Rows[0]["BILL_CODE"].ToString() + "\n";
                                            this.txt_Number.Text = count;
                                        }
                                        // An overlap with existing rows clears the whole table and
                                        // returns without updating the counters.
                                        foreach (DataRow row in dt_add.Rows)
                                        {
                                            if (row["BILL_CODE_SUB"].ToString().Equals(dr_AddRow["BILL_CODE_SUB"].ToString()))
                                            {
                                                dt_add.Clear();
                                                MessageBox.Show("详细:连续子单件数太大！");
                                                return;
                                            }
                                        }
                                        dt_add.Rows.Add(dr_AddRow);
                                        this.txt_Code.Text = string.Empty;
                                        sum++;

                                    }
                                    // Remaining is expected minus rows present, as in the Add
                                    // button.
                                    decimal bb1 = dt_add.Rows.Count;
                                    decimal num = decimal.Parse(this.str);
                                    decimal sumHJ = num - bb1;
                                    this.txt_Number.Text = sumHJ.ToString();
                                    this.lc_Count.Text = sum.ToString();
                                    this.lc_CountOld.Text = sum.ToString();
                                    // Any server conflict clears the whole table, resets the
                                    // counter to str and returns.
                                    if (!string.IsNullOrWhiteSpace(strMsg))
                                    {
                                        dt_add.Clear();
                                        this.txt_Number.Text = this.str;
                                        MessageBox.Show(strMsg);
                                        return;
                                    }
                                    else
                                    {
                                        if (dt_add.Rows.Count > 0)
                                        {
                                            gc_WayBillEntry.DataSource = dt_add;
                                            gv_WayBillEntry.MoveFirst();
                                        }
                                    }
                                }
                                else
                                {
                                    // The prefix branch removes every Z or z and prepends the
                                    // combo's text to each number.
                                    resultMag = this.txt_Code.Text.Trim();
                                     string ccc1 = resultMag.Replace("Z", "");
                                     ccc1 = ccc1.Replace("z", "");
                                    // A non-numeric remainder throws here and is reported by the
                                    // catch.
                                    decimal i = decimal.Parse(ccc1);
                                    i--;
                                    for (int a = 1; a <= length; a++)
                                    {
                                        i++;
                                        string rule = Utility.GetSubBillRules();
                                        if (!Regex.IsMatch(this.cb_SonLogo.Text + i.ToString(), rule))
                                        {
                                            MessageBox.Show("单号规则错误！");
                                            this.txt_Code.Focus();
                                            return;
                                        };

                                        DataRow dr_AddRow = dt_add.NewRow();
                                        dr_AddRow["BILL_CODE_SUB"] = this.cb_SonLogo.Text + i.ToString();
                                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                                        dicParam.Add("BILL_CODE_SUB", dr_AddRow["BILL_CODE_SUB"].ToString());
                                        string strInfo = JsonConvertHelper.DicToTableJson(dicParam, "TAB_BILL_SUB_QRY");
                                        DataSet ds = HttpHelper.TransData(ServerName.Sura, MethodName.qryTAB_BILL_SUB_SCAN, strInfo);
                                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                        {
                                            strMsg = strMsg + "子单号：" + dr_AddRow["BILL_CODE_SUB"].ToString() + "已录入,主单号是:" + ds.Tables[0].Rows[0]["BILL_CODE"].ToString() + "\n";
                                            this.txt_Number.Text = count;
                                        }
                                        foreach (DataRow row in dt_add.Rows)
                                        {
                                            if (row["BILL_CODE_SUB"].ToString().Equals(dr_AddRow["BILL_CODE_SUB"].ToString()))
                                            {
                                                dt_add.Clear();
                                                MessageBox.Show("详细:连续子单件数太大！");
                                                return;
                                            }
                                        }
                                        dt_add.Rows.Add(dr_AddRow);
                                        this.txt_Code.Text = string.Empty;
                                        sum++;
                                    }
                                    decimal bb1 = dt_add.Rows.Count;
                                    decimal num = decimal.Parse(this.str);
                                    decimal sumHJ = num - bb1;
                                    this.txt_Number.Text = sumHJ.ToString();
                                    this.lc_Count.Text = sum.ToString();
                                    this.lc_CountOld.Text = sum.ToString();
                                    if (!string.IsNullOrWhiteSpace(strMsg))
                                    {
                                        dt_add.Clear();
                                        this.txt_Number.Text = this.str;
                                        MessageBox.Show(strMsg);
                                        return;
                                    }
                                    else
                                    {
                                        if (dt_add.Rows.Count > 0)
                                        {
                                            gc_WayBillEntry.DataSource = dt_add;
                                            gv_WayBillEntry.MoveFirst();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("子单件数不对！");
                            }
                           
                        }
                        else
                        {
                            // Single-code mode: a lower-case z becomes upper case first.
                            string s = this.txt_Code.Text.Trim();
                            s=s.Replace("z","Z");
                            if (this.cb_SonLogo.Text == "无")
                            {
                                string rule = Utility.GetSubBillRules();
                                if (!Regex.IsMatch(s, rule))
                                {
                                    MessageBox.Show("单号规则错误！");
                                    this.txt_Code.Focus();
                                    // A rule failure returns at once, leaving the table unchanged.
                                    return;
                                }
                                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                                dicParam.Add("BILL_CODE_SUB", s);
                                string strInfo = JsonConvertHelper.DicToTableJson(dicParam, "TAB_BILL_SUB_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.Sura, MethodName.qryTAB_BILL_SUB_SCAN, strInfo);
                                // A server hit is refused, and the counter is set to the raw
                                // count.
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    MessageBox.Show("子单号：" + s + "已录入,主单号是:" + ds.Tables[0].Rows[0]["BILL_CODE"].ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.txt_Code.Focus();
                                    this.txt_Number.Text = count;
                                    return;

                                }
                                DataRow dr_AddRow = dt_add.NewRow();
                                dr_AddRow["BILL_CODE_SUB"] = s;
                                // A code already in the grid sets Tab and DialogResult OK without
                                // building strResult.
                                foreach (DataRow row in dt_add.Rows)
                                {
                                    if (row["BILL_CODE_SUB"].Equals(dr_AddRow["BILL_CODE_SUB"]))
                                    {

                                        tab = gc_WayBillEntry.DataSource as DataTable;
                                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                        return;
                                    }
                                }
                                sum++;
                                dt_add.Rows.Add(dr_AddRow);
                                if (dt_add.Rows.Count > 0)
                                {
                                    gc_WayBillEntry.DataSource = dt_add;
                                    gv_WayBillEntry.MoveFirst();
                                    this.txt_Code.Focus();
                                }
                                // Decrements the displayed counter, as in the Add button.
                                this.txt_Number.Text = (Convert.ToInt32(this.txt_Number.Text) - 1).ToString();
                                this.lc_Count.Text = sum.ToString();
                                this.lc_CountOld.Text = sum.ToString();
                                this.txt_Code.Text = string.Empty;
                            }
                            else
                            {
                                // Z is removed and the prefix text is put in front before
                                // matching, lookup and storing.
                                s = s.Replace("Z", "");
                                string rule = Utility.GetSubBillRules();
                                if (!Regex.IsMatch(this.cb_SonLogo.Text + s, rule))
                                {
                                    MessageBox.Show("单号规则错误！");
                                    this.txt_Code.Focus();
                                    return;
                                }
                                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                                dicParam.Add("BILL_CODE_SUB", this.cb_SonLogo.Text + s);
                                string strInfo = JsonConvertHelper.DicToTableJson(dicParam, "TAB_BILL_SUB_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.Sura, MethodName.qryTAB_BILL_SUB_SCAN, strInfo);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    MessageBox.Show("子单号：" + cb_SonLogo.Text + s + "已录入,主单号是:" + ds.Tables[0].Rows[0]["BILL_CODE"].ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.txt_Code.Focus();
                                    this.txt_Number.Text = count;
                                    return;
                                  
                                }
                                DataRow dr_AddRow = dt_add.NewRow();
                                dr_AddRow["BILL_CODE_SUB"] = this.cb_SonLogo.Text + s;
                                foreach (DataRow row in dt_add.Rows)
                                {
                                    // Same in-grid duplicate handling as the prefix-free branch.
                                    if (row["BILL_CODE_SUB"].Equals(dr_AddRow["BILL_CODE_SUB"]))
                                    {

                                        tab = gc_WayBillEntry.DataSource as DataTable;
                                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                        return;
                                    }
                                }
                                sum++;
                                dt_add.Rows.Add(dr_AddRow);
                                if (dt_add.Rows.Count > 0)
                                {
                                    gc_WayBillEntry.DataSource = dt_add;
                                    gv_WayBillEntry.MoveFirst();
                                    this.txt_Code.Focus();
                                }
                                this.txt_Number.Text = (Convert.ToInt32(this.txt_Number.Text) - 1).ToString();
                                this.lc_Count.Text = sum.ToString();
                                this.lc_CountOld.Text = sum.ToString();
                                this.txt_Code.Text = string.Empty;
                            }
                          
                        }
                    }
                }
            }
            catch
            (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Count of entered codes shown in both lc_Count and lc_CountOld; each entry handler resets
        /// it to dt_add.Rows.Count before adding.
        /// </summary>
        int sum = 0;
        private void gv_WayBillEntry_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Remembers the clicked row's handle in index and copies its code into the box so
            // Update can edit it.
            this.index = this.gv_WayBillEntry.GetSelectedRows()[0];
            string strCode = this.gv_WayBillEntry.GetRowCellValue(index, this.BILL_CODE_SUB.Name).ToString();
            this.txt_Code.Text = strCode;
        }
        private void txt_Number_Leave(object sender, EventArgs e)
        {
          
        }

        private void FrmWayBillEntrySon_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form without building strResult.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void txt_Number_Validating(object sender, CancelEventArgs e)
        {
            // Keeps the run length in txt_Number numeric, non-negative and no greater than str;
            // any failure shows a message, resets the box to str and refocuses it.
            decimal damage = 0;
            if (!decimal.TryParse(this.txt_Number.Text.Trim(), out damage))
            {
                MessageBox.Show("连续输入格式错误！");
                this.txt_Number.Text = str;
                this.txt_Number.Focus();
            }
            else if (damage < 0)
            {
                MessageBox.Show("连续不能为负数！");
                this.txt_Number.Text = str;
                this.txt_Number.Focus();
            }
            else if (double.Parse(this.txt_Number.Text) >double.Parse(str))
            {
                // The cap is str itself, not str minus the rows already entered, so with str "4"
                // and two rows a value of 3 passes here.
                MessageBox.Show("连续子单件数太大！");
                this.txt_Number.Text = str;
                this.txt_Number.Focus();
            }
        }

        private void FrmWayBillEntrySon_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The prefix currently shown is placed in a one-row T_BILL_SONCODE table, and
            // sqlBuss.DelTable is then called on T_BILL_SONCODE, the table Load reads the prefix
            // from.
            DataTable dt = new DataTable();
            dt.Columns.Add("SONCODE");
            dt.TableName = "T_BILL_SONCODE";
            DataRow dr = dt.NewRow();
            dr["SONCODE"] = this.cb_SonLogo.Text;
            dt.Rows.Add(dr);
            this.sqlBuss.DelTable("T_BILL_SONCODE");

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: wires the KeyDown, Validating, click, row-click, Load and FormClosed
        /// handlers. ck_Continuou starts checked; cb_SonLogo offers only "Z" and "无", has typing
        /// disabled and defaults to "无". The grid is read-only with one column bound to
        /// BILL_CODE_SUB, so edits go through Update.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.lc_Customer = new DevExpress.XtraEditors.LabelControl();
            this.ck_Continuou = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Number = new DevExpress.XtraEditors.SpinEdit();
            this.cb_SonLogo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.sb_Add = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Update = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Comfrim = new DevExpress.XtraEditors.SimpleButton();
            this.lc_SonNumber = new DevExpress.XtraEditors.LabelControl();
            this.lc_OldSon = new DevExpress.XtraEditors.LabelControl();
            this.gc_WayBillEntry = new DevExpress.XtraGrid.GridControl();
            this.gv_WayBillEntry = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lc_CountOld = new DevExpress.XtraEditors.LabelControl();
            this.lc_Count = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Continuou.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SonLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_WayBillEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_WayBillEntry)).BeginInit();
            this.SuspendLayout();
            this.txt_Code.Location = new System.Drawing.Point(69, 12);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(117, 20);
            this.txt_Code.TabIndex = 3;
            this.txt_Code.Tag = "BL_CUSNAME";
            this.txt_Code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Code_KeyDown);
            this.lc_Customer.Location = new System.Drawing.Point(6, 15);
            this.lc_Customer.Name = "lc_Customer";
            this.lc_Customer.Size = new System.Drawing.Size(48, 14);
            this.lc_Customer.TabIndex = 2;
            this.lc_Customer.Text = "起始单号";
            this.ck_Continuou.EditValue = true;
            this.ck_Continuou.Location = new System.Drawing.Point(195, 10);
            this.ck_Continuou.Name = "ck_Continuou";
            this.ck_Continuou.Properties.Caption = "连续";
            this.ck_Continuou.Size = new System.Drawing.Size(57, 19);
            this.ck_Continuou.TabIndex = 33;
            this.ck_Continuou.Tag = "BL_MESSAGE";
            this.txt_Number.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_Number.Location = new System.Drawing.Point(246, 11);
            this.txt_Number.Name = "txt_Number";
            this.txt_Number.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Number.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_Number.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_Number.Size = new System.Drawing.Size(82, 20);
            this.txt_Number.TabIndex = 34;
            this.txt_Number.Tag = "BL_GOODS";
            this.txt_Number.Leave += new System.EventHandler(this.txt_Number_Leave);
            this.txt_Number.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Number_Validating);
            this.cb_SonLogo.EditValue = "无";
            this.cb_SonLogo.Location = new System.Drawing.Point(69, 42);
            this.cb_SonLogo.Name = "cb_SonLogo";
            this.cb_SonLogo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_SonLogo.Properties.Items.AddRange(new object[] {
            "Z",
            "无"});
            this.cb_SonLogo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_SonLogo.Size = new System.Drawing.Size(78, 20);
            this.cb_SonLogo.TabIndex = 70;
            this.cb_SonLogo.Tag = "BL_SIGNINDEX";
            this.labelControl11.Location = new System.Drawing.Point(6, 45);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 69;
            this.labelControl11.Text = "子单前缀";
            this.sb_Add.Location = new System.Drawing.Point(267, 96);
            this.sb_Add.Name = "sb_Add";
            this.sb_Add.Size = new System.Drawing.Size(61, 23);
            this.sb_Add.TabIndex = 72;
            this.sb_Add.Text = "新增";
            this.sb_Add.Click += new System.EventHandler(this.sb_Add_Click);
            this.sb_Update.Location = new System.Drawing.Point(267, 140);
            this.sb_Update.Name = "sb_Update";
            this.sb_Update.Size = new System.Drawing.Size(61, 23);
            this.sb_Update.TabIndex = 72;
            this.sb_Update.Text = "修改";
            this.sb_Update.Click += new System.EventHandler(this.sb_Update_Click);
            this.sb_Delete.Location = new System.Drawing.Point(267, 185);
            this.sb_Delete.Name = "sb_Delete";
            this.sb_Delete.Size = new System.Drawing.Size(61, 23);
            this.sb_Delete.TabIndex = 72;
            this.sb_Delete.Text = "删除";
            this.sb_Delete.Click += new System.EventHandler(this.sb_Delete_Click);
            this.sb_Comfrim.Location = new System.Drawing.Point(267, 231);
            this.sb_Comfrim.Name = "sb_Comfrim";
            this.sb_Comfrim.Size = new System.Drawing.Size(61, 22);
            this.sb_Comfrim.TabIndex = 72;
            this.sb_Comfrim.Text = "确认";
            this.sb_Comfrim.Click += new System.EventHandler(this.sb_Comfrim_Click);
            this.lc_SonNumber.Location = new System.Drawing.Point(34, 350);
            this.lc_SonNumber.Name = "lc_SonNumber";
            this.lc_SonNumber.Size = new System.Drawing.Size(60, 14);
            this.lc_SonNumber.TabIndex = 73;
            this.lc_SonNumber.Text = "子单个数：";
            this.lc_OldSon.Location = new System.Drawing.Point(168, 350);
            this.lc_OldSon.Name = "lc_OldSon";
            this.lc_OldSon.Size = new System.Drawing.Size(84, 14);
            this.lc_OldSon.TabIndex = 73;
            this.lc_OldSon.Text = "已录子单个数：";
            this.gc_WayBillEntry.Location = new System.Drawing.Point(12, 72);
            this.gc_WayBillEntry.MainView = this.gv_WayBillEntry;
            this.gc_WayBillEntry.Name = "gc_WayBillEntry";
            this.gc_WayBillEntry.Size = new System.Drawing.Size(240, 267);
            this.gc_WayBillEntry.TabIndex = 74;
            this.gc_WayBillEntry.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_WayBillEntry});
            this.gv_WayBillEntry.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE_SUB});
            this.gv_WayBillEntry.GridControl = this.gc_WayBillEntry;
            this.gv_WayBillEntry.Name = "gv_WayBillEntry";
            this.gv_WayBillEntry.OptionsBehavior.Editable = false;
            this.gv_WayBillEntry.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_WayBillEntry.OptionsView.ColumnAutoWidth = false;
            this.gv_WayBillEntry.OptionsView.ShowColumnHeaders = false;
            this.gv_WayBillEntry.OptionsView.ShowGroupPanel = false;
            this.gv_WayBillEntry.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_WayBillEntry_RowClick);
            this.BILL_CODE_SUB.Caption = "子单号";
            this.BILL_CODE_SUB.FieldName = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.Name = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.Visible = true;
            this.BILL_CODE_SUB.VisibleIndex = 0;
            this.BILL_CODE_SUB.Width = 180;
            this.lc_CountOld.Location = new System.Drawing.Point(254, 351);
            this.lc_CountOld.Name = "lc_CountOld";
            this.lc_CountOld.Size = new System.Drawing.Size(0, 14);
            this.lc_CountOld.TabIndex = 73;
            this.lc_Count.Location = new System.Drawing.Point(95, 351);
            this.lc_Count.Name = "lc_Count";
            this.lc_Count.Size = new System.Drawing.Size(0, 14);
            this.lc_Count.TabIndex = 73;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 371);
            this.Controls.Add(this.gc_WayBillEntry);
            this.Controls.Add(this.lc_OldSon);
            this.Controls.Add(this.lc_Count);
            this.Controls.Add(this.lc_CountOld);
            this.Controls.Add(this.lc_SonNumber);
            this.Controls.Add(this.sb_Comfrim);
            this.Controls.Add(this.sb_Delete);
            this.Controls.Add(this.sb_Update);
            this.Controls.Add(this.sb_Add);
            this.Controls.Add(this.cb_SonLogo);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txt_Number);
            this.Controls.Add(this.ck_Continuou);
            this.Controls.Add(this.txt_Code);
            this.Controls.Add(this.lc_Customer);
            this.Name = "FrmWayBillEntrySon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "子单录入";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmWayBillEntrySon_FormClosed);
            this.Load += new System.EventHandler(this.FrmWayBillEntrySon_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmWayBillEntrySon_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Continuou.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SonLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_WayBillEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_WayBillEntry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Typed or clicked code; the Add button and the Enter key read it, and Update writes it
        /// back.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.LabelControl lc_Customer;
        private DevExpress.XtraEditors.CheckEdit ck_Continuou;
        /// <summary>
        /// Spin editor holding the remaining count, which is also the length of a continuous run;
        /// the handlers read it through Text.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txt_Number;
        /// <summary>
        /// Prefix choice: "无" means no prefix, and any other text is put in front of each number as
        /// it stands.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cb_SonLogo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton sb_Add;
        private DevExpress.XtraEditors.SimpleButton sb_Update;
        private DevExpress.XtraEditors.SimpleButton sb_Delete;
        private DevExpress.XtraEditors.SimpleButton sb_Comfrim;
        private DevExpress.XtraEditors.LabelControl lc_SonNumber;
        private DevExpress.XtraEditors.LabelControl lc_OldSon;
        /// <summary>
        /// Grid bound to dt_add; its only view is gv_WayBillEntry.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_WayBillEntry;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_WayBillEntry;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE_SUB;
        /// <summary>
        /// Shows the same value as lc_Count; every handler sets both from sum.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lc_CountOld;
        private DevExpress.XtraEditors.LabelControl lc_Count;
    }
}
