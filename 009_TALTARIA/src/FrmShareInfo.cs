/*
 * Runs a shared-resource upload form: a record holds a name, departments, compressed rich-text
 * content and an uploaded attachment, and is listed in a grid backed by dtInfo through
 * curDataSource1. The toolbar overrides (Add, Modify, Save, Delete, Revocation, Serach, Exit)
 * drive the edit cycle, and the int field flag records whether no edit (0), an add (1) or a modify
 * (2) is under way. The Leave handlers of the department list and the rich editor copy their
 * values into the focused grid row only while flag is non-zero, and Save moves focus away first so
 * those handlers run before the row is committed. Content is compressed on the way into the row
 * and decompressed when a row gains focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmShareInfo : BaseFrm
    {
        public FrmShareInfo()
        {
            InitializeComponent();
        }
        #region 初始化

        /// <summary>
        /// Edit mode: 0 when idle, 1 after Add, 2 after Modify; Save and Revocation reset it to 0,
        /// and ValidateRow only requires a new attachment when it is not 2.
        /// </summary>
        int flag = 0;

        /// <summary>
        /// Grid data; CreateColumn gives it its columns at load, and BindGrid either clears its
        /// rows or replaces it with the server's table.
        /// </summary>
        DataTable dtInfo = new DataTable();
        DataTable dt_site = new DataTable();

        SharpZip zip = new SharpZip();

        private SQLiteBusiness sqlLite = new SQLiteBusiness();

        #endregion

        #region 窗体加载

        private void FrmShareInfo_Load(object sender, EventArgs e)
        {
            // Columns must exist before the grid is bound, so this runs ahead of anything that
            // reads dtInfo.
            this.CreateColumn();

            // Default query range is the whole current day, from midnight to one second before the
            // next midnight.
            this.date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // Splits the scrollable area evenly between the editor panel and the query/grid panel.
            this.panelControl1.Width = xtraScrollableControl1.Width / 2;
            this.panelControl3.Width = xtraScrollableControl1.Width / 2;
        }

        #region 自动创建Column

        private void CreateColumn()
        {
            this.dtInfo.Columns.Add("GUID");
            this.dtInfo.Columns.Add("NAME");
            this.dtInfo.Columns.Add("UPLOAD_MAN");
            this.dtInfo.Columns.Add("UPLOAD_DATE");
            this.dtInfo.Columns.Add("UPLOAD_SITE");
            this.dtInfo.Columns.Add("USE_CENTER");
            this.dtInfo.Columns.Add("PATH");
            this.dtInfo.Columns.Add("VIEW_COUNT");
            this.dtInfo.Columns.Add("CONTENT");

            // Binding through curDataSource1 gives the designer-set grid and panel the same table
            // to show and edit.
            this.curDataSource1.DataSource = this.dtInfo;
        }

        #endregion
        #endregion

        #region 查询

        public override void Serach()
        {
            // Unticks every department so the editor does not show the previous record's choices
            // after a new query.
            for (int i = 0; i < this.txt_USE_CENTER.Items.Count; i++)
            {
                this.txt_USE_CENTER.SetItemCheckState(i, CheckState.Unchecked);
            }

            this.ure_CONTENT3.Enabled = false;
            this.txt_PATH.Text = "";
            this.BindGrid();
        }

        /// <summary>
        /// 查询函数
        /// </summary>
        public void BindGrid()
        {
            try
            {
                DataSet retDataSet = null;
                Dictionary<String, String> dic = new Dictionary<String, String>();
                StringBuilder SQL = new StringBuilder();

                // WHERE 1 = 1 lets each optional filter below be appended with a leading AND.
                SQL.AppendFormat(@"SELECT * FROM TAB_SHARED_RESOURCES WHERE 1 = 1 ");
                String DateType = string.Empty;
                DateType = @"UPLOAD_DATE ";

                var beginTime = this.date_Start.Text;
                var endTime = this.date_End.Text;

                if (string.IsNullOrWhiteSpace(beginTime) || string.IsNullOrWhiteSpace(endTime))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示",
                                 MessageBoxButtons.OK);
                    this.date_Start.Focus();
                    return;
                }

                // Upper limit of the range is the start time plus 31 days; for example a start at
                // midnight of day D allows an end up to midnight of day D+31, so D+30 at 23:59:59
                // passes and D+31 at 00:00:01 is rejected.
                DateTime dateMax = Convert.ToDateTime(this.date_Start.Text).AddDays(31);
                DateTime day = Convert.ToDateTime(this.date_End.Text);

                // Order is checked before span, so a reversed range reports the order message
                // rather than the span message.
                if (Convert.ToDateTime(endTime) < Convert.ToDateTime(beginTime))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示",
                              MessageBoxButtons.OK);
                    this.date_End.Focus();
                    return;
                }
                if (day > dateMax)//判断日期范围是否超过31天
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", "系统提示",
                              MessageBoxButtons.OK);
                    this.date_End.Focus();
                    return;
                }

                // Both bounds are inclusive under BETWEEN, and the text of the date editors is
                // used in their yyyy-MM-dd HH:mm:ss display format.
                SQL.AppendFormat(@"  AND {0} BETWEEN
                                       TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss') AND
                                       TO_DATE('{2}', 'yyyy-mm-dd hh24:mi:ss') ", DateType, this.date_Start.Text, this.date_End.Text);

                if (!string.IsNullOrWhiteSpace(this.txt_NAME1.Text))
                    SQL.AppendFormat(" AND NAME LIKE '%{0}%' ", this.txt_NAME1.Text.Replace("'", "''"));
                // The first combo item means no department filter; any other choice matches rows
                // whose stored list contains it between semicolons.
                if (!this.txt_USE_CENTER1.Text.Equals("全部"))
                {
                    if (!string.IsNullOrWhiteSpace(this.txt_USE_CENTER1.Text))
                        SQL.AppendFormat(" AND USE_CENTER LIKE '%;{0};%' ", this.txt_USE_CENTER1.Text.Replace("'", "''"));
                }

                dic.Add("SQL", SQL.ToString());
                string pams = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                // The SQL travels as a one-entry dictionary turned into JSON and is run by the
                // remote query service.
                retDataSet = HttpHelper.TransData(ServerName.VISITBUSINESS, MethodName.qryDATABASE_INTERFACE, pams);

                if (Utility.IsTranOK(retDataSet))
                {
                    if (Utility.GetRowCount(retDataSet.Tables[0]) == 0)
                    {
                        // An empty result clears the rows but keeps the existing table and its
                        // columns bound.
                        this.dtInfo.Rows.Clear();
                    }
                    else
                    {
                        // A non-empty result replaces the table object, so the rebinding below is
                        // required for the grid to show it.
                        this.dtInfo = retDataSet.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示",
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }

                curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = dtInfo;

                // Marks the freshly loaded rows unchanged, so Exit does not report them as unsaved
                // edits.
                this.dtInfo.AcceptChanges();
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 悔改

        /// <summary>
        /// Discards pending edits through curDataSource1 and puts the editor panel back to its idle
        /// state.
        /// </summary>
        public override void Revocation()
        {
            flag = 0;
            curDataSource1.CancelData();
            this.ure_CONTENT3.Enabled = false;
            this.ure_CONTENT3.RichEditControl.HtmlText = "";
            this.txt_PATH.Text = "";

            for (int i = 0; i < this.txt_USE_CENTER.Items.Count; i++)
            {
                this.txt_USE_CENTER.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        #endregion

        #region 保存

        public override void Save()
        {
            try
            {
                // Moving focus to the start date fires the Leave handlers of the rich editor and
                // department list, which write content and departments into the focused row before
                // it is committed.
                this.date_Start.Focus();
                this.gv_ShareInfo.UpdateCurrentRow();

                // Validation and the attachment upload apply only during an add or modify.
                if (flag != 0)
                {
                    String msg = ValidateRow();

                    if (!msg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(msg, "系统提示",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                        return;
                    }

                    // With an empty path no upload happens and the row keeps its current PATH; in
                    // modify mode this is how an existing attachment is kept.
                    if (!string.IsNullOrWhiteSpace(this.txt_PATH.Text.Trim()))
                    {
                        String localFile = this.txt_PATH.Text.Trim();

                        String UploadAddress = Utility.GetUpload();

                        if (string.IsNullOrWhiteSpace(UploadAddress))
                        {
                            // Fallback upload address used when the configured one is empty.
                            UploadAddress = "http://203.0.113.10:9000/";
                        }

                        FileInfo fi = new FileInfo(this.txt_PATH.Text);
                        // The extension is appended to the format string itself, giving
                        // Ftp/NOTICE/<year-month>/<date>/<new guid><extension>; for a file
                        // report.PDF the last part is the guid followed by .pdf.
                        String serverPath = String.Format(@"Ftp/NOTICE/{0}/{1}/{2}" + fi.Extension.ToLower(), DateTime.Now.ToString("yyyy-MM"),
                                                                                                  DateTime.Now.ToString("yyyy-MM-dd"),
                                                                                                  Guid.NewGuid().ToString());

                        this.ShowWait();
                        String result;
                        try
                        {
                            // The server path is split into file name and directory for the upload
                            // call; the wait dialog is closed in finally even if the call throws.
                            result = BussHelper.UploadFile(UploadAddress, localFile, Path.GetFileName(serverPath), Path.GetDirectoryName(serverPath));
                        }
                        finally
                        {
                            this.CloseWait();
                        }

                        // The upload call returns the string "1" on success; anything else stops
                        // the save before the row is committed.
                        if (!result.Equals("1"))
                        {
                            XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips,
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The row stores the server path, not the local one, so the grid's PATH
                        // column points at the uploaded copy.
                        this.gv_ShareInfo.SetFocusedRowCellValue(this.PATH, serverPath);
                    }
                }

                String tableName = "TAB_SHARED_RESOURCES";

                // A null result means curDataSource1 found no changed rows to send.
                DataSet retDataSet = this.curDataSource1.CommitData(tableName, "saveTAB_SHARED_RESOURCES");

                if (retDataSet == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                if (Utility.IsTranOK(retDataSet))
                {
                    // Accepts the committed state locally and returns the form to idle, with flag
                    // reset so the Leave handlers stop writing into rows.
                    curDataSource1.SucceedData();
                    this.ure_CONTENT3.Enabled = false;
                    this.txt_PATH.Text = "";
                    XtraMessageBox.Show("保存成功！", "系统提示",
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    flag = 0;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// Returns the first failing check as a message, or an empty string when all pass or no row
        /// is focused, and puts focus on the control to fix.
        /// </summary>
        private String ValidateRow()
        {
            String msg = String.Empty;
            DataRow focusedRow = this.gv_ShareInfo.GetFocusedDataRow();

            if (focusedRow != null)
            {
                // A new attachment is required for an add; for a modify an empty path is allowed
                // because the stored PATH is kept.
                if (string.IsNullOrWhiteSpace(txt_PATH.Text) && flag != 2)
                {
                    msg = "上传文件不能为空";
                    this.simpleButton1.Focus();
                }
                else if (string.IsNullOrWhiteSpace(focusedRow["NAME"].ToString()))
                {
                    msg = "名称不能为空";
                    this.txt_NAME.Focus();
                }
                else if (string.IsNullOrWhiteSpace(focusedRow["USE_CENTER"].ToString()))
                {
                    msg = "上传部门不能为空";
                    this.txt_USE_CENTER.Focus();
                }
                else if (string.IsNullOrWhiteSpace(focusedRow["CONTENT"].ToString()))
                {
                    msg = "内容不能为空";
                    this.ure_CONTENT3.Focus();
                }
            }

            return msg;
        }

        #endregion

        #region 增加

        public override void Add()
        {
            // Entering add mode first lets the Leave handlers and file button act on the new row.
            flag = 1;

            Dictionary<String, String> addData = new Dictionary<String, String>();

            // Upload date, site and uploader are filled in from the clock and the current user
            // rather than typed.
            addData.Add("UPLOAD_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            addData.Add("UPLOAD_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            addData.Add("UPLOAD_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);

            for (int i = 0; i < this.txt_USE_CENTER.Items.Count; i++)
            {
                this.txt_USE_CENTER.SetItemCheckState(i, CheckState.Unchecked);
            }

            // The new row gets the prefilled values and becomes the row the editors write into.
            curDataSource1.AddData(addData);

            this.ure_CONTENT3.Enabled = true;
            this.ure_CONTENT3.RichEditControl.HtmlText = "";
            this.txt_PATH.Text = "";
        }

        #endregion

        #region 修改

        public override void Modify()
        {
            // Needs a selected row; otherwise a warning is shown and BaseFrm.Istool is set false
            // as on other failures.
            if (this.gv_ShareInfo.SelectedRowsCount > 0)
            {
                flag = 2;
                DataRow curRow = this.gv_ShareInfo.GetFocusedDataRow();
                string center = curRow == null ? string.Empty : curRow["USE_CENTER"].ToString();
                for (int i = 0; i < this.txt_USE_CENTER.Items.Count; i++)
                {
                    // Ticks each department whose name appears between semicolons in the row's
                    // stored list, the inverse of txt_USE_CENTER_Leave.
                    this.txt_USE_CENTER.SetItemCheckState(i, center.Contains(";" + this.txt_USE_CENTER.GetItemText(i) + ";") ? CheckState.Checked : CheckState.Unchecked);
                }

                curDataSource1.ModifyData();

                // Path is cleared so saving without choosing a new file keeps the row's existing
                // attachment.
                this.txt_PATH.Text = "";
                this.ure_CONTENT3.Enabled = true;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示",
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BaseFrm.Istool = false;
            }
        }
        #endregion

        #region 删除

        public override void Delete()
        {
            if (this.gv_ShareInfo.SelectedRowsCount > 0)
            {
                // BaseFrm.Istool is set false unless the user confirms, including when the
                // confirmation is cancelled.
                if ((DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)))
                {
                    curDataSource1.DeleteData();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示",
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            BaseFrm.Istool = false;
        }
        #endregion

        #region 退出

        public override void Exit()
        {
            this.gv_ShareInfo.UpdateCurrentRow();

            // Edits that were not committed show up in GetChanges, since BindGrid and successful
            // saves leave the table accepted.
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }

            this.Close();
        }
        #endregion

        #region 选择上传文件
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Choosing a file only makes sense while adding or modifying, so the button does
            // nothing when idle.
            if (flag == 0) return;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = @"C:\";

            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;

                FileInfo fi = new FileInfo(fileName);

                // The path is only taken if the file still exists; otherwise the previous path
                // text is kept.
                if (fi != null && fi.Exists)
                {
                    this.txt_PATH.Text = fileName;
                }
            }
        }

        #endregion

        #region txt_USE_CENTER_Leave: 焦点离开多选框进行控制

        private void txt_USE_CENTER_Leave(object sender, EventArgs e)
        {
            // Builds the stored department string from the ticked items in list order: ticking the
            // first and third items gives ";first;third;", and none ticked gives an empty string,
            // which ValidateRow rejects.
            if (flag == 0) return;
            string result = string.Empty;
            for (int i = 0; i < txt_USE_CENTER.Items.Count; i++)
            {
                if (txt_USE_CENTER.GetItemChecked(i))
                {
                    if (result == string.Empty)
                    {
                        result = ";" + txt_USE_CENTER.GetItemText(i) + ";";
                    }
                    else
                    {
                        result = result + txt_USE_CENTER.GetItemText(i) + ";";
                    }
                }
            }
            // Writes into whichever row is focused, which is the added or modified row during an
            // edit.
            gv_ShareInfo.SetFocusedRowCellValue(this.USE_CENTER, result);
        }

        #endregion

        /// <summary>
        /// 焦点行变化时显示内容
        /// </summary>
        private void gv_ShareInfo_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var row = this.gv_ShareInfo.GetFocusedDataRow();
            if (row == null) return;

            // Content is kept compressed in the row and decompressed for display.
            this.ure_CONTENT3.RichEditControl.HtmlText = this.Decompress(row["content"].ToString());
        }

        #region 压缩/解压缩

        /// <summary>
        /// 解压缩文本
        /// </summary>
        private string Decompress(string param)
        {
            var result = string.Empty;

            try
            {
                // Null or empty input is returned unchanged without calling the decompressor.
                if (string.IsNullOrEmpty(param))
                {
                    return param;
                }

                result = this.zip.Decompress(param);
            }
            catch (Exception ex)
            {
                // If decompression fails the raw stored text is shown instead, so content that was
                // never compressed still displays.
                result = param;
                LogHelper.Error("消息处理页面, 解压缩消息文本时出错.", ex);
            }

            return result;
        }

        /// <summary>
        /// 对文本进行zip压缩
        /// </summary>
        /// <param name="text">需要压缩的文本</param>
        private string Compress(string text)
        {
            var result = string.Empty;
            try
            {
                // Empty text, and any compression error, both yield an empty string rather than
                // null.
                if (string.IsNullOrEmpty(text))
                {
                    return result;
                }

                result = this.zip.Compress(text);
            }
            catch (Exception ex)
            {
                LogHelper.Error("消息处理页面, 压缩消息文本时出错.", ex);
            }

            return result;
        }

        #endregion

        private void ure_CONTENT3_Leave(object sender, EventArgs e)
        {
            // Only while editing is the editor's HTML compressed and stored in the focused row's
            // CONTENT cell.
            if (flag == 0) return;

            this.gv_ShareInfo.SetFocusedRowCellValue(this.CONTENT, this.Compress(this.ure_CONTENT3.RichEditControl.HtmlText)); 
        }
    }
}
