/*
 * A DevExpress form for editing update records, where each row pairs a dll's check value with a
 * download address, a description and a timestamp. On load, CreateColumn shapes dt_update and
 * BindGrid fills it from the server, then hands it to curDataSource1, which carries out the add,
 * modify, delete, cancel and commit actions. Save first reads the upload address from the DllUrl
 * system parameter and uploads the chosen archive through BussHelper.UploadFileDLL. Only when that
 * upload returns "1" does it commit the pending rows. The flag field tells Save whether an add or
 * modify is in progress, and most refusal and failure paths clear BaseFrm.Istool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    /// <summary>
    /// 升级管理
    /// </summary>
    public partial class FrmUpdateManage : BaseFrm
    {
        public FrmUpdateManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 means no edit is in progress, 1 means add, 2 means modify; Save validates only when
        /// the value is nonzero, and a successful save or Revocation sets it back to 0.
        /// </summary>
        private int flag = 0;
        /// <summary>
        /// Starts with the columns from CreateColumn; BindGrid swaps in the server's table when
        /// rows come back, and otherwise only clears the rows, so the locally created columns stay.
        /// </summary>
        private DataTable dt_update = new DataTable();

        private void FrmUpdateManager_Load(object sender, EventArgs e)
        {
            // CreateColumn has to run before BindGrid, so that an empty query result still leaves
            // a table with the columns the grid expects.
            CreateColumn();
            BindGrid();
        }

        /// <summary>
        /// 手动创建列
        /// </summary>
        private void CreateColumn()
        {
            // These names match the FieldName of the grid columns in gv_Update.
            dt_update.Columns.Add("CHECK_ID");
            dt_update.Columns.Add("DOWN_ADDRESS");
            dt_update.Columns.Add("LAST_DATETIME");
            dt_update.Columns.Add("FILE_PATH");
            dt_update.Columns.Add("UPDATE_DESC");
        }

        /// <summary>
        /// 新增按钮
        /// </summary>
        public override void Add()
        {
            flag = 1;//新增标记
            // After AddData, whichever data row has focus gets the current time as a 24-hour
            // "yyyy-MM-dd HH:mm:ss" string.
            this.curDataSource1.AddData(null);
            btn_CHECK_ID.Focus();//获取输入框光标
            DataRow focRow = this.gv_Update.GetFocusedDataRow();
            if (focRow != null)
            {
                focRow["LAST_DATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//文件修改时间
            }
        }

        /// <summary>
        /// 修改按钮
        /// </summary>
        public override void Modify()
        {
            // Without a selection the form leaves flag unchanged, so the next Save does not
            // validate a row.
            if (gv_Update.SelectedRowsCount > 0)//有选择行可操作
            {
                flag = 2;//修改标记
                curDataSource1.ModifyData();
                btn_CHECK_ID.Focus();
                DataRow focRow = this.gv_Update.GetFocusedDataRow();
                if (focRow != null)
                {
                    focRow["LAST_DATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//文件修改时间
                }
            }
            else//没有选择行
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Clears Istool on this refusal path, the same way the form's other refusal and
                // failure paths do.
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        public override void Serach()
        {
            this.BindGrid();
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        public override void Delete()
        {
            if (gv_Update.SelectedRowsCount > 0)//有选择行可操作
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    // The return skips the Istool reset at the end, so only a cancelled dialog or
                    // a missing selection reaches that line.
                    curDataSource1.DeleteData();
                    return;
                }
            }
            else//没有选择行
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;//取消保存后执行下次退出操作
        }

        /// <summary>
        /// 发布信息查询
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The dictionary is empty, so the query sends no filter values.
                string str_json = JsonConvertHelper.DicToTableJson(dic, "TAB_AUTO_UPDATE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.KMetadata, MethodName.qryTAB_AUTO_UPDATE, str_json);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the existing rows rather than replacing the table,
                    // which keeps the columns the grid binds to.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_update.Rows.Clear();
                    }
                    else
                    {
                        dt_update = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                // Removes any active filter before rebinding; AcceptChanges then marks every
                // loaded row unchanged, so Exit's unsaved check only sees edits made after
                // loading.
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = dt_update;
                dt_update.AcceptChanges();
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("升级管理保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 保存按钮，上传压缩文件后提交数据
        /// </summary>
        public override void Save()
        {
            string result = string.Empty;
            try
            {
                // Moving focus and calling UpdateCurrentRow push any pending editor text into the
                // focused row before it is validated and committed.
                btn_CHECK_ID.Focus();
                gv_Update.UpdateCurrentRow();
                // When no add or modify is active, validation is skipped, yet the upload below
                // still runs with whatever path btn_AddDll holds.
                if (flag != 0)//修改判断数据合法性
                {
                    string str_validate = ValidateRow();
                    if (!str_validate.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(str_validate, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                        return;
                    }
                }

                //上传压缩文件
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The first returned row's SM_VALUE column is used as the server address for the
                // upload.
                dic.Add("SM_KEY", "DllUrl");
                string str_json = JsonConvertHelper.DicToTableJson(dic, "T_BASE_SYSPARAM_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.KMetadata, MethodName.qryT_BASE_SYSPARAM, str_json);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        string filePath = btn_AddDll.Text.Trim();
                        string saveDir = string.Empty;
                        string serverAddr = ds.Tables[0].Rows[0]["SM_VALUE"].ToString();
                        result = BussHelper.UploadFileDLL(serverAddr, filePath, Path.GetFileName(filePath), saveDir);
                    }
                    else
                    {
                        XtraMessageBox.Show("获取上传文件路径失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("获取上传文件路径失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("上传压缩包报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }

            // This block runs even when the upload block caught an exception; result then stays
            // empty and falls through to "文件上传失败".
            try
            {
                if (result == "1")
                {
                    // A null result means curDataSource1 found no changed rows to send.
                    DataSet ds = this.curDataSource1.CommitData("TAB_AUTO_UPDATE", MethodName.saveTAB_AUTO_UPDATE, "DOWN_ADDRESS");//文件下载路径去重
                    if (ds == null)
                    {
                        XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        btn_CHECK_ID.Focus();
                        BaseFrm.Istool = false;
                        return;
                    }
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // SucceedData is called before flag is reset, which ends the add or modify
                        // state only after the server has accepted the rows.
                        curDataSource1.SucceedData();
                        flag = 0;
                    }
                    else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("文件下载地址重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_DOWN_ADDRESS.Focus();
                        BaseFrm.Istool = false;
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BaseFrm.Istool = false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("文件上传失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// 撤销按钮
        /// </summary>
        public override void Revocation()
        {
            // Resetting flag means a later Save skips row validation until Add or Modify is called
            // again.
            flag = 0;
            this.curDataSource1.CancelData();
        }

        /// <summary>
        /// 退出按钮
        /// </summary>
        public override void Exit()
        {
            // Pushes the current editor value into its row first, so an edit that has not yet been
            // committed still counts as unsaved.
            this.gv_Update.UpdateCurrentRow();
            // Rows added, modified or deleted since the last AcceptChanges count as unsaved;
            // choosing Cancel in the prompt keeps the form open.
            DataTable modifyDT = dt_update.GetChanges();
            if (Utility.GetRowCount(modifyDT) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            this.Close();
        }

        /// <summary>
        /// 导出按钮
        /// </summary>
        public override void Export()
        {
            // The form's Name, "FrmUpdateManage", is passed to the export.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 数据合法性验证
        /// </summary>
        /// <returns></returns>
        private string ValidateRow()
        {
            // Returns the first failing message, checking in this order: file ID, archive path,
            // download address. It focuses the editor that failed, and returns an empty string
            // when all checks pass or no row has focus.
            string result = string.Empty;
            DataRow gridRow = gv_Update.GetFocusedDataRow();
            if (gridRow != null)
            {
                if (string.IsNullOrWhiteSpace(gridRow["CHECK_ID"].ToString()))
                {
                    result = "文件ID不能为空！";
                    btn_CHECK_ID.Focus();
                }
                else if (string.IsNullOrWhiteSpace(btn_AddDll.Text))
                {
                    result = "压缩文件不能为空！";
                    btn_AddDll.Focus();
                }
                else if (string.IsNullOrWhiteSpace(gridRow["DOWN_ADDRESS"].ToString()))
                {
                    result = "文件下载地址不能为空！";
                    txt_DOWN_ADDRESS.Focus();
                }
            }
            return result;
        }


        /// <summary>
        /// 选择上传文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDll_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // The dialog only offers .rar and .zip archives; RestoreDirectory puts the working
                // directory back after the dialog closes.
                openFileDialog.Filter = "压缩包文件|*.rar;*.zip";
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    btn_AddDll.Text = openFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// 选择dll主文件计算md5码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CHECK_ID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "dll文件|*.dll";
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // FILE_PATH gets only the file name without its folder, while the value shown
                    // in btn_CHECK_ID (labelled as the file's MD5 code) is computed from the full
                    // path.
                    txt_FILE_PATH.Text = openFileDialog.SafeFileName;
                    btn_CHECK_ID.Text = ZTDMD5.MDFile(openFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// 批量更新dll弹出窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The batch dialog opens modally with this form as its owner, and the grid is not
            // reloaded after it closes.
            FrmUpdateDll AddDll = new FrmUpdateDll();
            AddDll.Owner = this;
            AddDll.ShowDialog();
        }
    }
}
