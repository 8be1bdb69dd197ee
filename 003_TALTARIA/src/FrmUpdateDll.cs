/*
 * Fills a shared table from a DLL folder, matches a zip folder against it, then uploads each
 * matched zip and saves an update record per row. Choosing the DLL folder clears the table and
 * adds one row per DLL with the expected product name. Choosing the zip folder renames each
 * matching zip on disk with a timestamp suffix and stores its new path in that row. The DLL folder
 * must therefore be chosen first. The update button reads the upload target from a system
 * parameter, then uploads and saves row by row. Closing the form refreshes the owner's grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using System.Data.OleDb;
using System.Security;
using System.IO;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    public partial class FrmUpdateDll : BaseFrm
    {
        /// <summary>
        /// Single table shared by both folder pickers and the update button. Its columns are added
        /// in Load, and it is bound to the grid once DLL rows exist.
        /// </summary>
        DataTable dt_update = new DataTable();
        public FrmUpdateDll()
        {
            InitializeComponent();      
        }

        private void FrmUpdateDll_Load(object sender, EventArgs e)
        {
            // CHECK_ID, FILE_PATH and PATH match the grid's FieldNames. DOWN_ADDRESS is never
            // filled, and LAST_DATETIME has no grid column.
            dt_update.Columns.Add("CHECK_ID");
            dt_update.Columns.Add("DOWN_ADDRESS");
            dt_update.Columns.Add("LAST_DATETIME");
            dt_update.Columns.Add("FILE_PATH");
            dt_update.Columns.Add("PATH");
        }

        /// <summary>
        /// If the dialog is cancelled, the box is set to an empty string. That fires TextChanged,
        /// but BindDllData ignores an empty path, so the existing rows stay.
        /// </summary>
        private void ubtn_PicturePath_Send_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string strFileName = string.Empty;
                string strFilePath = string.Empty;
                using (FolderBrowserDialog filedialog = new FolderBrowserDialog())
                {
                    filedialog.ShowNewFolderButton = false;
                    if (filedialog.ShowDialog() == DialogResult.OK)
                    {
                        strFilePath = filedialog.SelectedPath;
                    }
                }
                this.ubtn_PicturePath_Send.Text = strFilePath;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Cancelling sets the box to empty, and BindZipData then returns without touching the
        /// table.
        /// </summary>
        private void ubtn_PicturePath_Faction_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string strFilePath = string.Empty;
                using (FolderBrowserDialog filedialog = new FolderBrowserDialog())
                {
                    filedialog.ShowNewFolderButton = false;
                    if (filedialog.ShowDialog() == DialogResult.OK)
                    {
                        strFilePath = filedialog.SelectedPath;
                    }
                }
                this.ubtn_PicturePath_Faction.Text = strFilePath;
                string aa = ubtn_PicturePath_Faction.Text.Trim();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Validation runs only when rows exist. With an empty table the parameter query still
        /// runs, but the loop processes nothing.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            if (Utility.GetRowCount(dt_update) > 0)
            {
                DataRow[] dr = dt_update.Select(" FILE_PATH IS NULL");
                if (dr.Length > 0)
                {
                    ubtn_PicturePath_Send.Focus();
                    DevExpress.XtraEditors.XtraMessageBox.Show("文件名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Every DLL row must have a matched zip. One DLL without a zip stops the whole
                // batch before anything is uploaded.
                DataRow[] dr1 = dt_update.Select(" PATH IS NULL");
                if (dr1.Length > 0)
                {
                    ubtn_PicturePath_Faction.Focus();
                    DevExpress.XtraEditors.XtraMessageBox.Show("文件路径不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            string flag = string.Empty;
            try
            {
                //查询文件上传路径
                Dictionary<string, string> Dic = new Dictionary<string, string>();
                // The key DllUrl selects the system parameter, and SM_VALUE in the first returned
                // row is used as the upload target.
                Dic.Add("SM_KEY", "DllUrl");
                string sjoe = JsonConvertHelper.DicToTableJson(Dic, "T_BASE_SYSPARAM_QRY");
                DataSet dsdllurl = HttpHelper.TransData(ServerName.K9BASESERVER, MethodName.qryT_BASE_SYSPARAM, sjoe);
                if (Utility.IsTranOK(dsdllurl))
                {
                    if (Utility.GetRowCount(dsdllurl) > 0)
                    {
                        foreach (DataRow dr in dt_update.Rows)
                        {
                            string str = dr["PATH"].ToString();
                            string DownAddress = string.Empty;
                            //将压缩包上传到服务器
                            string DLLURL = dsdllurl.Tables[0].Rows[0]["SM_VALUE"].ToString();
                            // A blank PATH is counted as success, so the row goes straight to
                            // saving its record without an upload.
                            if (!string.IsNullOrWhiteSpace(str))
                            {
                                flag = BussHelper.UploadFileDLL(DLLURL, str, Path.GetFileName(str), DownAddress);
                            }
                            else
                            {
                                flag = "1";
                            }
                            // Each row is handled on its own. A failed upload or save is logged
                            // and shown, and the loop goes on, so N rows produce N message boxes.
                            if (flag == "1")
                            {
                                Dictionary<string, string> Dic1 = new Dictionary<string, string>();
                                Dic1.Add("CHECK_ID", dr["CHECK_ID"].ToString());
                                Dic1.Add("FILE_PATH", dr["FILE_PATH"].ToString());//文件名称
                                Dic1.Add("LAST_DATETIME", dr["LAST_DATETIME"].ToString());
                                // The saved download name is the renamed zip's file name, in the
                                // form name-yyyyMMddHHmmss.zip, not the original zip name.
                                Dic1.Add("DOWN_ADDRESS", Path.GetFileName(dr["PATH"].ToString()));//压缩包名称
                                string sJson = JsonConvertHelper.DicToTableJson(Dic1, "TAB_AUTO_UPDATE_UPT");
                                DataSet ids = HttpHelper.TransData(ServerName.K9BASESERVER, MethodName.saveTAB_AUTO_UPDATEByFILE_PATH, sJson);
                                if (Utility.IsTranOK(ids))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(dr["FILE_PATH"].ToString() + "成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                else
                                {
                                    LogHelper.Error("保存更新记录失败：" + dr["FILE_PATH"].ToString());
                                    DevExpress.XtraEditors.XtraMessageBox.Show(dr["FILE_PATH"].ToString() + "保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                LogHelper.Error("上传压缩包失败：" + dr["FILE_PATH"].ToString());
                                DevExpress.XtraEditors.XtraMessageBox.Show(dr["FILE_PATH"].ToString() + "上传失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("获取上传文件路径失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("获取上传文件路径失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining rows. Rows handled earlier have already been
                // uploaded and saved.
                LogHelper.Error("上传压缩包报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// The form must be shown with a FrmUpdateManage as its Owner. The owner's grid is reloaded
        /// so records saved here appear there.
        /// </summary>
        private void FrmUpdateDll_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmUpdateManage frmOwner = (FrmUpdateManage)this.Owner;
            frmOwner.BindGrid();
        }

        /// <summary>
        /// TextChanged fires on every change to the box, so each typed character that forms an
        /// existing folder path triggers a scan.
        /// </summary>
        private void ubtn_PicturePath_Faction_TextChanged(object sender, EventArgs e)
        {
            BindZipData();
        }
        private void BindZipData()
        {
            string path = ubtn_PicturePath_Faction.Text.Trim();
            // One timestamp is taken per scan, so every zip renamed in the same pass gets the same
            // suffix.
            string DatatimeString = DateTime.Now.ToString("yyyyMMddHHmmss");
            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
            {                
                try
                {
                    // The wait indicator is closed on both the normal and the exception path.
                    this.ShowWait(); //根据文件夹路径获取所有的压缩文件
                    // Only zips directly in the folder are matched. Subfolders are not searched.
                    string[] sSourceFolder = Directory.GetFiles(path, "*.zip", SearchOption.TopDirectoryOnly);
                    if (sSourceFolder.Length > 0)
                    {
                        foreach (string filepath in sSourceFolder)
                        {
                            // A zip matches a DLL row when its name with ".zip" replaced by ".dll"
                            // equals FILE_PATH. For example, Core.zip looks for Core.dll. Single
                            // quotes are doubled so the filter expression parses.
                            DataRow[] dr = dt_update.Select("FILE_PATH = '" + Path.GetFileName(filepath).Replace(".zip",".dll").Replace("'", "''")+ "'");
                            if (dr.Length > 0)
                            {
                                // The new name is the old one plus "-" and the timestamp, so
                                // Core.zip becomes Core-yyyyMMddHHmmss.zip in the same folder.
                                string newfileload = Path.Combine(Path.GetDirectoryName(filepath), Path.GetFileNameWithoutExtension(filepath) + "-" + DatatimeString + ".zip");
                                // The file is renamed on disk. Scanning the same folder again
                                // finds Core-yyyyMMddHHmmss.zip, which maps to
                                // Core-yyyyMMddHHmmss.dll and no longer matches Core.dll, so it is
                                // not picked up twice.
                                Directory.Move(filepath, newfileload);//按照时间修改压缩文件名称
                                // Only the first matching row gets the path.
                                dr[0]["PATH"] = newfileload;
                            }
                        }
                    }
                    this.CloseWait();
                }
                catch (Exception ex)
                {
                    this.CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
                }
            }
        }

        private void ubtn_PicturePath_Send_TextChanged(object sender, EventArgs e)
        {
            BindDllData();
        }
        private void BindDllData()
        {
            try
            {
                string path = ubtn_PicturePath_Send.Text.Trim();
                string flag = string.Empty;
                if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                {
                    // Clearing the table also drops any PATH values set by an earlier zip scan, so
                    // the zip folder has to be chosen again afterwards.
                    dt_update.Rows.Clear();
                    string[] sSourceFolder = Directory.GetFiles(path, "*.dll", SearchOption.TopDirectoryOnly);
                    if (sSourceFolder.Length > 0)
                    {
                        foreach (string filepath in sSourceFolder)
                        {
                            // A DLL whose version-info ProductName differs from the expected value
                            // is left out of the table. Its name is added to the warning list
                            // instead.
                            if(System.Diagnostics.FileVersionInfo.GetVersionInfo(filepath).ProductName != "PELVOTIX-ObraNix")
                            {
                                flag += Path.GetFileName(filepath)+"\n";
                                continue;
                            }
                            DataRow dr = dt_update.NewRow();
                            // CHECK_ID holds whatever ZTDMD5.MDFile returns for the file's path.
                            dr["CHECK_ID"] = ZTDMD5.MDFile(filepath);
                            dr["FILE_PATH"] = Path.GetFileName(filepath);
                            // LAST_DATETIME is the local time when the row was built, not the
                            // file's own timestamp.
                            dr["LAST_DATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dt_update.Rows.Add(dr);
                        }
                    }
                    grid_Update.DataSource = dt_update;
                }
                // The skipped file names, one per line, are shown in a single message after the
                // scan.
                if (!string.IsNullOrWhiteSpace(flag))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(flag + "以上文件存在版本异常，请核对完成后在进行更新！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }
    }
}
