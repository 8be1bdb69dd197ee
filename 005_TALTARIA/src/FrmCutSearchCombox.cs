using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 下拉选择窗口：按输入内容过滤数据源，双击或回车选中一行，选中行由 Result 返回
    /// </summary>
    public partial class FrmCutSearchCombox : XtraForm
    {
        private DataTable dtSource;
        private Dictionary<string, string> dicColumns;

        /// <summary>
        /// 选中的行
        /// </summary>
        public DataRow Result = null;

        /// <param name="source">数据源</param>
        /// <param name="columns">显示列：标题 -> 列名</param>
        public FrmCutSearchCombox(DataTable source, Dictionary<string, string> columns)
        {
            InitializeComponent();
            dtSource = source;
            dicColumns = columns;
            int index = 0;
            foreach (KeyValuePair<string, string> item in dicColumns)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.Caption = item.Key;
                col.FieldName = item.Value;
                col.Visible = true;
                col.VisibleIndex = index++;
                this.gridView1.Columns.Add(col);
            }
            this.gridControl1.DataSource = dtSource == null ? null : new DataView(dtSource);
        }

        /// <summary>
        /// 按输入内容过滤：任一显示列包含输入内容
        /// </summary>
        private void txt_Search_EditValueChanged(object sender, EventArgs e)
        {
            DataView dv = this.gridControl1.DataSource as DataView;
            if (dv == null) return;
            string text = txt_Search.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            List<string> filters = new List<string>();
            if (text.Length > 0)
            {
                foreach (string column in dicColumns.Values)
                {
                    if (dtSource.Columns.Contains(column))
                        filters.Add(string.Format("Convert([{0}], 'System.String') LIKE '%{1}%'", column, text));
                }
            }
            dv.RowFilter = filters.Count > 0 ? string.Join(" OR ", filters.ToArray()) : "";
            this.gridView1.RefreshData();
        }

        private void txt_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectRow();
            }
            else if (e.KeyCode == Keys.Down)
            {
                this.gridControl1.Focus();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            SelectRow();
        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectRow();
            }
        }

        private void sb_OK_Click(object sender, EventArgs e)
        {
            SelectRow();
        }

        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void SelectRow()
        {
            DataRow row = this.gridView1.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            Result = row;
            this.DialogResult = DialogResult.OK;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sb_Cancel);
            this.panelControl1.Controls.Add(this.sb_OK);
            this.panelControl1.Controls.Add(this.txt_Search);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(484, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "查找：";
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(54, 10);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(230, 20);
            this.txt_Search.TabIndex = 1;
            this.txt_Search.EditValueChanged += new System.EventHandler(this.txt_Search_EditValueChanged);
            this.txt_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Search_KeyDown);
            // 
            // sb_OK
            // 
            this.sb_OK.Location = new System.Drawing.Point(300, 8);
            this.sb_OK.Name = "sb_OK";
            this.sb_OK.Size = new System.Drawing.Size(75, 23);
            this.sb_OK.TabIndex = 2;
            this.sb_OK.Text = "确定";
            this.sb_OK.Click += new System.EventHandler(this.sb_OK_Click);
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Location = new System.Drawing.Point(385, 8);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(75, 23);
            this.sb_Cancel.TabIndex = 3;
            this.sb_Cancel.Text = "取消";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 40);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(484, 322);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // FrmCutSearchCombox
            // 
            this.AcceptButton = this.sb_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCutSearchCombox";
            this.ShowInTaskbar = false;
            this.Text = "选择";
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton sb_OK;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
