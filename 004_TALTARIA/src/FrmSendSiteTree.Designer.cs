namespace TALTARIA
{
    partial class FrmSendSiteTree
    {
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
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Choose = new DevExpress.XtraEditors.SimpleButton();
            this.sb_TheAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_SelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tree_DispList = new DevExpress.XtraTreeList.TreeList();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.sb_Open = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_DispList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sb_Close
            // 
            this.sb_Close.Location = new System.Drawing.Point(324, 426);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new System.Drawing.Size(75, 23);
            this.sb_Close.TabIndex = 3;
            this.sb_Close.Text = "关闭";
            this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // sb_Choose
            // 
            this.sb_Choose.Location = new System.Drawing.Point(234, 426);
            this.sb_Choose.Name = "sb_Choose";
            this.sb_Choose.Size = new System.Drawing.Size(75, 23);
            this.sb_Choose.TabIndex = 4;
            this.sb_Choose.Text = "选择";
            this.sb_Choose.Click += new System.EventHandler(this.sb_Choose_Click);
            // 
            // sb_TheAll
            // 
            this.sb_TheAll.Location = new System.Drawing.Point(153, 426);
            this.sb_TheAll.Name = "sb_TheAll";
            this.sb_TheAll.Size = new System.Drawing.Size(75, 23);
            this.sb_TheAll.TabIndex = 5;
            this.sb_TheAll.Text = "反选";
            this.sb_TheAll.Click += new System.EventHandler(this.sb_TheAll_Click);
            // 
            // sb_SelectAll
            // 
            this.sb_SelectAll.Location = new System.Drawing.Point(72, 426);
            this.sb_SelectAll.Name = "sb_SelectAll";
            this.sb_SelectAll.Size = new System.Drawing.Size(75, 23);
            this.sb_SelectAll.TabIndex = 6;
            this.sb_SelectAll.Text = "全选";
            this.sb_SelectAll.Click += new System.EventHandler(this.sb_SelectAll_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tree_DispList);
            this.panelControl1.Controls.Add(this.lblName);
            this.panelControl1.Controls.Add(this.txt_Name);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(421, 420);
            this.panelControl1.TabIndex = 2;
            // 
            // tree_DispList
            // 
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
            this.tree_DispList.Size = new System.Drawing.Size(417, 375);
            this.tree_DispList.TabIndex = 5;
            this.tree_DispList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tree_DispList_BeforeCheckNode);
            this.tree_DispList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tree_DispList_AfterCheckNode);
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
            // sb_Open
            // 
            this.sb_Open.Location = new System.Drawing.Point(12, 426);
            this.sb_Open.Name = "sb_Open";
            this.sb_Open.Size = new System.Drawing.Size(38, 23);
            this.sb_Open.TabIndex = 7;
            this.sb_Open.Text = "展开";
            this.sb_Open.Click += new System.EventHandler(this.sb_Open_Click);
            // 
            // FrmSendSiteTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 462);
            this.Controls.Add(this.sb_Open);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_Choose);
            this.Controls.Add(this.sb_TheAll);
            this.Controls.Add(this.sb_SelectAll);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSendSiteTree";
            this.Text = "寄件网点选择";
            this.Load += new System.EventHandler(this.FrmSendSiteTree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_DispList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton sb_Close;
        private DevExpress.XtraEditors.SimpleButton sb_Choose;
        private DevExpress.XtraEditors.SimpleButton sb_TheAll;
        private DevExpress.XtraEditors.SimpleButton sb_SelectAll;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.TreeList tree_DispList;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.SimpleButton sb_Open;
    }
}
