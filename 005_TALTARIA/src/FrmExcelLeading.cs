/*
 * Lets the user pick an .xls workbook, choose one of its worksheets, and convert that sheet with
 * the column mapping in list through ExcelHelper. Choosing a file loads the workbook into
 * ds_shorder and binds its sheet list to lue_sheet. Import converts the selected sheet into
 * dt_Data and closes the form only when rows result, so the caller reads Dt_Data afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public class FrmExcelLeading : BaseFrm
    {
        #region 私有变量

        /// <summary>
        /// Column mapping passed to ExcelHelper.TransformTableColumn; import refuses to run while
        /// it is empty, so the caller must fill it through List before the user clicks import.
        /// </summary>
        private List<Tuple<string, string, int>> list = new List<Tuple<string, string, int>>();

        /// <summary>
        /// Whole workbook from ExcelHelper.ImportDataSetFromExcel, replaced on every file choice
        /// even when that import fails.
        /// </summary>
        private DataSet ds_shorder = new DataSet();
        /// <summary>
        /// Starts as an empty table, so a caller reading Dt_Data after Cancel sees zero rows unless
        /// an earlier import attempt replaced it.
        /// </summary>
        private DataTable dt_Data = new DataTable();
        private LabelControl labelControl1;
        private SimpleButton btn_Close;
        private SimpleButton sbtn_Excel;
        private TextEdit txt_Filepath;
        private LabelControl lbl_path;
        private SimpleButton sbtn_ExportTelmpt;
        private SimpleButton sbtn_SelectFile;
        private LookUpEdit lue_sheet;
        private string tel_name = string.Empty;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmExcelLeading()
        {
            InitializeComponent();
        }

        #region 公开参数
        public List<Tuple<string, string, int>> List
        {
            set { list = value; }
            get { return list; }
        }
        public DataSet Ds_shorder
        {
            set { ds_shorder = value; }
            get { return ds_shorder; }
        }
        public DataTable Dt_Data
        {
            set { dt_Data = value; }
            get { return dt_Data; }
        }
        public string Tel_name
        {
            set { tel_name = value; }
            get { return tel_name; }
        }
        #endregion

        #region 按钮事件
        private void sbtn_SelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog filedialog = new OpenFileDialog();
            filedialog.Filter = "excel文件|*.xls";
            filedialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            filedialog.RestoreDirectory = true;
            if (filedialog.ShowDialog() == DialogResult.OK)
            {
                txt_Filepath.Text = filedialog.FileName;
                DataTable ds_sheet = new DataTable();
                // ds_sheet is filled by ref with one row per worksheet; its ID and NAME columns
                // are what the lookup binds to below.
                ds_shorder = ExcelHelper.ImportDataSetFromExcel(txt_Filepath.Text, ref ds_sheet);
                // On failure the lookup keeps whatever sheet list it had before.
                if (ds_shorder != null && ds_shorder.Tables.Count > 0 && ds_sheet != null && ds_sheet.Rows.Count > 0)
                {
                    lue_sheet.Properties.DataSource = ds_sheet;
                    lue_sheet.Properties.ValueMember = "ID";
                    lue_sheet.Properties.DisplayMember = "NAME";
                    lue_sheet.Properties.ShowHeader = false;
                    // Selecting the first sheet gives lue_sheet.Text a value, which the import
                    // button uses to find the table.
                    lue_sheet.ItemIndex = 0;
                    var con = lue_sheet.Properties.Columns;
                    con.Clear();
                    con.Add(new LookUpColumnInfo("NAME"));
                }
                else
                {
                    XtraMessageBox.Show("导入失败,请检查文件是否为关闭状态！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        private void sbtn_Excel_Click(object sender, EventArgs e)
        {
            if ((!string.IsNullOrWhiteSpace(txt_Filepath.Text) && list.Count > 0 && ds_shorder != null))
            {
                // The table is found by lue_sheet.Text, the displayed NAME, so sheet names must
                // match table names in ds_shorder; Dt_Data is set before the row check, so a
                // failed attempt still replaces the earlier result.
                Dt_Data = ExcelHelper.TransformTableColumn(ds_shorder.Tables[lue_sheet.Text], list);
                if (dt_Data != null && dt_Data.Rows.Count > 0)
                {
                    Close();
                }
                else
                    XtraMessageBox.Show("没有可导入的数据!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                XtraMessageBox.Show("没有可导入的数据!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void sbtn_ExportTelmpt_Click(object sender, EventArgs e)
        {
            if (list.Count > 0)
            {
            }
            // Opens the Template folder under the application directory in Explorer instead of
            // writing a file.
            Process.Start("explorer.exe", AppDomain.CurrentDomain.BaseDirectory + "Template\\");
        }
        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region 窗体设计器生成代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_Excel = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Filepath = new DevExpress.XtraEditors.TextEdit();
            this.lbl_path = new DevExpress.XtraEditors.LabelControl();
            this.sbtn_ExportTelmpt = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_SelectFile = new DevExpress.XtraEditors.SimpleButton();
            this.lue_sheet = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Filepath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_sheet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(45, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "工作表";
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(526, 125);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(101, 31);
            this.btn_Close.TabIndex = 24;
            this.btn_Close.Text = "取　消";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // sbtn_Excel
            // 
            this.sbtn_Excel.Location = new System.Drawing.Point(409, 125);
            this.sbtn_Excel.Name = "sbtn_Excel";
            this.sbtn_Excel.Size = new System.Drawing.Size(101, 31);
            this.sbtn_Excel.TabIndex = 23;
            this.sbtn_Excel.Text = "导　入";
            this.sbtn_Excel.Click += new System.EventHandler(this.sbtn_Excel_Click);
            // 
            // txt_Filepath
            // 
            this.txt_Filepath.Location = new System.Drawing.Point(91, 17);
            this.txt_Filepath.Name = "txt_Filepath";
            this.txt_Filepath.Size = new System.Drawing.Size(420, 20);
            this.txt_Filepath.TabIndex = 22;
            // 
            // lbl_path
            // 
            this.lbl_path.Location = new System.Drawing.Point(31, 21);
            this.lbl_path.Name = "lbl_path";
            this.lbl_path.Size = new System.Drawing.Size(48, 14);
            this.lbl_path.TabIndex = 21;
            this.lbl_path.Text = "文件路径";
            // 
            // sbtn_ExportTelmpt
            // 
            this.sbtn_ExportTelmpt.Location = new System.Drawing.Point(526, 62);
            this.sbtn_ExportTelmpt.Name = "sbtn_ExportTelmpt";
            this.sbtn_ExportTelmpt.Size = new System.Drawing.Size(101, 31);
            this.sbtn_ExportTelmpt.TabIndex = 19;
            this.sbtn_ExportTelmpt.Text = "导出模板";
            this.sbtn_ExportTelmpt.Click += new System.EventHandler(this.sbtn_ExportTelmpt_Click);
            // 
            // sbtn_SelectFile
            // 
            this.sbtn_SelectFile.Location = new System.Drawing.Point(526, 14);
            this.sbtn_SelectFile.Name = "sbtn_SelectFile";
            this.sbtn_SelectFile.Size = new System.Drawing.Size(101, 31);
            this.sbtn_SelectFile.TabIndex = 20;
            this.sbtn_SelectFile.Text = "选取文件";
            this.sbtn_SelectFile.Click += new System.EventHandler(this.sbtn_SelectFile_Click);
            // 
            // lue_sheet
            // 
            this.lue_sheet.Location = new System.Drawing.Point(91, 69);
            this.lue_sheet.Name = "lue_sheet";
            this.lue_sheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_sheet.Properties.NullText = "";
            this.lue_sheet.Size = new System.Drawing.Size(420, 20);
            this.lue_sheet.TabIndex = 26;
            // 
            // FrmExcelLeading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 170);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.sbtn_Excel);
            this.Controls.Add(this.txt_Filepath);
            this.Controls.Add(this.lbl_path);
            this.Controls.Add(this.sbtn_ExportTelmpt);
            this.Controls.Add(this.sbtn_SelectFile);
            this.Controls.Add(this.lue_sheet);
            this.Name = "FrmExcelLeading";
            this.Text = "Excel导入";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Filepath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_sheet.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
