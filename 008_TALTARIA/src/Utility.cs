/*
 * Static helpers for a DevExpress WinForms client. They check server replies that arrive as
 * DataSets carrying an ErrorList table, count rows, and filter or reorder DataTables using escaped
 * filter expressions. They copy values both ways between tagged controls and a DataRow, read named
 * settings from local SQLite tables, hash or transform strings, list printers and read weights
 * from a serial port. GlobalSetSerialPort first configures and opens the shared GlobalPort and
 * sets the marker fields, then starts methodBack. That background loop polls the port, parses each
 * read with GetWeightByReadText and leaves the latest result in TempPortStr for callers to read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.IO.Ports;
using DevExpress.XtraGrid.Views.Grid;
namespace TALTARIA
{
    /// <summary>
    /// Declared static so that IsTranOK and two of the GetRowCount overloads can be called as
    /// extension methods on DataSet and DataTable.
    /// </summary>
    public static class Utility
    {
        #region 变量定义
        /// <summary>
        /// 保存数据查询条件为文件路径
        /// </summary>
        public static string dataPath = AppDomain.CurrentDomain.BaseDirectory.ToString();
        /// <summary>
        /// One PrintDocument lives for the whole process. DefaultPrinter reads its PrinterSettings,
        /// which for a newly created PrintDocument name the system default printer.
        /// </summary>
        private static PrintDocument fPrintDocument = new PrintDocument();
        /// <summary>
        /// 上传照片加密-计算机信息加密解密秘钥
        /// </summary>
        private static readonly string desEncrptIv = "<DES_KEY>";
        /// <summary>
        /// 读取串口缓存数据
        /// </summary>
        public static string TempPortStr = string.Empty;
        /// <summary>
        /// Stays null until GlobalSetSerialPort builds a port. If Open throws, it is reset to null
        /// so a later call can try again. While it is non-null, GlobalSetSerialPort does nothing.
        /// </summary>
        public static SerialPort GlobalPort = null;
        /// <summary>
        /// Assigned only after the port opens. It runs as a background thread, so it does not keep
        /// the process alive when the forms close.
        /// </summary>
        public static System.Threading.Thread GlobalPortThread = null;
        /// <summary>
        /// GetWeightByReadText turns this marker and EndString into '=' before splitting. Both
        /// start as "=", the same values as the fallback branch of GlobalSetSerialPort, and are
        /// replaced from TAB_SERIAL when that table has a row.
        /// </summary>
        private static string StartString = "="; //读取串口开始标记
        private static string EndString = "="; //读取串口结束标记
        /// <summary>
        /// When this holds the literal "反转重量字符串" (reverse the weight string), GetWeightByReadText
        /// reverses the extracted weight. Any other value keeps the weight as read.
        /// </summary>
        private static string ReverseString = "反转重量字符串"; //读取串口重量是否反转标记
        /// <summary>
        /// Reallocated at GlobalPort.ReadBufferSize on every poll that finds bytes waiting, so each
        /// read starts from a zero-filled buffer.
        /// </summary>
        private static byte[] readBuffer = null;
        #endregion
        #region 函数

        /// <summary>
        /// 判断http请求回来的ds是否成功
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static bool IsTranOK(this DataSet ds)
        {
            // A reply counts as success only when it has an ErrorList table whose first row has
            // ErrorCode exactly "200". A null DataSet, a missing table, no rows, or any exception
            // (such as a missing ErrorCode column) gives false.
            try
            {
                if (ds != null && ds.Tables.Contains("ErrorList") && ds.Tables["ErrorList"].Rows.Count > 0
                    && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString().Equals("200"))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// 判断是否是单据重复的异常（eg：修改时数据用响应变化），不需要弹出错误框
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static bool IsBreachUnique(DataSet ds)
        {
            // Same checks as IsTranOK, but it matches ErrorCode "00001". The comparison is by
            // string, so "1" or "0001" do not match.
            try
            {
                if (ds != null && ds.Tables.Contains("ErrorList") && ds.Tables["ErrorList"].Rows.Count > 0
                    && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString().Equals("00001"))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// 判断字符串是否为纯数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsAllNumber(string str)
        {
            // Accepts only the ASCII digits '0' to '9'. "-1" and "1.5" return false, the empty
            // string returns true because the loop never runs, and null throws
            // NullReferenceException.
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] < '0' || str[i] > '9')
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 得到datable中数据行数
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static int GetRowCount(this System.Data.DataTable dt)
        {
            // Returns -1 for a null table so callers can tell "no table" from an empty table (0).
            // Callers here test "> 0", which treats both the same.
            if (dt != null)
                return dt.Rows.Count;
            else
                return -1;
        }
        /// <summary>
        /// 得到dataset中第一个table的数据行数
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static int GetRowCount(this System.Data.DataSet ds)
        {
            // Counts only the first table. A DataSet with no tables gives -1, not 0.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0] != null)
                return ds.Tables[0].Rows.Count;
            else
                return -1;
        }
        /// <summary>
        /// 得到dataset中指定table的数据行数
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static int GetRowCount(System.Data.DataSet ds, string tableName)
        {
            // The DataTableCollection name indexer returns null for an unknown name, so a missing
            // table gives -1 instead of throwing.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[tableName] != null)
                return ds.Tables[tableName].Rows.Count;
            else
                return -1;
        }
        /// <summary>
        /// 根据Id查询Value
        /// </summary>
        /// <param name="dtSourse">数据源</param>
        /// <param name="fieldName">要获取的字段名称</param>
        /// <param name="key">查询变量条件</param>
        /// <param name="value">查询变量值</param>
        /// <returns>变量值对应的字段值</returns>
        public static string GetLookUpIdOrCode(DataTable dtSourse, string fieldName, string key, string value)
        {
            // Returns the empty string when the table is null or empty, lacks fieldName, or has no
            // row where key equals value.
            string result = string.Empty;
            //得到对应的数据如果没有取得的话，恢复原因把原始的数据取出
            if (dtSourse != null && dtSourse.Rows.Count > 0 && dtSourse.Columns.Contains(fieldName))
            {
                // The value is quoted and its single quotes are doubled, so O'Neil becomes
                // 'O''Neil' in the filter. The key is used as written, as a column name. When
                // several rows match, only the first is used.
                DataRow[] drs = dtSourse.Select(string.Format("{0}='{1}'", key, EscapeFilterValue(value)));
                if (drs.Length > 0)
                    result = drs[0][fieldName] == null ? result : drs[0][fieldName].ToString();
            }

            return result;
        }
        /// <summary>
        /// Puts a "--请选择--" (please select) row at index 0 with value "0", unless one is already
        /// there. The value column must accept "0". This changes the caller's table.
        /// </summary>
        public static void BindComboxIsSelect(DataTable dt, string value, string text, LookUpEdit lookUp)
        {
            if (dt != null)
            {
                // Looking for an existing placeholder first keeps repeated binds of the same table
                // from stacking extra placeholder rows.
                DataRow[] dr = dt.Select(text + "='--请选择--'");

                if (dr.Length == 0)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1[value] = "0";
                    dr1[text] = "--请选择--";
                    // Inserting at position 0 lets ItemIndex = 0 below select the placeholder.
                    // ClearForm later resets lookups to that same index.
                    dt.Rows.InsertAt(dr1, 0);
                }
            }

            // A null table is still bound, which leaves the lookup with no items.
            lookUp.Properties.DataSource = dt;
            lookUp.Properties.ValueMember = value;
            lookUp.Properties.DisplayMember = text;
            lookUp.Properties.ShowHeader = false;
            lookUp.ItemIndex = 0;

            var columnCollection = lookUp.Properties.Columns;
            // Clearing the columns and adding back only the display column shows one text column
            // in the drop-down, with no header.
            columnCollection.Clear();
            columnCollection.Add(new LookUpColumnInfo(text));
        }
        /// <summary>
        /// Same as BindComboxIsSelect, but the placeholder is "--全部--" (all), again with value "0"
        /// at index 0.
        /// </summary>
        public static void BindComboxIsAll(DataTable dt, string value, string text, LookUpEdit lookUp)
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select(text + "='--全部--'");

                if (dr.Length == 0)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1[value] = "0";
                    dr1[text] = "--全部--";
                    dt.Rows.InsertAt(dr1, 0);
                }
            }

            lookUp.Properties.DataSource = dt;
            lookUp.Properties.ValueMember = value;
            lookUp.Properties.DisplayMember = text;
            lookUp.Properties.ShowHeader = false;
            lookUp.ItemIndex = 0;

            var columnCollection = lookUp.Properties.Columns;
            columnCollection.Clear();
            columnCollection.Add(new LookUpColumnInfo(text));
        }
        /// <summary>
        /// 得到图片储存规则
        /// </summary>
        /// <returns></returns>
        public static string GetUpload()
        {

            // Each of these getters passes a fixed setting name to GetRules and returns the
            // SHARE_VALUE it finds, or the empty string if that setting is absent.
            return GetRules("UploadPicUrl");
        }
        public static string GetDownload()
        {

            return GetRules("DownloadUrl");
        }
        /// <summary>
        /// 得到子单规则
        /// </summary>
        /// <returns></returns>
        public static string GetSubBillRules()
        {

            return GetRules("SubBill");
        }
        /// <summary>
        /// 得到主单规则
        /// </summary>
        /// <returns></returns>
        public static string GetMainBillRules()
        {

            return GetRules("MainBill");
        }
        /// <summary>
        /// 得到中转规则
        /// </summary>
        /// <returns></returns>
        public static string GetToPayBillRules()
        {

            return GetRules("ToPayBill");
        }
        /// <summary>
        /// 得到回单规则
        /// </summary>
        /// <returns></returns>
        public static string GetReturnBillRules()
        {

            return GetRules("ReturnBill");
        }
        //得到服务器规则值
        public static string GetRules(string strType)
        {
            // Reads a named setting from the local SQLite table TAB_SHARE_SET and returns the
            // SHARE_VALUE of the first matching row, or the empty string if none matches.
            string strValue = string.Empty;
            SQLiteBusiness sqlBus = new SQLiteBusiness();
            // The condition is appended to the query as " and SHARE_NAME='…'". Null becomes the
            // empty string and single quotes are doubled.
            DataSet ds = sqlBus.GetSqliteDataSet("TAB_SHARE_SET", " and SHARE_NAME='" + (strType ?? string.Empty).Replace("'", "''") + "'");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                if (dr != null)
                {
                    strValue = dr["SHARE_VALUE"].ToString();
                }
            }
            return strValue;
        }
        /// <summary>
        /// 得到保险费率规则
        /// </summary>
        /// <returns></returns>
        public static string GetInsuranceRate()
        {
            return GetRules("Rate");
        }
        /// <summary>
        /// 得到19位订单号
        /// </summary>
        /// <returns></returns>
        public static string GetOrderNo()
        {
            // The timestamp has 17 characters (4+2+2+2+2+2+3), and the random part adds two
            // digits, for 19 in all. Random.Next(10, 99) excludes its upper bound, so the suffix
            // is 10 to 98.
            string orderNo = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            Random rnd = new Random();
            orderNo += rnd.Next(10, 99).ToString();
            return orderNo;
        }
        /// <summary>
        /// 根据ds数据绑定窗体的textbox
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="row"></param>
        /// <param name="form"></param>
        public static void BindControl(DataTable dt, DataRow row, Form form)
        {
            // Binds top-level controls and the children of a GroupControl or PanelControl only one
            // level down; deeper nesting is not visited. Each control's Tag names the column it
            // shows.
            foreach (Control ctrItem in form.Controls)
            {
                // Containers are only searched for children; their own Tag is not read.
                if (ctrItem is GroupControl || ctrItem is PanelControl)
                {
                    foreach (Control item in ctrItem.Controls)
                    {
                        if (item.Tag != null)
                        {
                            string fieldName = item.Tag.ToString();
                            if (dt.Columns.Contains(fieldName))
                            {
                                // LookUpEdit is checked first. It derives from TextEdit, so this
                                // else keeps the lookup from also getting its Text set.
                                if (item is LookUpEdit)
                                {
                                    LookUpEdit lookUpEdit = (LookUpEdit)item;
                                    lookUpEdit.EditValue = row[fieldName].ToString();
                                }
                                else
                                {
                                    if (item is TextEdit)
                                    {
                                        TextEdit textEdit = (TextEdit)item;
                                        textEdit.Text = row[fieldName].ToString();
                                    }
                                    if (item is CheckEdit)
                                    {
                                        CheckEdit checkEdit = (CheckEdit)item;
                                        // Only the text "1" checks the box. "0", an empty value
                                        // and "True" all leave it unchecked.
                                        checkEdit.Checked = row[fieldName].ToString() == "1" ? true : false;
                                    }
                                    if (item is PictureEdit)
                                    {
                                        PictureEdit pictureEdit = (PictureEdit)item;
                                        // The cell value is taken as a file name inside the Image
                                        // folder under the application directory, and the file is
                                        // loaded from there.
                                        pictureEdit.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "Image\\" + row[fieldName].ToString());
                                    }
                                }
                            }

                        }
                    }
                }
                else
                {
                    if (ctrItem.Tag != null)
                    {
                        string fieldName = ctrItem.Tag.ToString();
                        if (dt.Columns.Contains(fieldName))
                        {
                            if (ctrItem is LookUpEdit)
                            {
                                LookUpEdit lookUpEdit = (LookUpEdit)ctrItem;
                                lookUpEdit.EditValue = row[fieldName].ToString();
                            }
                            else
                            {
                                if (ctrItem is TextEdit)
                                {
                                    TextEdit textEdit = (TextEdit)ctrItem;
                                    textEdit.Text = row[fieldName].ToString();
                                }
                                if (ctrItem is CheckEdit)
                                {
                                    CheckEdit checkEdit = (CheckEdit)ctrItem;
                                    checkEdit.Checked = row[fieldName].ToString() == "1" ? true : false;
                                }
                                if (ctrItem is PictureEdit)
                                {
                                    PictureEdit pictureEdit = (PictureEdit)ctrItem;
                                    pictureEdit.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "Image\\" + row[fieldName].ToString());
                                }
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// 绑定窗体控件集合
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="row"></param>
        /// <param name="controls"></param>
        public static void BindControl(DataTable dt, DataRow row, Control.ControlCollection controls)
        {
            // The recursive form of BindControl. It descends through GroupControl and PanelControl
            // to any depth and also fills ComboBoxEdit. A picture whose file does not exist is
            // cleared instead of loaded.
            foreach (Control ctrItem in controls)
            {
                if (ctrItem is GroupControl || ctrItem is PanelControl)
                {
                    BindControl(dt, row, ctrItem.Controls);
                }
                else
                {
                    if (ctrItem.Tag != null)
                    {
                        string fieldName = ctrItem.Tag.ToString();
                        if (dt.Columns.Contains(fieldName))
                        {
                            // LookUpEdit goes first because it derives from TextEdit. ComboBoxEdit
                            // also derives from TextEdit, so both the TextEdit and ComboBoxEdit
                            // blocks below set its Text to the same cell text.
                            if (ctrItem is LookUpEdit)
                            {
                                LookUpEdit lookUpEdit = ctrItem as LookUpEdit;
                                lookUpEdit.EditValue = row[fieldName].ToString();
                            }
                            else
                            {
                                if (ctrItem is TextEdit)
                                {
                                    TextEdit textEdit = ctrItem as TextEdit;
                                    textEdit.Text = row[fieldName].ToString();
                                }
                                if (ctrItem is CheckEdit)
                                {
                                    CheckEdit checkEdit = ctrItem as CheckEdit;
                                    checkEdit.Checked = row[fieldName].ToString() == "1" ? true : false;
                                }
                                if (ctrItem is ComboBoxEdit)
                                {
                                    ComboBoxEdit cmbEdit = ctrItem as ComboBoxEdit;
                                    cmbEdit.Text = row[fieldName].ToString();
                                }
                                if (ctrItem is PictureEdit)
                                {
                                    PictureEdit pictureEdit = ctrItem as PictureEdit;
                                    string imagePath = AppDomain.CurrentDomain.BaseDirectory + "Image\\" + row[fieldName].ToString();
                                    // File.Exists is checked before Image.FromFile, so a missing
                                    // image file empties the PictureEdit.
                                    pictureEdit.Image = System.IO.File.Exists(imagePath) ? Image.FromFile(imagePath) : null;
                                }
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// 根据条件判断对象是否可以使用
        /// </summary>
        /// <param name="controls"></param>
        public static void SetReadOnly(Control.ControlCollection controls, bool flg)
        {
            // Passing true locks the controls and false unlocks them, recursing through
            // GroupControl and PanelControl. Editors that derive from TextEdit are switched with
            // Enabled = !flg. A CheckEdit is made ReadOnly instead, so it stays enabled.
            foreach (Control ctrItem in controls)
            {
                if (ctrItem is GroupControl || ctrItem is PanelControl)
                {
                    SetReadOnly(ctrItem.Controls, flg);
                }
                else
                {
                    if (ctrItem is TextEdit)
                    {
                        TextEdit textbox = (TextEdit)ctrItem;
                        textbox.Enabled = !flg;
                    }
                    else if (ctrItem is CheckEdit)
                    {
                        CheckEdit cboBox = (CheckEdit)ctrItem;
                        cboBox.Properties.ReadOnly = flg;
                    }
                    else if (ctrItem is LookUpEdit)
                    {
                        LookUpEdit cboBox = (LookUpEdit)ctrItem;
                        cboBox.Enabled = !flg;
                    }
                    else if (ctrItem is ComboBoxEdit)
                    {
                        ComboBoxEdit cboBox = ctrItem as ComboBoxEdit;
                        cboBox.Enabled = !flg;
                    }
                }
            }
        }
        /// <summary>
        /// 将控件值赋值给数据列
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="row"></param>
        /// <param name="controls"></param>
        public static void BindRow(DataTable dt, DataRow row, Control.ControlCollection controls)
        {
            // The reverse of BindControl: writes the value of each tagged editor into the column
            // named by its Tag, recursing through containers. PictureEdit is not written back, and
            // untagged controls or tags with no matching column are skipped.
            foreach (Control ctrItem in controls)
            {
                if (ctrItem is GroupControl || ctrItem is PanelControl)
                {
                    BindRow(dt, row, ctrItem.Controls);
                }
                else
                {
                    if (ctrItem.Tag != null)
                    {
                        string fieldName = ctrItem.Tag.ToString();
                        if (dt.Columns.Contains(fieldName))
                        {
                            if (ctrItem is LookUpEdit)
                            {
                                LookUpEdit lookUpEdit = ctrItem as LookUpEdit;
                                // EditValue is stored as the raw object the lookup holds, not
                                // converted to text. That is the ValueMember value, such as the
                                // "0" placeholder after ClearForm.
                                row[fieldName] = lookUpEdit.EditValue;
                            }
                            else
                            {
                                if (ctrItem is TextEdit)
                                {
                                    TextEdit textEdit = ctrItem as TextEdit;
                                    row[fieldName] = textEdit.Text;
                                }
                                if (ctrItem is CheckEdit)
                                {
                                    CheckEdit checkEdit = ctrItem as CheckEdit;
                                    // A bool is stored here, so the column must accept boolean
                                    // values.
                                    row[fieldName] = checkEdit.Checked ? true : false;
                                }
                                if (ctrItem is ComboBoxEdit)
                                {
                                    ComboBoxEdit cmbEdit = ctrItem as ComboBoxEdit;
                                    row[fieldName] = cmbEdit.Text;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 窗体清空操作
        /// </summary>
        /// <param name="controls"></param>
        public static void ClearForm(Control.ControlCollection controls)
        {
            // Resets only tagged controls, recursing through containers. Lookups go back to
            // ItemIndex 0, which is the placeholder row when they were bound with
            // BindComboxIsSelect or BindComboxIsAll.
            foreach (Control ctrItem in controls)
            {
                if (ctrItem is GroupControl || ctrItem is PanelControl)
                {
                    ClearForm(ctrItem.Controls);
                }
                else
                {
                    if (ctrItem.Tag != null)
                    {
                        if (ctrItem is LookUpEdit)
                        {
                            LookUpEdit lookUpEdit = ctrItem as LookUpEdit;
                            lookUpEdit.ItemIndex = 0;
                        }
                        else
                        {
                            if (ctrItem is TextEdit)
                            {
                                TextEdit textEdit = ctrItem as TextEdit;
                                textEdit.Text = string.Empty;
                            }
                            if (ctrItem is CheckEdit)
                            {
                                CheckEdit checkEdit = ctrItem as CheckEdit;
                                checkEdit.Checked = false;
                            }
                            if (ctrItem is ComboBoxEdit)
                            {
                                ComboBoxEdit cmbEdit = ctrItem as ComboBoxEdit;
                                cmbEdit.Text = string.Empty;
                            }
                            if (ctrItem is PictureEdit)
                            {
                                PictureEdit pictureEdit = ctrItem as PictureEdit;
                                pictureEdit.Image = null;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取账户信息
        /// </summary>
        /// <param name="siteCode"></param>
        /// <returns></returns>
        public static DataTable GetBooks(string siteCode)
        {
            // Sends the site code as BK_BFSITECODE to the server and returns the first table of
            // the reply. It returns null when IsTranOK rejects the reply.
            DataTable dt = null;
            Dictionary<string, string> paramDic = new Dictionary<string, string>();
            paramDic.Add("BK_BFSITECODE", siteCode);
            string msg = JsonConvertHelper.DicToTableJson(paramDic, "T_FINANCE_BOOKS_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.STK9, MethodName.qryT_FINANCE_BOOKS, msg);
            if (IsTranOK(ds))
            {
                dt = ds.Tables[0];
            }

            return dt;
        }
        /// <summary>
        /// 得到数据行为一列内容
        /// </summary>
        /// <param name="row"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static string GetCellValue(DataRow row, string columnName)
        {
            // A null row or a DBNull cell gives the empty string. A column name the row's table
            // lacks throws ArgumentException from the DataRow indexer.
            return (row == null || row[columnName] == null) ? string.Empty : row[columnName].ToString();
        }
        /// <summary>
        /// grid单元格生成Combox
        /// </summary>
        /// <param name="comb"></param>
        public static void SetCombox(DataTable dt, string clmName, ComboBoxEdit comb)
        {
            // Appends items without clearing first, so calling it twice on the same editor lists
            // every value twice. A null table throws.
            foreach (DataRow row in dt.Rows)
            {
                comb.Properties.Items.Add(row[clmName]);
            }
        }
        /// <summary>
        /// grid单元格生成Combox（带“全部”在第一行）
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="clmName"></param>
        /// <param name="comb"></param>
        public static void SetComboxIsAll(DataTable dt, string clmName, ComboBoxEdit comb)
        {
            // "全部" (all) goes in first, so it becomes item 0, ahead of the table values.
            comb.Properties.Items.Add("全部");
            foreach (DataRow row in dt.Rows)
            {
                comb.Properties.Items.Add(row[clmName]);
            }
        }
        /// <summary>
        /// grid单元格生成Combox
        /// </summary>
        /// <param name="comb"></param>
        public static void SetCombox(DataTable dt, string clmName, RepositoryItemComboBox comb)
        {
            foreach (DataRow row in dt.Rows)
            {
                comb.Items.Add(row[clmName]);
            }
        }
        /// <summary>
        /// 字符串数组转换号处理模式
        /// </summary>
        /// <param name="str">输入字符数组</param>
        /// <returns>返回逗号分隔的字符串</returns>
        public static string GetCodes(string[] str)
        {
            // Trims and upper-cases each element and joins them with commas. {" a ", "b"} gives
            // "A,B". The final Trim(',') drops the trailing comma and also any leading commas left
            // by empty first elements, but not empty middle ones: {"a", "", "b"} gives "A,,B".
            StringBuilder sb = new StringBuilder();
            foreach (string s in str)
            {
                sb.AppendFormat("{0},", s.Trim().ToUpper());
            }
            return sb.ToString().Trim(',');
        }
        /// <summary>
        /// 字符串数组转换号处理模式
        /// </summary>
        /// <param name="str">输入字符数组</param>
        /// <returns>返回单引号的字符串数组</returns>
        public static string GetCodes(string[] str, int i)
        {
            // Wraps each trimmed, upper-cased element in single quotes with inner quotes doubled,
            // for use in an SQL IN list. {"a", "o'b"} gives 'A','O''B'.
            StringBuilder sb = new StringBuilder();
            foreach (string s in str)
            {
                sb.AppendFormat("'{0}',", s.Trim().ToUpper().Replace("'", "''"));
            }
            return sb.ToString().Trim(',');
        }

        /// <summary>
        /// Returns a new table with the same schema whose rows follow the order of the codes in
        /// strs. Rows matching no code are left out. Duplicate codes keep their first position and
        /// blank codes are skipped. For strs {"B","A","B"}, the rows for B are copied first, then
        /// the rows for A.
        /// </summary>
        public static DataTable SortTable(DataTable dt, string[] strs, string sortFiled)
        {
            /*- ----- 开始：初始化行数据排序过程 ----- -*/
            //ds插入新表
            DataTable t = dt.Clone();

            if (string.IsNullOrWhiteSpace(sortFiled)) return t;

            //源数据为单号字符串数组，判断是否有重复单号，如有，移除
            List<string> codeList = new List<string>();
            // List.Contains removes repeats while keeping first-seen order, which a set would not
            // preserve.
            for (int i = 0; i < strs.Length; i++)
            {
                if (!codeList.Contains(strs[i]))
                {
                    codeList.Add(strs[i]);
                }
            }
            //已经判断过的数据系统前台提示，此处仅做处理为返回数据

            for (int i = 0; i < codeList.Count; i++)
            {
                if (!string.IsNullOrWhiteSpace(codeList[i]))
                {
                    DataRow[] drs = null;
                    //单号
                    if (sortFiled == "BILL_CODE_SUB")
                    {
                        // BILL_CODE_SUB matches by containment. One code can pick up several rows,
                        // and a row that contains two of the codes is imported once for each.
                        string str = "like '%" + EscapeLikeValue(codeList[i]) + "%'";
                        drs = dt.Select(sortFiled + " " + str);
                    }
                    else //数据
                    {
                        drs = dt.Select(sortFiled + "='" + EscapeFilterValue(codeList[i]) + "'");
                    }
                    //添加数据
                    if (drs.Length > 0)
                    {
                        foreach (DataRow row in drs)
                        {
                            // ImportRow copies the row into t and leaves dt unchanged.
                            t.ImportRow(row);
                        }
                    }
                }
            }
            return t;
            /*- ----- 结束：排序 ----- -*/
        }
        /// <summary>
        /// Doubles single quotes for a quoted DataTable.Select literal and turns null into the
        /// empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
        /// <summary>
        /// Puts [, ], * and % each inside brackets, which DataColumn expressions treat as literal
        /// characters within LIKE, and doubles single quotes. "50%" becomes "50[%]" and "a'b"
        /// becomes "a''b".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
        /// <summary>
        /// 移除数据表每列值的前后空格数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DataTable DataTableTrim(DataTable dt)
        {
            // Works in place and returns the same table instance. Only columns of type String are
            // touched, and DBNull cells become empty strings because DBNull.ToString() gives "".
            foreach (DataRow drItem in dt.Rows)
            {
                foreach (DataColumn dcItem in dt.Columns)
                {
                    if (dcItem.DataType.Name == "String")
                    {
                        drItem[dcItem.ColumnName] = drItem[dcItem.ColumnName].ToString().Trim();
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 发送PING命令返回指定IP是否可以连接
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public static bool SendPing(string ip)
        {
            // A failed status, an unresolvable host or any other exception all give false.
            // Ping.Send blocks the calling thread until a reply arrives or the default timeout
            // passes.
            try
            {
                Ping ping = new Ping();
                PingReply pr = ping.Send(ip);
                if (pr.Status != IPStatus.Success)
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
        /// 获取默认打印机
        /// </summary>
        public static string DefaultPrinter()
        {
            return fPrintDocument.PrinterSettings.PrinterName;
        }
        /// <summary>
        /// 获取本地局域网已安装打印机列表
        /// </summary>
        /// <returns></returns>
        public static List<string> GetLocalPrinters()
        {
            // The default printer is listed first, then the installed printers in system order,
            // with the default skipped where it appears again.
            List<string> printers = new List<string>();
            printers.Add(DefaultPrinter());
            foreach (string strPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if (!printers.Contains(strPrinter))
                {
                    printers.Add(strPrinter);
                }
            }
            return printers;
        }
        /// <summary>
        /// 锁定牌加密函数(返回32位的不可逆字符串)
        /// </summary>
        /// <param name="ConvertString"></param>
        /// <returns></returns>
        public static string Encrypt(string ConvertString)
        {
            // Prepends the fixed salt to the reversed input and hashes the result with MD5. The
            // text is encoded with Encoding.Default, the machine's ANSI code page, so non-ASCII
            // input can hash differently on machines with other code pages.
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            ConvertString = "<SALT>" + Utility.Reverse(ConvertString);//加盐
            // BitConverter.ToString over all 16 hash bytes gives "AB-CD-…" (47 characters).
            // Removing the dashes leaves 32 uppercase hex digits, and the two 'I' characters make
            // the final result 34 characters.
            string hashString = BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(ConvertString)), 0, 16);
            hashString = "I" + hashString.Replace("-", "") + "I";
            return hashString;
        }
        /// <summary>
        /// 颠倒字符串
        /// </summary>
        /// <param name="Value">字符串</param>
        /// <returns></returns>
        public static string Reverse(string Value)
        {
            // Reverses UTF-16 code units, so "12.5" becomes "5.21". Null input throws.
            string ReverseValue = string.Empty;
            string temp = Value;
            char[] charArray = temp.ToCharArray(0, temp.Length);
            Array.Reverse(charArray, 0, temp.Length);
            ReverseValue = new string(charArray);
            return ReverseValue;
        }
        /// <summary>
        /// 解密计算机中数据值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string DecryptPicComputer(string value)
        {
            // Null or blank input is returned as it is. If the ZTDMD5 call throws, the exception
            // is swallowed and the original input comes back, so callers cannot tell a failed
            // decryption from text that was never encrypted.
            try
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    value = ZTDMD5.MD5Decrypt(value, desEncrptIv);
                }
            }
            catch (Exception)
            {
            }
            return value;
        }
        /// <summary>
        /// 加密写入计算机图片数据
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string EncryptPicComputer(string value)
        {
            // Mirrors DecryptPicComputer with ZTDMD5.MD5Encrypt and the same key. Blank input and
            // failures return the input unchanged.
            try
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    value = ZTDMD5.MD5Encrypt(value, desEncrptIv);
                }
            }
            catch (Exception)
            {
            }
            return value;
        }
        /// <summary>
        /// 将字符串数组转换为字符型字符串(长用于SQL查询条件）
        /// </summary>
        /// <param name="str">字符串数组</param>
        /// <param name="fs">true:字符加上单引号，false：字符不需要单引号</param>
        /// <returns></returns>
        public static string GetCodes(string[] str, bool fs)
        {
            // Unlike the other GetCodes overloads, it skips null and blank elements, so {"a", " ",
            // "b"} gives "A,B" or 'A','B', depending on fs.
            StringBuilder sb = new StringBuilder();
            foreach (string s in str)
            {
                if (!string.IsNullOrWhiteSpace(s))
                {
                    if (fs)
                    {
                        sb.AppendFormat("'{0}',", s.Trim().ToUpper().Replace("'", "''"));
                    }
                    else
                    {
                        sb.AppendFormat("{0},", s.Trim().ToUpper());
                    }
                }
            }
            return sb.ToString().Trim(',');
        }
        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <returns></returns>
        public static DateTime GetSystemDate()
        {
            // Asks the server for its clock through the generic SQL query endpoint. It falls back
            // to the local clock when the reply is not OK or has no rows, and logs only when an
            // exception is thrown.
            try
            {
                Dictionary<string, string> sqlDic = new Dictionary<string, string>();
                sqlDic.Add("SQL", "select sysdate from dual");

                string msg = JsonConvertHelper.DicToTableJson(sqlDic, "DATABASE_QRY");
                DataSet dt = HttpHelper.TransData(ServerName.STK9, "qryDATABASE_INTERFACE", msg);
                // GetRowCount here is the DataSet overload, so it counts rows in the reply's first
                // table.
                if (IsTranOK(dt) && GetRowCount(dt) > 0)
                {
                    return Convert.ToDateTime(dt.Tables[0].Rows[0]["sysdate"]);
                }
            }
            catch (Exception)
            {

                LogHelper.Error("Get_SystemDate:获取服务器时间报错！");
            }
            return DateTime.Now;
        }
        /// <summary>
        /// 获取FTP连接出错返回消息集字符串
        /// </summary>
        /// <param name="dt_info"></param>
        /// <returns></returns>
        public static string GetError(DataTable dt_info)
        {
            // Joins every non-blank cell of every row with commas, skipping the Result_sql column.
            // A row {"E01", "timeout", ""} gives "E01,timeout". A null or empty table gives the
            // empty string.
            string strErrMsg = string.Empty;
            #region 判断消息列表
            if (GetRowCount(dt_info) > 0)
            {
                foreach (DataRow row in dt_info.Rows)
                {
                    foreach (DataColumn colum in row.Table.Columns)
                    {
                        //SQL列不显示（只能用于内部查询使用）
                        if (!string.IsNullOrWhiteSpace(row[colum.ColumnName].ToString())
                            && !colum.ToString().Equals("Result_sql"))
                        {
                            strErrMsg += row[colum.ColumnName] + ",";
                        }
                    }
                }
                strErrMsg = strErrMsg.Trim(',');
            }

            #endregion


            return strErrMsg;
        }

        /// <summary>
        /// 网络请求获取错误信息提示
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static string GetErrorMsg(DataSet ds)
        {
            // Returns ErrorMsg from the first ErrorList row. When there is no reply, no ErrorList
            // table or no row, it returns the fixed text "访问服务器失败！" (failed to reach the server).
            if (ds != null && ds.Tables.Contains("ErrorList") && ds.Tables["ErrorList"].Rows.Count > 0)
            {
                return ds.Tables["ErrorList"].Rows[0]["ErrorMsg"].ToString();
            }
            else
                return "访问服务器失败！";
        }
        /// <summary>
        /// 解密图片服务器返回数据（仅用于图片加密保存在文件中的配置信息）
        /// </summary>
        /// <param name="dt_piccomputer"></param>
        public static void DecryptPicServer(DataTable dt_piccomputer)
        {
            // Decrypts five FTP setting columns in place, row by row, leaving blank cells alone. A
            // missing column throws ArgumentException here, outside the try inside
            // DecryptPicComputer.
            if (GetRowCount(dt_piccomputer) > 0)
            {
                foreach (DataRow drItem in dt_piccomputer.Rows)
                {
                    //服务器IP
                    if (drItem["FTPADDRESS"] != null && !string.IsNullOrWhiteSpace(drItem["FTPADDRESS"].ToString()))
                        drItem["FTPADDRESS"] = DecryptPicComputer(drItem["FTPADDRESS"].ToString());
                    //用户名称
                    if (drItem["FTPUSER"] != null && !string.IsNullOrWhiteSpace(drItem["FTPUSER"].ToString()))
                        drItem["FTPUSER"] = DecryptPicComputer(drItem["FTPUSER"].ToString());
                    //用户密码
                    if (drItem["FTPPASSWORD"] != null && !string.IsNullOrWhiteSpace(drItem["FTPPASSWORD"].ToString()))
                        drItem["FTPPASSWORD"] = DecryptPicComputer(drItem["FTPPASSWORD"].ToString());
                    //服务器端口
                    if (drItem["FTPPORT"] != null && !string.IsNullOrWhiteSpace(drItem["FTPPORT"].ToString()))
                        drItem["FTPPORT"] = DecryptPicComputer(drItem["FTPPORT"].ToString());
                    //图片存储目录
                    if (drItem["FTPDIR"] != null && !string.IsNullOrWhiteSpace(drItem["FTPDIR"].ToString()))
                        drItem["FTPDIR"] = DecryptPicComputer(drItem["FTPDIR"].ToString());
                }
            }
        }
        //串口总线调用（初始化，有写入方法和调用方法）
        public static void GlobalSetSerialPort()
        {
            // Runs only while GlobalPort is null, so after a successful open, later calls leave
            // the running port and thread alone.
            if (GlobalPort == null)
            {
                SQLiteBusiness sqlBus = new SQLiteBusiness();
                // Takes the port settings and read markers from the first row of TAB_SERIAL. With
                // no row, the else branch uses fixed defaults.
                DataTable dt = sqlBus.GetSqliteData("TAB_SERIAL");

                if (GetRowCount(dt) > 0)
                {
                    GlobalPort = new SerialPort();
                    GlobalPort.PortName = dt.Rows[0]["PortName"].ToString();
                    GlobalPort.BaudRate = Convert.ToInt32(dt.Rows[0]["BaudRate"]);
                    GlobalPort.DataBits = Convert.ToInt32(dt.Rows[0]["DataBits"]);
                    GlobalPort.ReadTimeout = Convert.ToInt32(dt.Rows[0]["ReadTimeout"]);

                    // The markers are set before the reader thread starts, so its first parse
                    // already uses the configured values.
                    StartString = dt.Rows[0]["Start"].ToString();
                    EndString = dt.Rows[0]["End"].ToString();
                    ReverseString = dt.Rows[0]["WeightType"].ToString();

                    // A StopBits value other than "1", "1.5" or "2" keeps the SerialPort default
                    // of StopBits.One. Parity is never set and stays at its default.
                    if (dt.Rows[0]["StopBits"].ToString() == "1")
                    {
                        GlobalPort.StopBits = StopBits.One;
                    }
                    else if (dt.Rows[0]["StopBits"].ToString() == "1.5")
                    {
                        GlobalPort.StopBits = StopBits.OnePointFive;
                    }
                    else if (dt.Rows[0]["StopBits"].ToString() == "2")
                    {
                        GlobalPort.StopBits = StopBits.Two;
                    }
                    if (!GlobalPort.IsOpen)
                    {
                        try
                        {
                            // If Open fails (port missing or already in use), the port is disposed
                            // and GlobalPort is reset to null before rethrowing. The caller sees
                            // the error and a later call can try again.
                            GlobalPort.Open();
                        }
                        catch
                        {
                            GlobalPort.Dispose();
                            GlobalPort = null;
                            throw;
                        }
                        // The reader thread starts only after a successful open.
                        GlobalPortThread = new System.Threading.Thread(new System.Threading.ThreadStart(methodBack));
                        GlobalPortThread.IsBackground = true;
                        GlobalPortThread.Start();
                    }
                }
                else
                {
                    // Defaults used when TAB_SERIAL is empty: COM1, 1200 baud, 8 data bits, one
                    // stop bit, a 500 ms read timeout, "=" markers and a reversed weight.
                    GlobalPort = new SerialPort();
                    GlobalPort.PortName = "COM1";
                    GlobalPort.BaudRate = 1200;
                    GlobalPort.DataBits = 8;
                    GlobalPort.ReadTimeout = 500;

                    StartString = "=";
                    EndString = "=";
                    ReverseString = "反转重量字符串";
                    GlobalPort.StopBits = StopBits.One;
                    if (!GlobalPort.IsOpen)
                    {
                        try
                        {
                            GlobalPort.Open();
                        }
                        catch
                        {
                            GlobalPort.Dispose();
                            GlobalPort = null;
                            throw;
                        }
                        GlobalPortThread = new System.Threading.Thread(new System.Threading.ThreadStart(methodBack));
                        GlobalPortThread.IsBackground = true;
                        GlobalPortThread.Start();
                    }
                }
            }
        }
        /// <summary>
        /// Polls GlobalPort every 300 ms. When bytes are waiting, it reads them and stores the
        /// parsed weight in TempPortStr; when none are waiting, it stores "0", so a reading stays
        /// visible only until the next empty poll.
        /// </summary>
        private static void methodBack()
        {
            try
            {
                int count = 0;
                while (true)
                {
                    System.Threading.Thread.Sleep(300); //延时0.3秒 
                    count = GlobalPort.BytesToRead;
                    if (count > 0)
                    {
                        readBuffer = null;
                        // The whole fresh buffer is decoded as UTF-8, so the bytes after the data
                        // become '\0' characters, which GetWeightByReadText removes.
                        readBuffer = new byte[GlobalPort.ReadBufferSize];
                        GlobalPort.Read(readBuffer, 0, readBuffer.Length);
                        TempPortStr = System.Text.Encoding.UTF8.GetString(readBuffer);
                        TempPortStr = GetWeightByReadText(TempPortStr);
                    }
                    else
                    {
                        TempPortStr = "0";
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception, such as a closed or unplugged port, is logged, TempPortStr is set
                // to "0", and the loop and thread end. GlobalSetSerialPort does not start another
                // thread while GlobalPort is non-null.
                LogHelper.Error("串口读取数据报错：", e);
                TempPortStr = "0";
            }
        }
        /// <summary>
        /// 获取重量值
        /// </summary>
        /// <param name="readText"></param>
        /// <returns></returns>
        private static string GetWeightByReadText(string readText)
        {
            // Extracts the text between the first two markers after mapping both markers to '='.
            // With the defaults, "=0.521=" splits into {"", "0.521", ""} and reversal gives
            // "125.0". With fewer than three pieces, the cleaned text itself is returned instead
            // of "0".
            string weight = "0";
            try
            {
                // This test runs before the zero bytes are removed, so a buffer of only zero bytes
                // gets past it. After removal it splits into one piece and comes back as the empty
                // string.
                if (readText == "")
                {
                    return weight;
                }
                readText = readText.Replace("\0", "");
                readText = readText.Replace(StartString, "=");
                readText = readText.Replace(EndString, "=");
                string[] strs = readText.Split('=');
                if (strs.Length < 3)
                {
                    return readText;
                }
                weight = strs[1];
                if (ReverseString.Equals("反转重量字符串"))
                {
                    weight = Reverse(weight);
                }
            }
            catch (Exception)
            {
                weight = "0";
            }
            return weight;
        }
        /// <summary>
        /// 设置串口
        /// </summary>
        /// <returns></returns>
        public static SerialPort SetSerialPort()
        {
            // Builds a new, unopened port, separate from GlobalPort and the markers. It takes the
            // settings of TAB_SERIAL's first row, or the SerialPort defaults when the table is
            // empty. The caller must open and dispose it.
            SerialPort serialPort = new SerialPort();
            SQLiteBusiness sqlBus = new SQLiteBusiness();
            DataTable dt = sqlBus.GetSqliteData("TAB_SERIAL");

            if (GetRowCount(dt) > 0)
            {
                serialPort.PortName = dt.Rows[0]["PortName"].ToString();
                serialPort.BaudRate = Convert.ToInt32(dt.Rows[0]["BaudRate"]);
                serialPort.DataBits = Convert.ToInt32(dt.Rows[0]["DataBits"]);
                serialPort.ReadTimeout = Convert.ToInt32(dt.Rows[0]["ReadTimeout"]);

                if (dt.Rows[0]["StopBits"].ToString() == "1")
                {
                    serialPort.StopBits = StopBits.One;
                }
                else if (dt.Rows[0]["StopBits"].ToString() == "1.5")
                {
                    serialPort.StopBits = StopBits.OnePointFive;
                }
                else if (dt.Rows[0]["StopBits"].ToString() == "2")
                {
                    serialPort.StopBits = StopBits.Two;
                }
            }
            return serialPort;
        }

        /// <summary>
        /// 非实体类查询语句走http请求
        /// </summary>
        /// <param name="str_Sql"></param>
        /// <returns></returns>
        public static DataSet GetQueryResult(string str_Sql)
        {
            // The DataSet created here is replaced by the server reply, which callers should check
            // with IsTranOK or GetErrorMsg.
            DataSet ds = new DataSet();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("SQL", str_Sql);
            string msg = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
            ds = HttpHelper.TransData(ServerName.STK9, MethodName.qryDATABASE_INTERFACE, msg);
            return ds;
        }
        /// <summary>
        /// 固定输出格式为0.00
        /// </summary>
        private static string DisplayFormat = "0.00";
        /// <summary>
        /// 验证开始时间与结束时间是否正确
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public static bool ValidateTime(DateEdit startDate, DateEdit endDate, int day)
        {
            // Runs three checks in order and stops at the first failure with a message box and
            // focus on the field concerned: both dates present, end not before start, and when day
            // > 0, end no later than start plus day days. With day 7, a start on day 1 allows an
            // end on day 8 but rejects day 9.
            string strStart = startDate.Text;
            string strEnd = endDate.Text;
            if (string.IsNullOrWhiteSpace(strStart) || string.IsNullOrWhiteSpace(strEnd))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK);
                startDate.Focus();
                return false;
            }
            // Convert.ToDateTime throws FormatException if the editor text is not a date.
            if (Convert.ToDateTime(strEnd) < Convert.ToDateTime(strStart))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK);
                endDate.Focus();
                return false;
            }
            if (day > 0 && Convert.ToDateTime(strStart).AddDays(day) < Convert.ToDateTime(strEnd))
            {
                XtraMessageBox.Show("日期范围应在" + day + "天以内！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK);
                endDate.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// grid设置列的值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="gv"></param>
        /// <param name="strColumn"></param>
        public static void SetGridViewColumnValue(int value, GridView gv, string strColumn)
        {
            // Sets the column on each row at handles 0 to RowCount - 1. Each row must be a
            // DataRowView, so the grid has to be bound to a DataTable or DataView.
            for (int i = 0; i < gv.RowCount; i++)
            {
                DataRowView drv = (DataRowView)gv.GetRow(i);
                drv.Row[strColumn] = value;
            }
            // UpdateCurrentRow commits the focused row's pending edit, so the grid shows the new
            // values.
            gv.UpdateCurrentRow();
        }

        /// <summary>
        /// 获取下级网点查询条件
        /// </summary>
        /// <param name="strFieldName">查询数据库条件中需要的字段名称</param>
        /// <param name="strSiteName">所选中的网点名称</param>
        /// <returns></returns>
        public static string GetUnderlingSiteName(string strFieldName, string strSiteName)
        {
            // A blank site or "总部" (headquarters) returns an empty condition, which applies no
            // site restriction.
            if (string.IsNullOrWhiteSpace(strSiteName) || strSiteName.Equals("总部")) return "";

            // Builds an " AND field IN (…)" clause, using Oracle's START WITH … CONNECT BY, that
            // selects the chosen site and every site below it through SUPERIOR_SITE. The CASE
            // compares the starting site's own row with '0', so that site is never reached again
            // as its own child. Only the site name has its quotes doubled; the field name is
            // inserted as given.
            return string.Format(@" AND {0} IN (SELECT SITE_NAME
                        FROM TAB_SITE A
                        START WITH SITE_NAME = '{1}'
                        CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                    WHEN '{1}' THEN
                                     '0'
                                    ELSE
                                     SUPERIOR_SITE
                                  END)) ", strFieldName, strSiteName.Replace("'", "''"));
        }

        /// <summary>
        /// 下级中心数据权限
        /// </summary>
        /// <param name="strSite">网点</param>
        /// <param name="strSite2">网点</param>
        /// <returns></returns>
        public static bool IsSiteSameCenter(string strSite, string strSite2)
        {
            // Looks up each site's finance center in the local TAB_SITE table and returns whether
            // both sites have the same one. A blank argument returns false.
            if (!string.IsNullOrWhiteSpace(strSite) && !string.IsNullOrWhiteSpace(strSite2))
            {
                SQLiteBusiness sqlBus = new SQLiteBusiness();
                DataTable dt = sqlBus.GetSqliteData("TAB_SITE");
                if (GetRowCount(dt) > 0)
                {
                    string siteCenter = string.Empty;
                    string siteCenter2 = string.Empty;
                    DataRow[] rows = dt.Select("SITE_NAME='" + EscapeFilterValue(strSite) + "'");
                    if (rows.Length > 0)
                    {

                        // A finance center counts as its own center. A center or first-level site
                        // uses SUPERIOR_FINANCE_CENTER. A second-level site goes one more step: it
                        // looks up the site named in its SUPERIOR_FINANCE_CENTER and takes that
                        // row's SUPERIOR_FINANCE_CENTER.
                        string siteType = rows[0]["TYPE"].ToString();
                        if (siteType.Equals("财务中心"))
                        {
                            siteCenter = rows[0]["SITE_NAME"].ToString();
                        }
                        else if (siteType.Equals("中心"))
                        {
                            siteCenter = rows[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                        }
                        else if (siteType.Equals("一级网点"))
                        {
                            siteCenter = rows[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                        }
                        else if (siteType.Equals("二级网点"))
                        {
                            rows = dt.Select("SITE_NAME='" + EscapeFilterValue(rows[0]["SUPERIOR_FINANCE_CENTER"].ToString()) + "'");
                            if (rows.Length > 0)
                            {
                                siteCenter = rows[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                            }
                        }
                    }

                    // Resolves the second site in the same way as the first.
                    DataRow[] rows2 = dt.Select("SITE_NAME='" + EscapeFilterValue(strSite2) + "'");
                    if (rows2.Length > 0)
                    {

                        string siteType = rows2[0]["TYPE"].ToString();
                        if (siteType.Equals("财务中心"))
                        {
                            siteCenter2 = rows2[0]["SITE_NAME"].ToString();
                        }
                        else if (siteType.Equals("中心"))
                        {
                            siteCenter2 = rows2[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                        }
                        else if (siteType.Equals("一级网点"))
                        {
                            siteCenter2 = rows2[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                        }
                        else if (siteType.Equals("二级网点"))
                        {
                            rows2 = dt.Select("SITE_NAME='" + EscapeFilterValue(rows2[0]["SUPERIOR_FINANCE_CENTER"].ToString()) + "'");
                            if (rows2.Length > 0)
                            {
                                siteCenter2 = rows2[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                            }
                        }
                    }

                    // An unknown site name or type leaves its center as the empty string, so two
                    // unresolved sites compare equal here.
                    if (siteCenter.Equals(siteCenter2))
                        return true;
                }
            }
            return false;

        }
        #endregion
    }
}
