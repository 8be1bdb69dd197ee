namespace TALTARIA
{
    partial class FrmDispTreeSite
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.tree_DispList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Choose = new DevExpress.XtraEditors.SimpleButton();
            this.sb_TheAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_SelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Open = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tree_DispList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.tree_DispList);
            this.panelControl1.Controls.Add(this.lblName);
            this.panelControl1.Controls.Add(this.txt_Name);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(432, 420);
            this.panelControl1.TabIndex = 1;
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(24, 390);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "包含下属网点";
            this.checkEdit1.Size = new System.Drawing.Size(100, 19);
            this.checkEdit1.TabIndex = 6;
            // 
            // tree_DispList
            // 
            this.tree_DispList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.tree_DispList.Dock = System.Windows.Forms.DockStyle.Top;
            this.tree_DispList.Location = new System.Drawing.Point(2, 2);
            this.tree_DispList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tree_DispList.LookAndFeel.UseWindowsXPTheme = true;
            this.tree_DispList.Name = "tree_DispList";
            this.tree_DispList.OptionsBehavior.Editable = false;
            this.tree_DispList.OptionsBehavior.PopulateServiceColumns = true;
            this.tree_DispList.OptionsView.ShowCheckBoxes = true;
            this.tree_DispList.OptionsView.ShowColumns = false;
            this.tree_DispList.OptionsView.ShowHorzLines = false;
            this.tree_DispList.OptionsView.ShowIndicator = false;
            this.tree_DispList.OptionsView.ShowVertLines = false;
            this.tree_DispList.Size = new System.Drawing.Size(428, 375);
            this.tree_DispList.TabIndex = 5;
            this.tree_DispList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tree_DispList_BeforeCheckNode);
            this.tree_DispList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tree_DispList_AfterCheckNode);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 30;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Width = 89;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.MinWidth = 30;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 89;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(208, 395);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 14);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "搜索名称";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(259, 392);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(140, 20);
            this.txt_Name.TabIndex = 3;
            this.txt_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Name_KeyDown);
            // 
            // sb_Close
            // 
            this.sb_Close.Location = new System.Drawing.Point(326, 426);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new System.Drawing.Size(75, 23);
            this.sb_Close.TabIndex = 2;
            this.sb_Close.Text = "关闭";
            this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // sb_Choose
            // 
            this.sb_Choose.Location = new System.Drawing.Point(245, 426);
            this.sb_Choose.Name = "sb_Choose";
            this.sb_Choose.Size = new System.Drawing.Size(75, 23);
            this.sb_Choose.TabIndex = 3;
            this.sb_Choose.Text = "选择";
            this.sb_Choose.Click += new System.EventHandler(this.sb_Choose_Click);
            // 
            // sb_TheAll
            // 
            this.sb_TheAll.Location = new System.Drawing.Point(164, 426);
            this.sb_TheAll.Name = "sb_TheAll";
            this.sb_TheAll.Size = new System.Drawing.Size(75, 23);
            this.sb_TheAll.TabIndex = 4;
            this.sb_TheAll.Text = "反选";
            this.sb_TheAll.Click += new System.EventHandler(this.sb_TheAll_Click);
            // 
            // sb_SelectAll
            // 
            this.sb_SelectAll.Location = new System.Drawing.Point(83, 426);
            this.sb_SelectAll.Name = "sb_SelectAll";
            this.sb_SelectAll.Size = new System.Drawing.Size(75, 23);
            this.sb_SelectAll.TabIndex = 5;
            this.sb_SelectAll.Text = "全选";
            this.sb_SelectAll.Click += new System.EventHandler(this.sb_SelectAll_Click);
            // 
            // sb_Open
            // 
            this.sb_Open.Location = new System.Drawing.Point(22, 426);
            this.sb_Open.Name = "sb_Open";
            this.sb_Open.Size = new System.Drawing.Size(38, 23);
            this.sb_Open.TabIndex = 6;
            this.sb_Open.Text = "展开";
            this.sb_Open.Click += new System.EventHandler(this.sb_Open_Click);
            // 
            // FrmDispTreeSite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 457);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_Choose);
            this.Controls.Add(this.sb_TheAll);
            this.Controls.Add(this.sb_SelectAll);
            this.Controls.Add(this.sb_Open);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmDispTreeSite";
            this.Text = "目的地选择";
            this.Load += new System.EventHandler(this.FrmDispTreeSite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tree_DispList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Data.DataTable dt_result //返回值
        {
            get { return dt_DispSite; }
            set { dt_DispSite = value; }
        }

        public System.Data.DataTable dt_data //站点数据源
        {
            get { return dt_DataSite; }
            set { dt_DataSite = value; }
        }
    

         private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.TreeList tree_DispList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.SimpleButton sb_Close;
        private DevExpress.XtraEditors.SimpleButton sb_Choose;
        private DevExpress.XtraEditors.SimpleButton sb_TheAll;
        private DevExpress.XtraEditors.SimpleButton sb_SelectAll;
        private DevExpress.XtraEditors.SimpleButton sb_Open;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private System.Data.DataTable dt_DispSite;
        private System.Data.DataTable dt_DataSite;
    }
}
