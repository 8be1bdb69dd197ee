/*
 * Lets a user record one reimbursement entry and send it to the server. Load fetches the expense
 * types over the HTTP query interface and binds the empty dt_info table to curDataSource1. Add
 * seeds a row with a code, the user's site and name, and the current time. Leaving the type editor
 * loads its expense items, and leaving the item editor fills in the department. The file button
 * picks an attachment, and Save validates the form, uploads the file and commits the row to
 * TAB_VERIFICATION. Save writes to dt_info.Rows[0], so Add must have created a row first.
 */
using System;
using TALTARIA;
using System.Data;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace TALTARIA
{
    public partial class FromReimBursementRegister : BaseFrm
    {
        private SQLiteBusiness sqlite = new SQLiteBusiness();
        DataTable dt_site = new DataTable();
        DataTable dt_subject = new DataTable();
        DataTable dt_expense = new DataTable();
        //TAB_VERIFICATION
        DataTable dt_info = new DataTable();
        /// <summary>
        /// Full local path of the chosen attachment, set by sbtn_CheckFile_Click; Save uploads a
        /// file only when this is not blank.
        /// </summary>
        string FileName = string.Empty;
        /// <summary>
        /// Lower-cased extension of the chosen file, including the dot, appended to the generated
        /// upload name in Save.
        /// </summary>
        string safeName = string.Empty;
        string filepath = string.Empty;

        public FromReimBursementRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If the query returns no rows or IsTranOK fails, the type editor is left unconfigured,
        /// but the grid columns are still created.
        /// </summary>
        private void FromReimBursementRegister_Load(object sender, EventArgs e)
        {
            //显示报销类型
            StringBuilder sqlscb_Subject = new StringBuilder(@"SELECT * FROM TAB_EXPENSE_SUBJECT_TYPE");
            Dictionary<string, string> dicSqlscb_Subject = new Dictionary<string, string>();
            dicSqlscb_Subject.Add("SQL", sqlscb_Subject.ToString());
            string cmd_Subject = JsonConvertHelper.DicToTableJson(dicSqlscb_Subject, "ARBITRATION_QRY");
            DataSet ds_Subject = HttpHelper.TransData(ServerName.ARBITRATION_INTERFACE, MethodName.qryARBITRATION_INTERFACE, cmd_Subject);
            // Rows.Count is read before IsTranOK, so a reply with no table at index 0 throws
            // rather than being treated as a failed call.
            if (ds_Subject.Tables[0].Rows.Count > 0 && Utility.IsTranOK(ds_Subject) == true)
            {
                dt_subject = ds_Subject.Tables[0];
                cub_SUBJECT_TYPE.SetButtonEditConfig(dt_subject, LocalDataType.TAB_EXPENSE_SUBJECT_TYPE);
            }

            // Must run only once per form, because adding the same column names to dt_info a
            // second time throws DuplicateNameException.
            CreateColumns();
        }

        //增加表的数据列
        private void CreateColumns()
        {
            // Columns are added without a type, so each holds strings; the names match the grid
            // FieldNames and the Tag values of the panel editors.
            dt_info.Columns.Add("REGISTER_CODE");
            dt_info.Columns.Add("REGISTER_SITE");
            dt_info.Columns.Add("REGISTER_MAN");
            dt_info.Columns.Add("REGISTER_DATE");
            dt_info.Columns.Add("EXPENSE_SUBJECT_TYPE");
            dt_info.Columns.Add("EXPENSE_NAME");
            dt_info.Columns.Add("EXPENSE_RESULT");
            dt_info.Columns.Add("EXPENSE_MONEY");
            dt_info.Columns.Add("FILE_PATH");
            dt_info.Columns.Add("FITH_CHECK");
            dt_info.Columns.Add("EXPENSE_BUMEN");

            curDataSource1.DataSource = dt_info;
        }

        //新增功能
        public override void Add()
        {
            Dictionary<string, string> row = new Dictionary<string, string>();
            // The keys below are a subset of dt_info's columns; the expense fields are left for
            // the user to fill in through the panel editors.
            string orderno = Utility.GetOrderNo(); 
            //主表
            row.Add("REGISTER_CODE", orderno);
            row.Add("REGISTER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            row.Add("REGISTER_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            // Stored as formatted text, because the column is a string column.
            row.Add("REGISTER_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            curDataSource1.AddData(row);
            txt_EXPENSE_MONEY.Focus();
        }

        //撤销方法
        public override void Revocation()
        {
            // Undoes the pending change held by curDataSource1; the attachment fields and txt_path
            // are not reset here.
            curDataSource1.CancelData();
        }

        //保存功能
        public override void Save()
        {
            //先验证基本信息是否完整
            if (Validate() == false)
            {
                return;
            }
            //判断是否存在附件 
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                string FileName1 = FileName;//路径
                // If the configured upload address is blank, a fixed fallback address is used.
                string myUploadUrl = Utility.GetUpload();
                if (string.IsNullOrWhiteSpace(myUploadUrl))
                {
                    myUploadUrl = "http://203.0.113.10:9000/";
                }
                // The format string has three placeholders and safeName is concatenated to it, so
                // the result is Ftp/NOTICE/{yyyy-MM}/{yyyy-MM-dd}/{guid}{ext}, for example a .jpg
                // file ends as {guid}.jpg, built from the server date rather than the local clock.
                filepath = string.Format("Ftp/NOTICE/{0}/{1}/{2}" + safeName, BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM"), BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM-dd"), Guid.NewGuid().ToString());
                // The path is stored in the row before the upload, so it is already set even if
                // the upload then fails and Save returns.
                dt_info.Rows[0]["FILE_PATH"] = filepath;//附件路径上传
                // The generated path is split into its file name and directory so the upload
                // helper receives them separately; only a result of "1" counts as success.
                string result = BussHelper.UploadFile(myUploadUrl, FileName1, Path.GetFileName(filepath), Path.GetDirectoryName(filepath));
                if (result != "1")
                {
                    XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // 1 matches the ValueChecked of the grid's check editor, so the upload flag
                    // shows as ticked.
                    dt_info.Rows[0]["FITH_CHECK"] = 1;
                }
            }

            try
            {
                // Pushes any pending grid edit into dt_info so CommitData sees it.
                this.gv_info.UpdateCurrentRow();
                DataSet ds = curDataSource1.CommitData("TAB_VERIFICATION", "saveTAB_VERIFICATION");
                // A null DataSet is treated as no changes to save, not as an error.
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cub_SUBJECT_TYPE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds) == true)
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On success the panel editors, the path box and all rows are cleared, so the
                    // next entry needs a new Add.
                    Utility.ClearForm(panelControl1.Controls);
                    txt_path.Text = string.Empty;
                    dt_info.Clear();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On server failure the uncommitted change is rolled back, while the already
                    // uploaded file stays where it was sent.
                    curDataSource1.CancelData();
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("报销登记报错:", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// Returns false at the first failing check after showing a message; the checks run in the
        /// order type, item, amount, description, department, attachment, site account and positive
        /// amount.
        /// </summary>
        private bool Validate()
        {
            //查询该网点是否开户
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder sql = new StringBuilder();
            // The site name is taken from the editor's display text, with single quotes doubled by
            // EscapeSql before it is placed in the literal.
            sql.Append("SELECT SITE_BALANCE  FROM TAB_PETTY_CASH a  WHERE a.SITE_NAME='" + EscapeSql(cur_RegisterSite.Text) + "'");
            dic.Add("SQL", sql.ToString());
            string cmd = JsonConvertHelper.DicToTableJson(dic, "ARBITRATION_QRY");
            // The petty-cash lookup is sent on every call, even when a later field check fails
            // first; its result is used only near the end.
            DataSet ds = HttpHelper.TransData(ServerName.ARBITRATION_INTERFACE, MethodName.qryARBITRATION_INTERFACE, cmd);             

            //校验报销类型
            if (string.IsNullOrWhiteSpace(cub_SUBJECT_TYPE.Text))
            {
                XtraMessageBox.Show("报销类型不能为空!", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                cub_SUBJECT_TYPE.Focus();
                return false;
            }
            //校验报销科目
            if (string.IsNullOrWhiteSpace(cub_EXPENSE_NAME.Text.Trim()))
            {
                XtraMessageBox.Show("报销科目不能为空!", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                cub_EXPENSE_NAME.Focus();
                return false;

            }
            //校验报销金额不能为空
            if (string.IsNullOrWhiteSpace(txt_EXPENSE_MONEY.Text.Trim()))
            {
                XtraMessageBox.Show("报销金额不能为空!", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                txt_EXPENSE_MONEY.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_EXPENSE_RESULT.Text.Trim()))
            {
                XtraMessageBox.Show("报销说明不能为空!", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                txt_EXPENSE_RESULT.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(cb_EXPENSE_BUMEN.Text.Trim()))
            {
                XtraMessageBox.Show("报销部门不能为空!", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                cb_EXPENSE_BUMEN.Focus();
                return false;
            }
            //上传附件
            if (string.IsNullOrWhiteSpace(txt_path.Text.Trim()))
            {
                XtraMessageBox.Show("附件路径不能为空,请点击上传附件!", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                return false;
            }

            //该网点未开户返回false
            if (ds.Tables[0].Rows.Count == 0)
            {
                XtraMessageBox.Show("该网点备用金未开户!", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                return false;
            }
            decimal SITE_BALANCE = 0;
            // A failed parse leaves the value at 0, so text that is not a number is rejected by
            // the next check the same way as 0 or a negative amount.
            decimal.TryParse(txt_EXPENSE_MONEY.Text, out SITE_BALANCE);
            if (SITE_BALANCE <= 0)
            {
                XtraMessageBox.Show("报销金额不能小于等于0", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                txt_EXPENSE_MONEY.Focus();
                return false;
            }

            return true;
        }
        //选择报销类型
        private void cub_SUBJECT_TYPE_Leave(object sender, EventArgs e)
        {
            // A blank type shows a prompt and leaves the item editor's previous configuration in
            // place.
            if(!string.IsNullOrWhiteSpace(cub_SUBJECT_TYPE.Text))
            {
                // This local table hides the field of the same name, so the field is never filled
                // here.
                DataTable dt_expense = new DataTable(); 
                //如果报销类型不为空，报销科目
                StringBuilder sql = new StringBuilder(@"SELECT * FROM TAB_EXPENSE where SUBJECT_TYPE='" + EscapeSql(cub_SUBJECT_TYPE.Text.Trim()) + "' ");
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SQL", sql.ToString());
                string cmd = JsonConvertHelper.DicToTableJson(dic, "ARBITRATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.ARBITRATION_INTERFACE, MethodName.qryARBITRATION_INTERFACE, cmd);
                if (ds.Tables[0].Rows.Count > 0 && Utility.IsTranOK(ds) == true)
                {
                    dt_expense = ds.Tables[0];
                    // The item editor's choices are replaced only when the query returns rows;
                    // otherwise the old list stays.
                    cub_EXPENSE_NAME.SetButtonEditConfig(dt_expense, LocalDataType.TAB_EXPENSE);
                }
            }
            else
            {
                XtraMessageBox.Show("选择报销类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
            }
        }
        //附件上传
        private void sbtn_CheckFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFile = new OpenFileDialog())
            {
            openFile.InitialDirectory = "C:\\";//注意这里写路径时要用c:\\而不是c:\
            openFile.Filter = "所有文件(*.jpg,*.jpeg,*.png,*.gif,*.doc,*.xls,*.rar,*.docx,*.xlsx,*.zip,*.txt)|*.jpg;*.jpeg;*.png;*.gif;*.doc;*.xls;*.rar;*.docx;*.xlsx;*.zip;*.txt|(*.jpg)|*.jpg|(*.jpeg)|*.jpeg|(*.png)|*.png|(*.gif)|*.gif|(*.doc)|*.doc|(*.xls)|*.xls|(*.rar)|*.rar|(*.docx)|*.docx|(*.xlsx)|*.xlsx|(*.zip)|*.zip|(*.txt)|*.txt";
            openFile.FilterIndex = 1;
            openFile.RestoreDirectory = true;
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                string strPath = openFile.FileName;
                FileInfo fileInfo = new FileInfo(strPath);
                if (fileInfo != null && fileInfo.Exists)
                {
                    // The limit is 1,048,576 bytes; a file of exactly that size is accepted, one
                    // byte more is refused and the earlier selection is kept.
                    if (fileInfo.Length > 1024 * 1024)
                    {
                        XtraMessageBox.Show("附件大小不能超过1MB", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                        return;
                    }
                    FileName = strPath; 
                    FileInfo FileName1 = new FileInfo(openFile.FileName);
                    string FileName2 = FileName1.Name;
                    // For example a file named scan.JPG gives ".jpg".
                    safeName = FileName1.Extension.ToLower();
                    // FileInfo.ToString returns the path as given, so the box shows the full local
                    // path, which Validate requires to be non-empty.
                    txt_path.Text = FileName1.ToString();
                }
            }
            }
        }
        //退出
        public override void Exit()
        {
            this.Close();
        }

        private void cub_EXPENSE_NAME_Leave(object sender, EventArgs e)
        {
            // Looks up the typed item by TYPE_NAME and copies DEPARTMENT from the first matching
            // row; with no match the department box keeps its current text.
            DataTable dt_expense = new DataTable( );
            StringBuilder sql = new StringBuilder(@"SELECT * FROM TAB_EXPENSE where TYPE_NAME='" + EscapeSql(cub_EXPENSE_NAME.Text.Trim()) + "' ");
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("SQL", sql.ToString());
            string cmd = JsonConvertHelper.DicToTableJson(dic, "ARBITRATION_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.ARBITRATION_INTERFACE, MethodName.qryARBITRATION_INTERFACE, cmd);
            if (ds.Tables[0].Rows.Count > 0 && Utility.IsTranOK(ds) == true)
            {
                 dt_expense = ds.Tables[0];
                cb_EXPENSE_BUMEN.Text = dt_expense.Rows[0]["DEPARTMENT"].ToString();
            }
        }

        //转义SQL字符串中的单引号
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil; null gives an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
