/*
 * Adds or edits a downloadable-file record in a fixed-size dialog. On load, it reads site rows
 * from local SQLite, fills the category combo from a server query, and in edit mode binds an
 * existing row into the controls. The user picks target sites through a tree dialog and a local
 * file through a file dialog. Publishing checks the four required fields and uploads the file only
 * when it is new or changed. It then posts the field values as JSON tagged ADD or UPT, refreshes
 * the owning manager form and closes. The flag set on load picks that tag, so publishing depends
 * on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmAddDownLoad : BaseFrm
    {
        public FrmAddDownLoad()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Edit-mode constructor: a non-null row switches Load into edit mode, and row and dt are
        /// handed together to Utility.BindControl there.
        /// </summary>
        public FrmAddDownLoad(DataRow row, DataTable dt)
        {
            InitializeComponent();
            this.editRow = row;
            this.dt_data = dt;
        }

        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Null means a new record; otherwise its DOWNLOAD_ROUTE is compared with the route box to
        /// decide whether to upload again.
        /// </summary>
        DataRow editRow = null;
        DataTable dt_data = null;
        /// <summary>
        /// Bare name of the picked file, with extension; set only by sb_Data_Click and sent as
        /// DOWNLOAD_ROUTE whenever a new file was chosen.
        /// </summary>
        string FileName = string.Empty;
        /// <summary>
        /// Lower-cased extension including its dot, such as ".pdf", appended to the generated
        /// storage path.
        /// </summary>
        string safeName = string.Empty;
        /// <summary>
        /// "ADD" or "UPT", set on load and used as the suffix of the JSON table name on save.
        /// </summary>
        string flag = string.Empty;
        /// <summary>
        /// Stays an empty table when TAB_SITE returns no rows; passed as the source data to the
        /// site tree dialog.
        /// </summary>
        DataTable dt_siteAll = new DataTable();

        private void FrmAddDownLoad_Load(object sender, EventArgs e)
        {
            DataSet dt_SiteType = sqlitehelper.GetSqliteDataSet("TAB_SITE", "");
            if (Utility.GetRowCount(dt_SiteType) > 0)
            {
                dt_siteAll = dt_SiteType.Tables[0];
            }

            try
            {
                Dictionary<string, string> QueryParam = new Dictionary<string, string>();
                string SendData = JsonConvertHelper.DicToTableJson(QueryParam, "TAB_MODULAR_QRY");

                DataSet ds = HttpHelper.TransData(ServerName.TAB_APPDOS_SERVER, MethodName.qryTAB_MODULAR, SendData);
                // The combo is filled only when the transfer reports success and carries rows; on
                // an exception the error is logged and shown, and loading still goes on to set the
                // mode.
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    Utility.SetCombox(ds.Tables[0], "MODULAR_NAME", txt_MODULAR_NAME);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询下载分类报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (this.editRow != null)
            {
                this.Text = "编辑下载";
                Utility.BindControl(dt_data, editRow, this);
                flag = "UPT";
            }
            else
            {
                this.Text = "新增下载";
                // New records start with contract-area download allowed, which saves as "1".
                this.ck_OWNER_RANGE.Checked = true;
                flag = "ADD";
            }
        }

        //发布
        private void sb_Send_Click(object sender, EventArgs e)
        {
            // An empty string means every required field is filled; otherwise the first problem is
            // shown and nothing is uploaded or saved.
            string strErr = ValidateRow();
            if (!strErr.Equals(string.Empty))
            {
                XtraMessageBox.Show(strErr, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }

            string UpPath = string.Empty;
            // In edit mode this starts as the stored path, so an unchanged file keeps its old
            // location.
            string save_pos = string.Empty; ///相对路径

            if (editRow != null)
            {
                save_pos = editRow["SAVE_POS"].ToString();
            }

            // Upload runs when adding, or when editing and the route box no longer matches the
            // stored route, which happens only after a new file is picked.
            if (editRow == null || (editRow != null && editRow["DOWNLOAD_ROUTE"].ToString() != this.txt_DOWNLOAD_ROUTE.Text.Trim()))
            {
                try
                {
                    string Updateaddre = Utility.GetUpload();
                    if (string.IsNullOrWhiteSpace(Updateaddre))
                    {
                        // Fallback address, used when Utility.GetUpload returns null or blank.
                        Updateaddre = "http://image.upload.example:8990/";
                    }
                    string strFileName = this.txt_DOWNLOAD_ROUTE.Text.Trim();
                    // Example: timestamp T, GUID G and safeName ".pdf" give "T/G.pdf"; the next
                    // line splits this into file name "G.pdf" and directory "T" for the upload.
                    save_pos = string.Format("{0}/{1}" + this.safeName, BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString());
                    // The returned string is checked below, where only "1" counts as a successful
                    // upload.
                    UpPath = BussHelper.UploadFile(Updateaddre, strFileName, Path.GetFileName(save_pos), Path.GetDirectoryName(save_pos));
                }
                catch
                {
                    XtraMessageBox.Show("文件发布失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            try
            {
                // Save proceeds after a successful upload, or in edit mode with an unchanged
                // route, where no upload was tried and UpPath is still empty.
                if (UpPath == "1" || (editRow != null && editRow["DOWNLOAD_ROUTE"].ToString() == this.txt_DOWNLOAD_ROUTE.Text.Trim()))
                {
                    Dictionary<string, string> QueryParam = new Dictionary<string, string>();
                    // Each key is the control's Tag as set in InitializeComponent, for example
                    // "MODULAR_NAME".
                    QueryParam.Add(this.txt_MODULAR_NAME.Tag.ToString(), this.txt_MODULAR_NAME.Text.Trim());
                    QueryParam.Add(this.txt_DATA_NAME.Tag.ToString(), this.txt_DATA_NAME.Text.Trim());
                    QueryParam.Add(this.txt_DOWNLOAD_SITE.Tag.ToString(), this.txt_DOWNLOAD_SITE.Text.Trim());
                    QueryParam.Add(this.mme_REMARK.Tag.ToString(), this.mme_REMARK.Text.Trim());
                    if (editRow != null)
                    {
                        // A changed route means a new file was uploaded, so the bare file name is
                        // sent instead of the full local path shown in the box.
                        if (editRow["DOWNLOAD_ROUTE"].ToString() != this.txt_DOWNLOAD_ROUTE.Text.Trim())
                        {
                            QueryParam.Add(this.txt_DOWNLOAD_ROUTE.Tag.ToString(), FileName);
                        }
                        else
                        {
                            QueryParam.Add(this.txt_DOWNLOAD_ROUTE.Tag.ToString(), editRow["DOWNLOAD_ROUTE"].ToString());
                        }
                        // Editing keeps the record's existing key; a new record gets a fresh GUID
                        // below.
                        QueryParam.Add("DATA_CODE", editRow["DATA_CODE"].ToString());
                    }
                    else
                    {
                        QueryParam.Add(this.txt_DOWNLOAD_ROUTE.Tag.ToString(), FileName);
                        QueryParam.Add("DATA_CODE", Guid.NewGuid().ToString());
                    }
                    // Uses the local clock, while the storage path above uses the current user's
                    // server date.
                    QueryParam.Add("SEND_DATA", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    QueryParam.Add("SAVE_POS", save_pos);
                    QueryParam.Add(this.ck_OWNER_RANGE.Tag.ToString(), ck_OWNER_RANGE.Checked ? "1" : "0");
                    // Single quotes are doubled because these values are concatenated straight
                    // into the SQLite filter text.
                    string employeeName = (BaseInfoCommon.CurrentUser.EMPLOYEE_NAME ?? string.Empty).Replace("'", "''");
                    string ownerSite = (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''");
                    DataTable dt_result = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner", " and EMPLOYEE_NAME = '" + employeeName + "' and OWNER_SITE = '" + ownerSite + "'");
                    // DEPT_NAME is sent only when a matching local row exists, taken from the
                    // first such row.
                    if (Utility.GetRowCount(dt_result) > 0)
                    {
                        QueryParam.Add("DEPT_NAME", dt_result.Rows[0]["DEPT_NAME"].ToString());
                    }

                    // Produces the table name "TAB_DATADOWNLOAD_ADD" or "TAB_DATADOWNLOAD_UPT"
                    // depending on the mode chosen at load.
                    string SendData = JsonConvertHelper.DicToTableJson(QueryParam, "TAB_DATADOWNLOAD_" + flag);
                    DataSet ds = HttpHelper.TransData(ServerName.TAB_APPDOS_SERVER, MethodName.saveTAB_DATADOWNLOAD, SendData);
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // The list is refreshed only when the owner is the download manager;
                        // otherwise the form just closes.
                        FrmDownLoadManager frm = this.Owner as FrmDownLoadManager;
                        if (frm != null)
                        {
                            frm.Serach();
                        }

                        this.Close();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Istool = false;
                    }
                }
                else
                {
                    // Reached when an upload was attempted and did not return "1"; no record is
                    // sent.
                    XtraMessageBox.Show("文件上传失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception while building or sending the record is logged and shown, and the
                // form stays open for another try.
                LogHelper.Error("保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        //关闭
        private void sb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //下载网点
        private void sb_DownLoadSite_Click(object sender, EventArgs e)
        {
            // An empty result table is handed in, and the dialog's dt_result is read back after it
            // closes, because it may have been replaced.
            DataTable dt_result = new DataTable();
            FrmTreeSite frmTreeSite = new FrmTreeSite("");
            frmTreeSite.BaseSiteName = "总部";
            frmTreeSite.dt_siteData = dt_siteAll;
            frmTreeSite.dt_result = dt_result;
            frmTreeSite.ShowDialog();
            dt_result = frmTreeSite.dt_result;
            frmTreeSite.Dispose();

            // Two picked sites A and B produce ";A;B;", with a leading and trailing separator; if
            // nothing is picked, the existing text is left as it is.
            if (Utility.GetRowCount(dt_result) > 0)
            {
                string strSiteName = ";";
                string strSiteID = ";";
                foreach (DataRow dr in dt_result.Rows)
                {
                    strSiteName = strSiteName + dr["SITE_NAME"].ToString() + ";";
                    strSiteID = strSiteID + dr["SITE_CODE"].ToString() + ";";
                }
                txt_DOWNLOAD_SITE.Text = strSiteName;
            }
        }

        //选择文件
        private void sb_Data_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The full path goes into the read-only route box, and this is the text compared
                // with the stored route when publishing.
                this.txt_DOWNLOAD_ROUTE.Text = dialog.FileName;

                FileInfo file = new FileInfo(dialog.FileName);
                // For "C:\docs\Report.PDF", FileName becomes "Report.PDF" and safeName becomes
                // ".pdf".
                FileName = file.Name;
                safeName = file.Extension.ToLower();
            }
        }

        //检查控件
        private string ValidateRow()
        {
            // Checks run in a fixed order: category, title, sites, then file. The first empty one
            // gets focus and its message is returned.
            string strMessage = string.Empty;
            if (string.IsNullOrWhiteSpace(this.txt_MODULAR_NAME.Text.Trim()))
            {
                strMessage = "下载分类不能为空！";
                this.txt_MODULAR_NAME.Focus();
                return strMessage;
            }
            else if (string.IsNullOrWhiteSpace(this.txt_DATA_NAME.Text.Trim()))
            {
                strMessage = "下载标题不能为空！";
                this.txt_DATA_NAME.Focus();
                return strMessage;
            }
            else if (string.IsNullOrWhiteSpace(this.txt_DOWNLOAD_SITE.Text.Trim()))
            {
                strMessage = "下载网点不能为空！";
                this.txt_DOWNLOAD_SITE.Focus();
                return strMessage;
            }
            else if (string.IsNullOrWhiteSpace(this.txt_DOWNLOAD_ROUTE.Text.Trim()))
            {
                strMessage = "文件路径不能为空！";
                this.txt_DOWNLOAD_ROUTE.Focus();
                return strMessage;
            }
            else
            {
                return strMessage;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components when called from Dispose(), then lets the base form release
        /// the rest.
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
        /// Designer layout; each editor's Tag here doubles as the field key when saving, and the
        /// red "*" labels mark the fields that ValidateRow requires.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_MODULAR_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ck_OWNER_RANGE = new DevExpress.XtraEditors.CheckEdit();
            this.sb_Send = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DATA_NAME = new DevExpress.XtraEditors.TextEdit();
            this.sb_DownLoadSite = new DevExpress.XtraEditors.SimpleButton();
            this.rg_site = new DevExpress.XtraEditors.RadioGroup();
            this.txt_DOWNLOAD_SITE = new DevExpress.XtraEditors.MemoEdit();
            this.sb_Data = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DOWNLOAD_ROUTE = new DevExpress.XtraEditors.TextEdit();
            this.mme_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MODULAR_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_OWNER_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DATA_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DOWNLOAD_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DOWNLOAD_ROUTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_REMARK.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_MODULAR_NAME
            // 
            this.txt_MODULAR_NAME.Location = new System.Drawing.Point(77, 12);
            this.txt_MODULAR_NAME.Name = "txt_MODULAR_NAME";
            this.txt_MODULAR_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_MODULAR_NAME.Size = new System.Drawing.Size(140, 20);
            this.txt_MODULAR_NAME.TabIndex = 0;
            this.txt_MODULAR_NAME.Tag = "MODULAR_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "下载分类";
            // 
            // ck_OWNER_RANGE
            // 
            this.ck_OWNER_RANGE.EnterMoveNextControl = true;
            this.ck_OWNER_RANGE.Location = new System.Drawing.Point(246, 13);
            this.ck_OWNER_RANGE.Name = "ck_OWNER_RANGE";
            this.ck_OWNER_RANGE.Properties.Caption = "承包区可以下载";
            this.ck_OWNER_RANGE.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_OWNER_RANGE.Properties.ValueChecked = 1D;
            this.ck_OWNER_RANGE.Properties.ValueUnchecked = 0D;
            this.ck_OWNER_RANGE.Size = new System.Drawing.Size(111, 19);
            this.ck_OWNER_RANGE.TabIndex = 308;
            this.ck_OWNER_RANGE.Tag = "OWNER_RANGE";
            // 
            // sb_Send
            // 
            this.sb_Send.Location = new System.Drawing.Point(583, 6);
            this.sb_Send.Name = "sb_Send";
            this.sb_Send.Size = new System.Drawing.Size(75, 23);
            this.sb_Send.TabIndex = 309;
            this.sb_Send.Text = "发布";
            this.sb_Send.Click += new System.EventHandler(this.sb_Send_Click);
            // 
            // sb_Close
            // 
            this.sb_Close.Location = new System.Drawing.Point(677, 6);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new System.Drawing.Size(75, 23);
            this.sb_Close.TabIndex = 309;
            this.sb_Close.Text = "关闭";
            this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "下载标题";
            // 
            // txt_DATA_NAME
            // 
            this.txt_DATA_NAME.Location = new System.Drawing.Point(77, 38);
            this.txt_DATA_NAME.Name = "txt_DATA_NAME";
            this.txt_DATA_NAME.Size = new System.Drawing.Size(675, 20);
            this.txt_DATA_NAME.TabIndex = 0;
            this.txt_DATA_NAME.Tag = "DATA_NAME";
            // 
            // sb_DownLoadSite
            // 
            this.sb_DownLoadSite.Location = new System.Drawing.Point(23, 66);
            this.sb_DownLoadSite.Name = "sb_DownLoadSite";
            this.sb_DownLoadSite.Size = new System.Drawing.Size(75, 23);
            this.sb_DownLoadSite.TabIndex = 309;
            this.sb_DownLoadSite.Text = "下载网点";
            this.sb_DownLoadSite.Click += new System.EventHandler(this.sb_DownLoadSite_Click);
            // 
            // rg_site
            // 
            this.rg_site.EditValue = "下级网点";
            this.rg_site.Location = new System.Drawing.Point(118, 64);
            this.rg_site.Name = "rg_site";
            this.rg_site.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("下级网点", "下级网点"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("所有网点", "所有网点"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("选择网点", "选择网点")});
            this.rg_site.Size = new System.Drawing.Size(412, 25);
            this.rg_site.TabIndex = 310;
            // 
            // txt_DOWNLOAD_SITE
            // 
            this.txt_DOWNLOAD_SITE.Location = new System.Drawing.Point(23, 95);
            this.txt_DOWNLOAD_SITE.Name = "txt_DOWNLOAD_SITE";
            this.txt_DOWNLOAD_SITE.Properties.ReadOnly = true;
            this.txt_DOWNLOAD_SITE.Size = new System.Drawing.Size(729, 57);
            this.txt_DOWNLOAD_SITE.TabIndex = 0;
            this.txt_DOWNLOAD_SITE.Tag = "DOWNLOAD_SITE";
            this.txt_DOWNLOAD_SITE.UseOptimizedRendering = true;
            // 
            // sb_Data
            // 
            this.sb_Data.Location = new System.Drawing.Point(23, 158);
            this.sb_Data.Name = "sb_Data";
            this.sb_Data.Size = new System.Drawing.Size(75, 23);
            this.sb_Data.TabIndex = 309;
            this.sb_Data.Text = "选择文件";
            this.sb_Data.Click += new System.EventHandler(this.sb_Data_Click);
            // 
            // txt_DOWNLOAD_ROUTE
            // 
            this.txt_DOWNLOAD_ROUTE.Location = new System.Drawing.Point(104, 159);
            this.txt_DOWNLOAD_ROUTE.Name = "txt_DOWNLOAD_ROUTE";
            this.txt_DOWNLOAD_ROUTE.Properties.ReadOnly = true;
            this.txt_DOWNLOAD_ROUTE.Size = new System.Drawing.Size(648, 20);
            this.txt_DOWNLOAD_ROUTE.TabIndex = 0;
            this.txt_DOWNLOAD_ROUTE.Tag = "DOWNLOAD_ROUTE";
            // 
            // mme_REMARK
            // 
            this.mme_REMARK.Location = new System.Drawing.Point(23, 210);
            this.mme_REMARK.Name = "mme_REMARK";
            this.mme_REMARK.Size = new System.Drawing.Size(729, 124);
            this.mme_REMARK.TabIndex = 0;
            this.mme_REMARK.Tag = "REMARK";
            this.mme_REMARK.UseOptimizedRendering = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 190);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "内容说明";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Location = new System.Drawing.Point(220, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(7, 14);
            this.labelControl15.TabIndex = 410;
            this.labelControl15.Text = "*";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(755, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 410;
            this.labelControl4.Text = "*";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(755, 98);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 410;
            this.labelControl5.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(755, 162);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 410;
            this.labelControl6.Text = "*";
            // 
            // FrmAddDownLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 346);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.rg_site);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_Data);
            this.Controls.Add(this.sb_DownLoadSite);
            this.Controls.Add(this.sb_Send);
            this.Controls.Add(this.ck_OWNER_RANGE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_MODULAR_NAME);
            this.Controls.Add(this.txt_DOWNLOAD_ROUTE);
            this.Controls.Add(this.txt_DATA_NAME);
            this.Controls.Add(this.mme_REMARK);
            this.Controls.Add(this.txt_DOWNLOAD_SITE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddDownLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增下载";
            this.Load += new System.EventHandler(this.FrmAddDownLoad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_MODULAR_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_OWNER_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DATA_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DOWNLOAD_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DOWNLOAD_ROUTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_REMARK.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ComboBoxEdit txt_MODULAR_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Its checked and unchecked values are set to 1 and 0, matching the "1"/"0" sent on save.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_OWNER_RANGE;
        private DevExpress.XtraEditors.SimpleButton sb_Send;
        private DevExpress.XtraEditors.SimpleButton sb_Close;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_DATA_NAME;
        private DevExpress.XtraEditors.SimpleButton sb_DownLoadSite;
        private DevExpress.XtraEditors.RadioGroup rg_site;
        private DevExpress.XtraEditors.MemoEdit txt_DOWNLOAD_SITE;
        private DevExpress.XtraEditors.SimpleButton sb_Data;
        private DevExpress.XtraEditors.TextEdit txt_DOWNLOAD_ROUTE;
        private DevExpress.XtraEditors.MemoEdit mme_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
