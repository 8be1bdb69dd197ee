/*
 * Lets an operator send SMS messages, either to the one number typed in the recipient box or, when
 * that box is empty, to every number gathered in phoneAll from an Excel import. On load, sqlitebs
 * reads two local SQLite tables: a settings table whose row restores the duplicate-check checkbox,
 * and the sent-message table whose distinct phones fill the recipient dropdown. Either table is
 * created from columns built here when no rows come back. Sending puts each recipient into a
 * dictionary, turns the list into JSON and posts it through HttpHelper. When the reply carries
 * error code 200, dt_add is stored locally, a log entry is added to the detail memo and the inputs
 * are reset. Closing the form writes the checkbox state back to the settings table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using System.IO;

namespace TALTARIA
{
    /// <summary>
    /// 短信前台发送器
    /// </summary>
    public partial class FrmSMSSend : BaseFrm
    {
        /// <summary>
        /// Recipients for group sending, each number followed by a full-width semicolon, e.g.
        /// "A；B；". sb_Input_Click appends to it and Import replaces it. The send button reads it
        /// only when the recipient box is empty, and a successful send empties it.
        /// </summary>
        private string phoneAll = string.Empty; 
        /// <summary>
        /// Buffer with the settings table's columns. FrmSMSSend_FormClosed adds one row holding the
        /// checkbox state, writes it, then clears the buffer again.
        /// </summary>
        public DataTable dt_flowMess = new DataTable();//存储短信勾选记录
        public DataTable ds_flowMess = new DataTable();//存储短信勾选记录
        /// <summary>
        /// Rows written to the local sent-message table after a successful send. Its columns come
        /// from the stored table's schema or from the list added at load.
        /// </summary>
        public DataTable dt_add = new DataTable();//要新增短信数据存储容器
        private DataTable dt_Shorder = new DataTable();//导入短信数据存储容器
        /// <summary>
        /// Matches exactly eleven digits: one of the listed three-digit prefixes followed by eight
        /// more digits. Spaces, a leading plus or any other prefix fail the match.
        /// </summary>
        string mobilePhone = @"^((130|131|132|133|134|135|136|137|138|139|150|151|152|153|154|155|156|157|158|159|180|181|182|183|184|185|186|187|188|189|147)[0-9]{8})$";

        SQLiteBusiness sqlitebs = new SQLiteBusiness(true);
        DataTable dt_Mess = new DataTable();//存储本机已发信息
        DataTable ds_Mess = new DataTable();//是否已存过短信
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        int oldLength = 0;
        /// <summary>
        /// Length of the last quick phrase placed in the content box by SetTextValue.
        /// </summary>
        int sonLength = 0;
        public FrmSMSSend()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSMSSend_Load(object sender, EventArgs e)
        {
            // Starting counters. The remaining-character box starts at 393, the same constant the
            // content handler subtracts from, and the message count starts at zero.
            txt_StrCount.Text = "393";
            txt_MesageCount.Text = "0";
            
            //从本地数据库中查询，当前有没有记录勾选记录
            ds_flowMess = sqlitebs.GetSqliteData("T_SERVICE_FLOWMESS", " and BL_ID='1'");
            // A stored settings row restores the checkbox. Otherwise the empty buffer gets its two
            // columns and the table is created from it, so FormClosed has a table to write to.
            if (ds_flowMess != null && ds_flowMess.Rows.Count > 0)
            {
                // Clone copies only the columns, so the buffer starts empty but with the stored
                // table's schema.
                dt_flowMess = ds_flowMess.Clone();
                // Only the text "1" checks the box; any other value, including an empty cell,
                // leaves it unchecked.
                if (ds_flowMess.Rows[0]["BL_Repeat"].ToString() == "1")
                {
                    ck_Repeat.Checked = true;
                }
                else
                {
                    ck_Repeat.Checked = false;
                }
            }
            else
            {
                dt_flowMess.Columns.Add("BL_Repeat");
                dt_flowMess.Columns.Add("BL_ID");
                sqlitebs.AddNewTable(dt_flowMess, "T_SERVICE_FLOWMESS");
            }

            //从本地数据库中查询已发短信
            ds_Mess = sqlitebs.GetSqliteData("T_SERVICE_MESSAGE", "and 1=1 order by CREATE_DATE desc");
            // With stored messages, dt_add takes their schema and the dropdown gets their phones.
            // With none, the columns are listed by hand and the table is created, so later inserts
            // have a target.
            if (ds_Mess != null && ds_Mess.Rows.Count > 0)
            {
                //本地存储已发短信的容器
                dt_add = ds_Mess.Clone();

                //控件上显示的已发数据信息
                dt_Mess = ds_Mess;
                //去掉重复的电话值赋给下拉框
                DataView dv = new DataView(dt_Mess);
                // ToTable with distinct set to true keeps one row per phone value. A number that
                // was sent to five times therefore appears once in the dropdown.
                DataTable dt = dv.ToTable(true, new string[] { "PHONE" });
                string[] phone = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    phone[i] = dt.Rows[i]["PHONE"].ToString();
                }
                cb_ME_PHONE.Properties.Items.AddRange(phone);
            }
            else
            {
                //把短信的字段加到中转容器里
                dt_add.Columns.Add("PHONE");
                dt_add.Columns.Add("SEND_DATE");
                dt_add.Columns.Add("SEND_MAN");
                dt_add.Columns.Add("SITE_NAME");
                dt_add.Columns.Add("CONTENT");
                dt_add.Columns.Add("STATUS");
                dt_add.Columns.Add("CREATE_DATE");
                dt_add.Columns.Add("SEND_TYPE");
                dt_add.Columns.Add("PHONE_TYPE");
                dt_add.Columns.Add("SEND_WAY");
                sqlitebs.AddNewTable(dt_add, "T_SERVICE_MESSAGE");
            }            
        }

        /// <summary>
        /// 发送短信时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtn_Send_Click(object sender, EventArgs e)
        {
            // The whole send is wrapped so that any exception, whether from building the JSON, the
            // HTTP call or SQLite, ends in an error message box.
            try
            {
                //json对象
                List<Dictionary<string, string>> dicList = new List<Dictionary<string, string>>();
                Dictionary<string, string> dic = new Dictionary<string, string>();
                //要传入后台的数据包
                string m_datainfo = string.Empty;   
                //下拉框上中的手机号码
                string phone_one = this.cb_ME_PHONE.Text.Trim();

                DataRow row;
                // Cleared so that rows from an earlier send are not inserted into the local table
                // a second time.
                dt_add.Clear();
                //如果收件人手机号码不为空,则走单个发送步骤
                if (!string.IsNullOrEmpty(phone_one))
                {
                    // Single-recipient path: the whole typed text must match the pattern,
                    // otherwise a warning is shown and nothing is sent.
                    if (Regex.IsMatch(phone_one, mobilePhone))
                    {
                        // Content must be non-blank and must not be the placeholder text that the
                        // designer puts in the memo as its initial value.
                        if (string.IsNullOrWhiteSpace(this.mme_ME_CONTENT.Text.Trim()) || this.mme_ME_CONTENT.Text.Trim() == "请在此处输入短信内容")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("详细:请输入短信内容！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            mme_ME_CONTENT.Focus();
                            return;
                        }
                        dic.Add("PHONE", phone_one);
                        // The key comes from the memo's Tag, which the designer sets to "CONTENT",
                        // the same name as the local column.
                        dic.Add(mme_ME_CONTENT.Tag.ToString(), mme_ME_CONTENT.Text.Trim());
                        dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        dic.Add("SEND_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        // The server packet carries STATUS "-1", while the local copy built below
                        // stores "1".
                        dic.Add("STATUS", "-1");
                        dic.Add("CREATE_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
                        dic.Add("SEND_TYPE", "签收");
                        dic.Add("SEND_WAY", "106");
                        dic.Add("SEND_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
                        dic.Add("PHONE_TYPE", "1");
                        dic.Add("MONEY", "0.1");
                        dic.Add("MONEY1", "0.1");
                        dicList.Add(dic);
                        // The list holding this one dictionary becomes the JSON packet named
                        // TAB_MESSAGES_ADD that is posted below.
                        m_datainfo = JsonConvertHelper.DicToTableJson(dicList, "TAB_MESSAGES_ADD");

                        //添加本行已填写短信数据
                        row = dt_add.NewRow();
                        // Only this single-recipient path adds a row to dt_add. The group path
                        // adds none, so only single sends reach the local table and the dropdown.
                        row["CREATE_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                        row["STATUS"] = "1";
                        row["SEND_TYPE"] = "签收";
                        row["CONTENT"] = this.mme_ME_CONTENT.Text.Trim();
                        row["SEND_WAY"] = "106";
                        row["PHONE"] = phone_one;
                        row["SEND_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                        row["SEND_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["SITE_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["PHONE_TYPE"] = "1";
                        dt_add.Rows.Add(row);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("您输入的号码存在无效号码,请检查。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        cb_ME_PHONE.Focus();
                        return;
                    }
                }
                else//如果收件人手机号码为空，则从电话框上的数据包中走群发
                {
                    // Group path: the recipients come from phoneAll, which the import buttons
                    // fill.
                    string phoneMess = phoneAll;
                    if (!string.IsNullOrEmpty(phoneMess))
                    {
                        if (string.IsNullOrWhiteSpace(this.mme_ME_CONTENT.Text.Trim()) || this.mme_ME_CONTENT.Text.Trim() == "请在此处输入短信内容")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("详细:请输入短信内容", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            mme_ME_CONTENT.Focus();
                            return;
                        }
                        //去掉尾部的分号
                        string phoneMessTrimEnd = phoneMess.TrimEnd('；');
                        // The trailing separator is trimmed first, so the split gives no empty
                        // last entry: "A；B；" becomes "A；B" and then ["A","B"].
                        string[] phoneMessArry = phoneMessTrimEnd.Split('；');
                        foreach (string phoneTemp in phoneMessArry)
                        {
                            // An entry that fails the pattern only raises a warning and is
                            // skipped. The loop goes on, and the valid entries still go into the
                            // packet.
                            if (Regex.IsMatch(phoneTemp, mobilePhone))
                            {
                                dic.Add("PHONE", phoneTemp);
                                dic.Add(mme_ME_CONTENT.Tag.ToString(), mme_ME_CONTENT.Text.Trim());
                                dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                                dic.Add("SEND_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                                dic.Add("STATUS", "1");
                                dic.Add("CREATE_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
                                dic.Add("SEND_TYPE", "签收");
                                dic.Add("SEND_WAY", "106");
                                dic.Add("SEND_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
                                dic.Add("PHONE_TYPE", "1");
                                dic.Add("MONEY", "0.1");
                                dic.Add("MONEY1", "0.1");
                                // dic is replaced after each add. Reusing it would make the second
                                // Add of "PHONE" throw ArgumentException, and every list entry
                                // would point at the same dictionary.
                                dicList.Add(dic);
                                //为了再次添加
                                dic = new Dictionary<string, string>();
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(phoneTemp + "：该号码规则错误，不允许发送！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        m_datainfo = JsonConvertHelper.DicToTableJson(dicList, "TAB_MESSAGES_ADD");
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请输入电话号码", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cb_ME_PHONE.Focus();
                        return;
                    }
                }

                //发送短信
                DataSet ds = HttpHelper.TransData(ServerName.PUBLIC, MethodName.saveTAB_MESSAGES, m_datainfo);
                //判断是否成功
                if (Utility.IsTranOK(ds))
                {
                    StringBuilder send = new StringBuilder();
                    // Beyond IsTranOK, the first ErrorList row must carry ErrorCode "200". Any
                    // other code skips the local save, the log entry and the reset, and shows no
                    // message.
                    if (ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "200")
                    {
                        //存入本地已发短信数据库中
                        if (Utility.GetRowCount(dt_add) > 0)
                        {
                            // When the CNT value is "0", the table is created from dt_add.
                            // Otherwise the rows are inserted into the existing table.
                            DataTable dtTemp = sqlitebs.ValidateIsTable("T_SERVICE_MESSAGE");
                            if (dtTemp.Rows[0]["CNT"].ToString() == "0")
                            {
                                //新建短信表
                                sqlitebs.AddNewTable(dt_add, "T_SERVICE_MESSAGE");
                            }
                            else
                            {
                                //往短信表中添加已发短信
                                sqlitebs.TableInsert(dt_add, "T_SERVICE_MESSAGE");
                            }
                        }
                        bool isNull=false;
                        // The first log entry starts with one newline and later ones with two, so
                        // entries are separated by a blank line. Each entry is the server
                        // timestamp in yyyy-MM-dd HH:mm:ss, a fixed label, a newline and the sent
                        // content.
                        if (mme_Detail.Text.Length == 0) isNull = true;
                        //发送信息控件上显示已发送的信息
                        send.Append(Environment.NewLine + (isNull == true ? string.Empty : Environment.NewLine) + BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM-dd HH:mm:ss") + "-发送短信" + Environment.NewLine + this.mme_ME_CONTENT.Text);
                        this.mme_Detail.Text += send.ToString();
                        // Clearing the content fires its change handler, which already shows 393.
                        // The detail change above has recounted semicolons, so the message count
                        // is set back to zero explicitly.
                        this.mme_ME_CONTENT.Text = null;
                        this.txt_StrCount.Text = "393";
                        this.txt_MesageCount.Text = "0";
                        phoneAll = string.Empty;
                        this.cb_ME_PHONE.Focus();
                        DevExpress.XtraEditors.XtraMessageBox.Show("短信发送成功。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    //把已发送的信息在下拉框中重新更新
                    if (!string.IsNullOrEmpty(phone_one))
                    {
                        // The dropdown is rebuilt only after a single-recipient send, the one path
                        // that stores rows. It runs whenever IsTranOK passes, even if the error
                        // code was not 200.
                        cb_ME_PHONE.Properties.Items.Clear();
                        //从本地数据库中查询所有下拉列表框上的信息
                        ds_Mess = sqlitebs.GetSqliteData("T_SERVICE_MESSAGE", "and 1=1 order by CREATE_DATE desc");
                        if (ds_Mess != null && ds_Mess.Rows.Count > 0)
                        {
                            //本地存储已发短信的容器
                            dt_add = ds_Mess.Clone();

                            //控件上显示的已发数据信息
                            dt_Mess = ds_Mess;
                            //去掉重复的电话值赋给下拉框
                            DataView dv = new DataView(dt_Mess);
                            DataTable dt1 = dv.ToTable(true, new string[] { "PHONE" });
                            string[] phone = new string[dt1.Rows.Count];
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                phone[i] = dt1.Rows[i]["PHONE"].ToString();
                            }
                            cb_ME_PHONE.Properties.Items.AddRange(phone);
                        }
                        // The typed number is put back after the list is rebuilt, so the operator
                        // can send again to the same recipient.
                        cb_ME_PHONE.Text = phone_one;
                        phoneAll = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// excel导入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Input_Click(object sender, EventArgs e)
        {
           OpenFileDialog dialog = new OpenFileDialog();
           dialog.Filter = "excel文件|*.xls;*.xlsx";
           dialog.RestoreDirectory = true;
           StringBuilder input = new StringBuilder();
           int phoneCount = 0;
           if (dialog.ShowDialog() == DialogResult.OK)
           {
               DataTable errorTable = new DataTable();
               // ExcelHelper may fill errorTable through the ref parameter, but this method never
               // reads it. Only the first table of the returned set is used.
               DataSet ds = ExcelHelper.ImportDataSetFromExcel(dialog.FileName, ref errorTable);
               DataTable importTable = null;
               if (ds != null && ds.Tables.Count > 0)
               {
                   importTable = ds.Tables[0];
               }
               if (importTable != null)
               {
                   //把Excel上的第一行读出来，把第一行开始都当手机号码来进行读取
                   if (Regex.IsMatch(importTable.Columns[0].ColumnName, mobilePhone))
                   {
                       // Wrapping both sides in separators makes this a whole-entry match: with
                       // phoneAll "A；B；", candidate B becomes "；B；" inside "；A；B；". Numbers
                       // appended earlier in this same import are not in phoneAll yet and so are
                       // not checked.
                       if (!(("；" + phoneAll).Contains("；"+importTable.Columns[0].ColumnName + "；")))
                       {
                           input.Append(importTable.Columns[0].ColumnName + "；");
                           phoneCount++;
                       }
                   }
                   if (ck_Repeat.Checked)
                   {
                       // With the box checked, only distinct values of the first column are read.
                       // Unchecked, a number repeated in the file is appended each time it occurs.
                       DataView dv = new DataView(importTable);
                       DataTable dt = dv.ToTable(true, new string[] { importTable.Columns[0].ColumnName });
                       foreach (DataRow dr in dt.Rows)
                       {
                           if (Regex.IsMatch(dr[0].ToString(), mobilePhone))
                           {
                               if (!(("；" + phoneAll).Contains("；"+dr[0].ToString() + "；")))
                               {
                                   input.Append(dr[0].ToString() + "；");
                                   phoneCount++;
                               }
                           }
                       }
                   }
                   else
                   {
                       foreach (DataRow dr in importTable.Rows)
                       {
                           if (Regex.IsMatch(dr[0].ToString(), mobilePhone))
                           {
                               if (!(("；" + phoneAll).Contains("；"+dr[0].ToString() + "；")))
                               {
                                   input.Append(dr[0].ToString() + "；");
                                   phoneCount++;
                               }
                           }
                       }
                   }
                   StringBuilder mess = new StringBuilder();
                   // phoneCount counts only the numbers appended. Rows that fail the pattern or
                   // are already in phoneAll are not counted.
                   string messTemp="Excel文件读取成功，成功添加"+phoneCount+"个手机号码";
                   if (!string.IsNullOrWhiteSpace(mme_Detail.Text))
                   {
                       mess.Append(mme_Detail.Text + Environment.NewLine);
                       mess.Append(messTemp);
                   }
                   else
                   {
                       mess.Append(messTemp.ToString());
                   }
                   // phoneAll grows only once the whole sheet has been read, which is why checks
                   // in the loop see only earlier imports.
                   phoneAll = phoneAll + input.ToString();
                   // Setting the memo fires mme_Detail_EditValueChanged, which recounts the
                   // full-width semicolons in the memo text.
                   this.mme_Detail.Text = mess.ToString();
                   DevExpress.XtraEditors.XtraMessageBox.Show(messTemp, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }
               else
               {
                   // With no table read, the detail memo is replaced rather than appended to, and
                   // phoneAll is left unchanged.
                   string messTemp = "Excel文件读取成功，成功添加" + 0 + "个手机号码";
                   this.mme_Detail.Text = messTemp.ToString();
                   DevExpress.XtraEditors.XtraMessageBox.Show(messTemp, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }
           }
        }

        /// <summary>
        /// 从模板导入号码
        /// </summary>
        public override void Import()
        {
            //初始化模板字段及格式
            List<Tuple<string, string, int>> fieldMapping = new List<Tuple<string, string, int>>();//Table_colName,colName,mustInput
            // Each tuple holds the table column name, the caption shown for it and the must-input
            // flag; the template has the single required column "Phone".
            Tuple<string, string, int> TupTemp;
            TupTemp = Tuple.Create<string, string, int>("Phone", "手机号码", 1);
            fieldMapping.Add(TupTemp);
            FrmExcelLeading frm = new FrmExcelLeading(); frm.List = fieldMapping; frm.Owner = this; frm.Tel_name = "客服模板";
            // The dialog is modal, so Dt_Data is read once it closes and before the form is
            // disposed.
            frm.ShowDialog();
            dt_Shorder = frm.Dt_Data;
            frm.Dispose();
            bool isrepeat = true;
            dt_Shorder.AcceptChanges();

            StringBuilder phone = new StringBuilder();
            string no = string.Empty;
            // Unlike sb_Input_Click, this path tests no number against the pattern or against
            // phoneAll, and the list replaces phoneAll instead of adding to it. Bad entries are
            // filtered only at send time.
            if ((dt_Shorder != null && dt_Shorder.Rows.Count > 0) && (isrepeat == true))//从excel导入有数据
            {
                if (ck_Repeat.Checked)
                {
                    DataView dv = new DataView(dt_Shorder);
                    DataTable dt = dv.ToTable(true, new string[] { "Phone" });
                    foreach (DataRow dr in dt.Rows)
                    {
                        phone.Append(dr[0].ToString() + "；");
                    }
                }
                else
                {
                    foreach (DataRow dr in dt_Shorder.Rows)
                    {

                        phone.Append(dr[0].ToString() + "；");
                    }
                }                
                this.mme_Detail.Text = null;
                // The detail memo shows the raw list, so its change handler counts one message per
                // entry: "A；B；C；" shows 3.
                this.mme_Detail.Text = phone.ToString();
                phoneAll = phone.ToString();
            }
            else
            {
                // An empty import clears the memo but leaves phoneAll as it was.
                this.mme_Detail.Text = null;
            }
        }
      /// <summary>
      /// 快捷短语
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
        private void sb_Phrase_Click(object sender, EventArgs e)
        {
            FrmCommonlyLanguage FCL = new FrmCommonlyLanguage();
            FCL.Owner = this;
            FCL.ShowDialog();
            FCL.Dispose();
        }

        /// <summary>
        /// 短信内容变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mme_ME_CONTENT_EditValueChanged(object sender, EventArgs e)
        {
            // Remaining equals 393 minus the trimmed length. For example, 20 characters show 373,
            // and 400 characters show -7.
            int MemoLength = this.mme_ME_CONTENT.Text.Trim().Length;
            this.txt_StrCount.Text = (393 - MemoLength).ToString();
        }

        private void mme_Detail_EditValueChanged(object sender, EventArgs e)
        {
            // Splitting on the full-width semicolon gives one more piece than there are
            // separators. So "A；B；" splits into three pieces and shows 2, and text with no
            // separator shows 0.
            string[] phonearry = this.mme_Detail.Text.Trim().Split(new char[] { '；' });
            this.txt_MesageCount.Text = (phonearry.Length - 1).ToString();
        }

        /// <summary>
        /// 使用子窗体的数据给备注赋值
        /// </summary>
        /// <param name="row"></param>
        public void SetTextValue(System.Data.DataRow row)
        {
            // 记录快捷短语的字符长度,并且分行显示快捷短语
            StringBuilder Mess = new StringBuilder();
            // The phrase replaces the current content rather than being added to it. The change
            // handler trims the text, so the trailing newline does not reduce the remaining count.
            string memoContent = this.mme_ME_CONTENT.Text.Trim();
            string messages = row["MSG_GENERAL_CONTENT"].ToString();
            sonLength = messages.Length;
            Mess.Append(messages + System.Environment.NewLine);
            this.mme_ME_CONTENT.Text = Mess.ToString();
        }

        /// <summary>
        /// 短信内容获取焦点时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mme_ME_CONTENT_Enter(object sender, EventArgs e)
        {
            string messageChk=this.mme_ME_CONTENT.Text;
            
            //比较短信内容，如果有“请在此处输入短信内容“这个字符，则重置为空置
            if (messageChk.Equals("请在此处输入短信内容"))
            {
                // The memo is cleared only when its text is exactly the placeholder; text the
                // operator has typed is left alone.
                this.mme_ME_CONTENT.Text = string.Empty;
            }
        }

        /// <summary>
        /// 收件人手机号码为数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_ME_PHONE_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Convert.ToString turns a null value into an empty string, so the checks below never
            // see null.
            var newValue = Convert.ToString(e.NewValue);
            var oldValue = Convert.ToString(e.OldValue);
            var text = this.cb_ME_PHONE.Text;
            Regex reg=new Regex("^[0-9]*$");
            // Only digits are allowed, but blank is accepted so the box can be cleared. For
            // example, "138" passes, while "138-" is cancelled and the previous value stays.
            if (!reg.IsMatch(newValue) && !string.IsNullOrWhiteSpace(newValue))
            { 
                e.Cancel=true;
            }
        }

        /// <summary>
        /// 窗体关闭后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSMSSend_FormClosed(object sender, FormClosedEventArgs e)
        {
            List<string> clear_id = new List<string>();
            clear_id.Add("1");
            // The row with BL_ID "1" is deleted before the new one is added, so the table keeps a
            // single settings row.
            int r = sqlitebs.DeleteData(clear_id, "T_SERVICE_FLOWMESS", "BL_ID");//先清空表里面所有数据，再存入

            System.Data.DataRow rowTemp;
            //把此次所求值填充至临时表中并存储到数据库
            rowTemp=dt_flowMess.NewRow();//先给数据表增加一行
            // The checkbox state is saved as "1" or "0", matching the "1" test made at load.
            rowTemp["BL_Repeat"] = ck_Repeat.Checked?"1":"0";
            rowTemp["BL_ID"] = "1";
            dt_flowMess.Rows.Add(rowTemp);//然后保存到数据表中
            DataTable dtTemp = sqlitebs.ValidateIsTable("T_SERVICE_FLOWMESS");
            if (Utility.GetRowCount(dtTemp) > 0)
            {
                // When the CNT value is "0", the table is created from the buffer. Otherwise the
                // new row is inserted.
                if ("0".Equals(dtTemp.Rows[0]["CNT"].ToString()))
                {
                    //新建勾选记录表
                    sqlitebs.AddNewTable(dt_flowMess, "T_SERVICE_FLOWMESS");
                }
                else
                {
                    //往勾选记录表中添加记录
                    sqlitebs.TableInsert(dt_flowMess, "T_SERVICE_FLOWMESS");
                }
            }
            // The buffer is emptied so that a later close cannot write the same row twice.
            dt_flowMess.Clear();
        }

        /// <summary>
        /// 退出事件
        /// </summary>
        public override void Exit()
        {
            // Close raises FormClosed, so leaving through Exit also saves the checkbox state.
            Close();
        }
    }
}
