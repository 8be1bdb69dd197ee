/*
 * Runs a form where a distribution center registers problem shipments, one row at a time, into the
 * in-memory table dtInfo, which curDataSource1 binds to both the entry panel and the grid. Loading
 * reads site and destination lists from local SQLite for the pickers, builds the table's columns,
 * adds a first row of defaults and fetches picture-server details. Each row must pass ValidateRow
 * before the user can add another, leave the row or save. Save uploads each row's chosen local
 * picture, records the server path in the row, then posts the whole table in one call and clears
 * it on success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Data;
using System.ComponentModel;

namespace TALTARIA
{
    public partial class FrmCenterProblemRegister : BaseFrm
    {
        public FrmCenterProblemRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Local SQLite access, used only at load time to read the site and destination lists.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Rows being registered; the grid, the panel, Save and Exit all read this one table, so
        /// CreateColumn must run before it is bound or filled.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// All sites, shared by the send-site and receiving-site pickers and by their cell
        /// validators.
        /// </summary>
        DataTable dt_AllSite = new DataTable();
        DataTable dt_destination = new DataTable();
        /// <summary>
        /// Picture-server rows from the server; Save only asks Utility.GetUpload for an upload
        /// target when this table has rows.
        /// </summary>
        DataTable dt_Server = new DataTable();
        /// <summary>
        /// Last bill code sent to the server, so that leaving the bill box again with the same code
        /// does not query a second time.
        /// </summary>
        String currentBillCode;
        /// <summary>
        /// Last bill row the server returned; it can belong to an earlier code, so GetBillInfo
        /// compares its BILL_CODE before using it.
        /// </summary>
        DataRow rowBillInfo;
        string serverPath = null;
		/// <summary>
		/// Supplies the random part of uploaded file names; one instance is kept for the form's
		/// lifetime.
		/// </summary>
		Random random = new Random();

        private void FrmPrepaymentDetailReg_Load(object sender, EventArgs e)
        {
            // Editors are configured only when a list has rows; with an empty table they keep
            // their designer settings and the grid pickers report that there is nothing to choose.
            dt_AllSite = sqlitehelper.GetSqliteData("TAB_SITE"); 
            if (Utility.GetRowCount(dt_AllSite) > 0)
            {
                ube_SEND_SITE.SetButtonEditConfig(dt_AllSite, LocalDataType.TAB_SITE);
                ube_REC_SITE.SetButtonEditConfig(dt_AllSite, LocalDataType.TAB_SITE);
            }	

            dt_destination = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            if (Utility.GetRowCount(dt_destination) > 0)
            { 
                ube_DESTINATION.SetButtonEditConfig(dt_destination, LocalDataType.TAB_DESTINATION);
            }


            // The order matters: the columns must exist before the table is bound, and AddData
            // writes into those columns.
            CreateColumn();
            curDataSource1.DataSource = dtInfo;
            AddData();


            //获取PIC服务器
            try
            {
                Dictionary<string, string> dicPARA = new Dictionary<string, string>();
                // The query sends one filter field, BL_USER, with the value "1", packed into the
                // TAB_PIC_COMPUTER_QRY table JSON.
                dicPARA.Add("BL_USER", "1");
                string strJsonPara = JsonConvertHelper.DicToTableJson(dicPARA, "TAB_PIC_COMPUTER_QRY");
                DataSet dsGetData = HttpHelper.TransData(ServerName.BaseServer, MethodName.qryTAB_PIC_COMPUTER, strJsonPara);

                if (Utility.IsTranOK(dsGetData) && Utility.GetRowCount(dsGetData) > 0)
                {
                    dt_Server = dsGetData.Tables[0];
                  
                    // The five connection fields come back encoded and are decoded in place, so
                    // later readers of dt_Server see plain values; blank fields are left as they
                    // are.
                    foreach (DataRow row in dt_Server.Rows)
                    {
                        //求普通字段
                        if (row["FTPADDRESS"] != null && !string.IsNullOrWhiteSpace(row["FTPADDRESS"].ToString()))
                            row["FTPADDRESS"] = Utility.DecryptPicComputer(row["FTPADDRESS"].ToString());
                        //求普通字段
                        if (row["FTPUSER"] != null && !string.IsNullOrWhiteSpace(row["FTPUSER"].ToString()))
                            row["FTPUSER"] = Utility.DecryptPicComputer(row["FTPUSER"].ToString());
                        //求普通字段
                        if (row["FTPPASSWORD"] != null && !string.IsNullOrWhiteSpace(row["FTPPASSWORD"].ToString()))
                            row["FTPPASSWORD"] = Utility.DecryptPicComputer(row["FTPPASSWORD"].ToString());
                        //求普通字段
                        if (row["FTPPORT"] != null && !string.IsNullOrWhiteSpace(row["FTPPORT"].ToString()))
                            row["FTPPORT"] = Utility.DecryptPicComputer(row["FTPPORT"].ToString());
                        //求普通字段
                        if (row["FTPDIR"] != null && !string.IsNullOrWhiteSpace(row["FTPDIR"].ToString()))
                            row["FTPDIR"] = Utility.DecryptPicComputer(row["FTPDIR"].ToString());
                    }
                }
            }
            catch (Exception)
            {

                // Any failure here only shows a message; dt_Server then stays empty, and Save
                // skips the GetUpload call.
                XtraMessageBox.Show("获取图片服务器信息出错！", "系统提示", MessageBoxButtons.OK);
            }  
        }
        /// <summary>
        /// Every column is text except PIECE_NUMBER and WEIGHT, which are doubles so the grid
        /// footer can sum them; TYPE, REGISTER_* and the date are filled by AddData and have no
        /// grid column.
        /// </summary>
        private void CreateColumn()
        {
            dtInfo.Columns.Add("TYPE");
            dtInfo.Columns.Add("REGISTER_SITE");
            dtInfo.Columns.Add("REGISTER_MAN");
            dtInfo.Columns.Add("BILL_CODE");
            dtInfo.Columns.Add("SEND_SITE");
            dtInfo.Columns.Add("DESTINATION");
            dtInfo.Columns.Add("PIECE_NUMBER",Type.GetType("System.Double"));
            dtInfo.Columns.Add("WEIGHT",Type.GetType("System.Double"));
            dtInfo.Columns.Add("SUPERIOR_SITE");
            dtInfo.Columns.Add("PROBLEM_TITLE");
            dtInfo.Columns.Add("PROBLEM_CAUSE");
            dtInfo.Columns.Add("FILE_PATH");
            dtInfo.Columns.Add("LC_FILE_PATH");
            dtInfo.Columns.Add("REC_SITE");
            dtInfo.Columns.Add("REMARK");
            dtInfo.Columns.Add("REGISTER_DATE");
        }
        /// <summary>
        /// Starts a new entry row with the fixed type, the current user's site, name and superior
        /// site, and the current time as the registration date.
        /// </summary>
        private void AddData()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("TYPE", "分拨中心问题件登记");
            dic.Add("REGISTER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("REGISTER_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("SUPERIOR_SITE", BaseInfoCommon.CurrentUser.SUPERIOR_SITE);
            dic.Add("REGISTER_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            // curDataSource1 receives the defaults as column-name/value pairs; the other columns
            // are filled from the panel editors, whose Tags are the column names.
            curDataSource1.AddData(dic);
   
            // The superior site comes from the user's profile, so its box is disabled.
            txt_SUPERIOR_SITE.Enabled = false;

            // Only when this is the first row are its defaults accepted at once; later rows are
            // accepted by the caller before AddData runs, so a new row stays in the Added state.
            if (dtInfo.Rows.Count == 1)
                dtInfo.AcceptChanges();
            ((BaseFrm)this.MdiParent).SetMenuStatus(this.Name.ToString(), Convert.ToString(MenuStatus.Add));
        }
        /// <summary>
        /// Checks only the focused row, testing BILL_CODE, SEND_SITE and DESTINATION in that order;
        /// the first blank one, whitespace or DBNull included, shows a warning, focuses its panel
        /// editor and returns false. With no focused row it returns true.
        /// </summary>
        private bool ValidateRow()
        {
            DataRow curRow = gv_Recharge.GetFocusedDataRow();
            if (curRow != null)
            {
                if (string.IsNullOrWhiteSpace(curRow["BILL_CODE"].ToString()))
                {
                    XtraMessageBox.Show("运单编号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_BILL_CODE.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(curRow["SEND_SITE"].ToString()))
                {
                    XtraMessageBox.Show("始发站不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ube_SEND_SITE.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(curRow["DESTINATION"].ToString()))
                {
                    XtraMessageBox.Show("目的地不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ube_DESTINATION.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Adds a row only when the current one is valid, accepting all pending changes first so
        /// that Revocation cannot undo rows already completed.
        /// </summary>
        public override void Add()
        {
            if (ValidateRow())
            {
                dtInfo.AcceptChanges();
                AddData();
                txt_BILL_CODE.Focus();
            }
        }
        /// <summary>
        /// After the row is removed and changes are accepted, an empty table is handed to
        /// SucceedData.
        /// </summary>
        public override void Delete()
        {
            curDataSource1.DeleteData();
            dtInfo.AcceptChanges();
            if (Utility.GetRowCount(dtInfo) <= 0)
            {
                curDataSource1.SucceedData();
            }
            Istool = false;
        }
        /// <summary>
        /// RejectChanges restores the focused row to its state at the last AcceptChanges; a row
        /// added since then is removed instead.
        /// </summary>
        public override void Revocation()
        {
            if (gv_Recharge.GetFocusedDataRow() != null)
                gv_Recharge.GetFocusedDataRow().RejectChanges();
            Istool = false;
        }
        public override void Exit()
        {
            // Pushing pending grid edits first means the row count below includes the row being
            // typed.
            gv_Recharge.UpdateCurrentRow();
            // Any row at all counts as unsaved; a successful Save clears the table, so closing
            // afterwards does not ask.
            if (dtInfo.Rows.Count > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        public override void Save()
        {
			// Moving focus to the bill code box makes the editor that had focus raise its Leave
			// event before the row is checked.
			txt_BILL_CODE.Focus();
            if(ValidateRow())
            {
                if (dtInfo.Rows.Count > 0)
                {
                    try
                    {
						// Rows without a local picture are sent with FILE_PATH as it is; any
						// failed upload throws, so nothing is posted, though rows uploaded earlier
						// in the loop keep their new FILE_PATH.
						foreach(DataRow row in dtInfo.Rows)
						{
							string localPath = row["LC_FILE_PATH"].ToString();
							if(!string.IsNullOrEmpty(localPath))
							{
								// The name is the current time as 14 digits plus an 8-digit random
								// number from 10000000 to 99999999, under the Problem folder; it
								// is split into folder and file name for the upload call.
								string serverFilePath = string.Format("Problem/{0}{1}.jpg", DateTime.Now.ToString("yyyyMMddHHmmss"), random.Next(10000000, 100000000));
								string upLoadResult = string.Empty;
                                if (Utility.GetRowCount(dt_Server) > 0)
                                {
                                    serverPath = Utility.GetUpload();
                                }
								upLoadResult = BussHelper.UploadFile(serverPath, localPath, System.IO.Path.GetFileName(serverFilePath), System.IO.Path.GetDirectoryName(serverFilePath));
                                // The upload helper reports success only with the string "1";
                                // anything else aborts the whole save through the catch below.
                                if (upLoadResult != "1")
                                    throw new Exception("上传失败！");
								
								row["FILE_PATH"] = serverFilePath;
							}
						}
                        // All rows in dtInfo, local-only columns included, go to the server in a
                        // single TAB_PROBLEM_ADD call.
                        string strJsonPara = JsonConvertHelper.DicToTableJson(dtInfo, "TAB_PROBLEM_ADD");
                        DataSet dsGetData = HttpHelper.TransData(ServerName.BaseServer, MethodName.saveTAB_PROBLEM, strJsonPara);
                        if (Utility.IsTranOK(dsGetData))
                        {
                            XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // On success the rows are cleared and accepted, so the next Exit finds
                            // no unsaved data.
                            curDataSource1.SucceedData();
                            dtInfo.Rows.Clear();
                            dtInfo.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error("分拨中心问题件登记：", ex);
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            Istool = false;
        }        
        /// <summary>
        /// Stops the grid from moving to another row until the focused row passes ValidateRow.
        /// </summary>
        public void gv_Recharge_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            e.Allow = ValidateRow();
        }
        /// <summary>
        /// Enter in the remark box acts like Add, but it first pushes the grid's pending edit into
        /// the row so the new values are the ones validated.
        /// </summary>
        private void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                gv_Recharge.UpdateCurrentRow();
                if (ValidateRow())
                {
                    dtInfo.AcceptChanges();
                    AddData();
                    txt_BILL_CODE.Focus();
                }
            }
        }
        /// <summary>
        /// Opens a modal search over all sites, showing code and name, and writes the chosen
        /// SITE_NAME into the focused row's send-site cell; cancelling or no selection leaves the
        /// cell unchanged.
        /// </summary>
        private void re_send_site_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_AllSite) > 0)
            {
                Dictionary<string, string> dicConfig = new Dictionary<string, string>();
                dicConfig.Add("网点编号", "SITE_CODE");
                dicConfig.Add("网点名称", "SITE_NAME");
                FrmCutSearchCombox frmCutSearchCombox = new FrmCutSearchCombox(dt_AllSite, dicConfig);
                frmCutSearchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSearchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSearchCombox.Result != null)
                    {
                        gv_Recharge.SetFocusedRowCellValue(SEND_SITE, frmCutSearchCombox.Result["SITE_NAME"].ToString());
                    }
                }
                frmCutSearchCombox.Close();
                frmCutSearchCombox.Dispose();
            }
            else 
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Accepts either a site code or a site name typed into the cell: the code is tried first,
        /// then the name, and the text becomes the matched SITE_NAME. With no match, no focused row
        /// or an empty site list, the text is cleared; e.Cancel is never set, so focus still moves
        /// on.
        /// </summary>
        private void re_send_site_Validating(object sender, CancelEventArgs e)
        {
            DataRow retVal = null;
            TextEdit editor = sender as TextEdit;
            string cellValue = editor.Text;
            DataRow currentrow = gv_Recharge.GetDataRow(this.gv_Recharge.FocusedRowHandle);
            if (currentrow != null)
            {
                if (Utility.GetRowCount(dt_AllSite) > 0)
                {
                    // Single quotes are doubled so the typed text stays one string literal in the
                    // DataTable.Select filter.
                    DataRow[] rows = dt_AllSite.Select("SITE_CODE ='" + cellValue.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        retVal = rows[0];
                    }
                    else
                    {
                        DataRow[] rows1 = dt_AllSite.Select("SITE_NAME ='" + cellValue.Replace("'", "''") + "'");
                        if (rows1.Length > 0)
                        {
                            retVal = rows1[0];
                        }
                    }
                }
            }

            if (retVal == null)
            {
                editor.Text = "";
            }
            else
            { 
                editor.Text = retVal["SITE_NAME"].ToString();
            }
        }
        /// <summary>
        /// The destination search shows site code, site name and destination name, and writes
        /// DESTINATION_NAME into the focused row.
        /// </summary>
        private void re_destination_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_destination) > 0)
            {
                Dictionary<string, string> dicConfig = new Dictionary<string, string>();
                dicConfig.Add("网点编号", "SITE_CODE");
                dicConfig.Add("网点名称", "SITE_NAME");
                dicConfig.Add("目的地", "DESTINATION_NAME");
                FrmCutSearchCombox frmCutSearchCombox = new FrmCutSearchCombox(dt_destination, dicConfig);

                frmCutSearchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSearchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSearchCombox.Result != null)
                    {
                        gv_Recharge.SetFocusedRowCellValue(DESTINATION, frmCutSearchCombox.Result["DESTINATION_NAME"].ToString());
                    }
                }
                frmCutSearchCombox.Close();
                frmCutSearchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// A typed value is matched as SITE_CODE first, then as DESTINATION_NAME, and replaced with
        /// the row's DESTINATION_NAME; any other text is cleared.
        /// </summary>
        private void re_destination_Validating(object sender, CancelEventArgs e)
        {
            DataRow retVal = null;
            TextEdit editor = sender as TextEdit;
            string cellValue = editor.Text;
            DataRow currentrow = gv_Recharge.GetDataRow(this.gv_Recharge.FocusedRowHandle);
            if (currentrow != null)
            {
                if (Utility.GetRowCount(dt_destination) > 0)
                {
                    DataRow[] rows = dt_destination.Select("SITE_CODE ='" + cellValue.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        retVal = rows[0];
                    }
                    else
                    {
                        DataRow[] rows1 = dt_destination.Select("DESTINATION_NAME ='" + cellValue.Replace("'", "''") + "'");
                        if (rows1.Length > 0)
                        {
                            retVal = rows1[0];
                        }
                    }
                }
            }
            if (retVal == null)
            {
                editor.Text = "";
            }
            else
            {
                editor.Text = retVal["DESTINATION_NAME"].ToString();
            }
        }
        /// <summary>
        /// The receiving-site picker uses the same site list and columns as the send-site picker,
        /// but writes into REC_SITE.
        /// </summary>
        private void re_rec_site_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_AllSite) > 0)
            {
                Dictionary<string, string> dicConfig = new Dictionary<string, string>();
                dicConfig.Add("网点编号", "SITE_CODE");
                dicConfig.Add("网点名称", "SITE_NAME");
                FrmCutSearchCombox frmCutSearchCombox = new FrmCutSearchCombox(dt_AllSite, dicConfig);
                frmCutSearchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSearchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSearchCombox.Result != null)
                    {
                        gv_Recharge.SetFocusedRowCellValue(REC_SITE, frmCutSearchCombox.Result["SITE_NAME"].ToString());
                    }
                }
                frmCutSearchCombox.Close();
                frmCutSearchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// The same code-then-name lookup as the send-site validator, applied to the receiving-site
        /// cell.
        /// </summary>
        private void re_rec_site_Validating(object sender, CancelEventArgs e)
        {
            DataRow retVal = null;
            TextEdit editor = sender as TextEdit;
            string cellValue = editor.Text;
            DataRow currentrow = gv_Recharge.GetDataRow(this.gv_Recharge.FocusedRowHandle);
            if (currentrow != null)
            {
                if (Utility.GetRowCount(dt_AllSite) > 0)
                {
                    DataRow[] rows = dt_AllSite.Select("SITE_CODE ='" + cellValue.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        retVal = rows[0];
                    }
                    else
                    {
                        DataRow[] rows1 = dt_AllSite.Select("SITE_NAME ='" + cellValue.Replace("'", "''") + "'");
                        if (rows1.Length > 0)
                        {
                            retVal = rows1[0];
                        }
                    }
                }
            }

            if (retVal == null)
            {
                editor.Text = "";
            }
            else
            {
                editor.Text = retVal["SITE_NAME"].ToString();
            }
        }

        /// <summary>
        /// An empty bill code skips the lookup, so the other fields keep whatever they hold.
        /// </summary>
        private void txt_BILL_CODE_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_BILL_CODE.Text))
            {
                GetBillInfo(txt_BILL_CODE.Text);
            }
        }

        /// <summary>
        /// Fills the panel from the server's bill record. For example, leaving code A twice queries
        /// once; if the server finds nothing, the cached row stays from an earlier code B, fails
        /// the BILL_CODE comparison, and no fields are changed. Errors are logged only.
        /// </summary>
        private void GetBillInfo(string code)
        {
            try
            {

                // Offline, no query is made, and fields are filled only if the cached row already
                // matches this code.
                if (!code.Equals(currentBillCode)  && !GlobalVariable.GlobalSystem.OffLine)
                {
                    Dictionary<string, string> dicPARA = new System.Collections.Generic.Dictionary<string, string>();
                    dicPARA.Add("BILL_CODE", code);
                    string strJsonPara = JsonConvertHelper.DicToTableJson(dicPARA, "TAB_BILL_QRY");
                    DataSet dsGetData = HttpHelper.TransData(ServerName.BaseServer, MethodName.qryTAB_BILL, strJsonPara);

                    if (Utility.IsTranOK(dsGetData) && Utility.GetRowCount(dsGetData) > 0)
                    {
                        rowBillInfo = dsGetData.Tables[0].Rows[0];
                    }
                    // The code is remembered even when the server returned no row, so the same
                    // code is not queried again.
                    currentBillCode = code;
                }
                if (rowBillInfo != null && code.Equals(rowBillInfo["BILL_CODE"].ToString()))
                {
                    ube_REC_SITE.Text = rowBillInfo["SEND_SITE"].ToString();
					ube_SEND_SITE.Text = rowBillInfo["SEND_SITE"].ToString();
					ube_DESTINATION.Text = rowBillInfo["DESTINATION"].ToString();
					txt_PIECE_NUMBER.Text = rowBillInfo["PIECE_NUMBER"].ToString();
					// The weight box is filled from the bill's SETTLEMENT_WEIGHT.
					txt_WEIGHT.Text = rowBillInfo["SETTLEMENT_WEIGHT"].ToString();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("获取运单信息报错：", ex);
            }

        }

		/// <summary>
		/// Lets the user choose a local image for the row; the picker's Tag is LC_FILE_PATH, the
		/// column Save reads to find what to upload.
		/// </summary>
		private void ube_FILE_PATH_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.CheckFileExists = true;
            fileDialog.DefaultExt = "*.jpg/*.jpeg/*.gif/*.png";
            fileDialog.Title = "选择本地图片";
            fileDialog.CheckPathExists = true;
            fileDialog.Filter = "(*.jpg,*.gif,*.bmp;*.png;)|*.jpg;*.gif;*.bmp;*.png";
            DialogResult dResult = fileDialog.ShowDialog(this);
            string filePath = fileDialog.FileName;

            // A cancelled dialog returns an empty file name, so the current path is kept.
            if (!string.IsNullOrEmpty(filePath))
                this.ube_FILE_PATH.Text = filePath;
        }
    }
}
