namespace TALTARIA
{
    partial class FrmBatchProblemEntering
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.ube_PM_SENDSITE = new CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ube_PM_TYPE = new CurButtonEdit();
            this.txt_PM_CAUSE = new DevExpress.XtraEditors.MemoEdit();
            this.btnBatch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PM_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Problem = new DevExpress.XtraGrid.GridControl();
            this.gv_Problem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEdit_TipSite = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REVERSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PM_SENDSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PM_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_CAUSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Problem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Problem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_TipSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.ube_PM_SENDSITE);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1111, 218);
            this.panelControl1.TabIndex = 1;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(732, 14);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "选择通知网点";
            this.checkEdit1.Size = new System.Drawing.Size(102, 19);
            this.checkEdit1.TabIndex = 36;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // ube_PM_SENDSITE
            // 
            this.ube_PM_SENDSITE.Config = null;
            this.ube_PM_SENDSITE.ConnectTxt = null;
            this.ube_PM_SENDSITE.Enabled = false;
            this.ube_PM_SENDSITE.Location = new System.Drawing.Point(788, 47);
            this.ube_PM_SENDSITE.Name = "ube_PM_SENDSITE";
            this.ube_PM_SENDSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PM_SENDSITE.Result = null;
            this.ube_PM_SENDSITE.Searchcolumn = null;
            this.ube_PM_SENDSITE.Showtextcolumn = null;
            this.ube_PM_SENDSITE.Size = new System.Drawing.Size(120, 20);
            this.ube_PM_SENDSITE.SourceData = null;
            this.ube_PM_SENDSITE.TabIndex = 35;
            this.ube_PM_SENDSITE.Tag = "SEND_SITE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(734, 50);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 34;
            this.labelControl7.Text = "通知网点";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ube_PM_TYPE);
            this.panelControl3.Controls.Add(this.txt_PM_CAUSE);
            this.panelControl3.Controls.Add(this.btnBatch);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(270, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(436, 214);
            this.panelControl3.TabIndex = 1;
            // 
            // ube_PM_TYPE
            // 
            this.ube_PM_TYPE.Config = null;
            this.ube_PM_TYPE.ConnectTxt = null;
            this.ube_PM_TYPE.Enabled = false;
            this.ube_PM_TYPE.Location = new System.Drawing.Point(72, 12);
            this.ube_PM_TYPE.Name = "ube_PM_TYPE";
            this.ube_PM_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PM_TYPE.Result = null;
            this.ube_PM_TYPE.Searchcolumn = null;
            this.ube_PM_TYPE.Showtextcolumn = null;
            this.ube_PM_TYPE.Size = new System.Drawing.Size(163, 20);
            this.ube_PM_TYPE.SourceData = null;
            this.ube_PM_TYPE.TabIndex = 0;
            this.ube_PM_TYPE.Tag = "TYPE";
            // 
            // txt_PM_CAUSE
            // 
            this.txt_PM_CAUSE.Enabled = false;
            this.txt_PM_CAUSE.Location = new System.Drawing.Point(72, 45);
            this.txt_PM_CAUSE.Name = "txt_PM_CAUSE";
            this.txt_PM_CAUSE.Size = new System.Drawing.Size(352, 160);
            this.txt_PM_CAUSE.TabIndex = 1;
            this.txt_PM_CAUSE.Tag = "PROBLEM_CAUSE";
            this.txt_PM_CAUSE.UseOptimizedRendering = true;
            // 
            // btnBatch
            // 
            this.btnBatch.Location = new System.Drawing.Point(285, 7);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.Size = new System.Drawing.Size(101, 31);
            this.btnBatch.TabIndex = 5;
            this.btnBatch.Text = "批量生成 ";
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "问题原因";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "问题类型";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txt_PM_CODE);
            this.panelControl2.Controls.Add(this.sb_Clear);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(268, 214);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "运单编号";
            // 
            // txt_PM_CODE
            // 
            this.txt_PM_CODE.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_PM_CODE.Enabled = false;
            this.txt_PM_CODE.Location = new System.Drawing.Point(2, 41);
            this.txt_PM_CODE.Name = "txt_PM_CODE";
            this.txt_PM_CODE.Size = new System.Drawing.Size(264, 171);
            this.txt_PM_CODE.TabIndex = 0;
            this.txt_PM_CODE.Tag = "BILL_CODE";
            this.txt_PM_CODE.UseOptimizedRendering = true;
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(213, 3);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(48, 29);
            this.sb_Clear.TabIndex = 0;
            this.sb_Clear.Text = "清空";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gc_Problem);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 218);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1111, 473);
            this.panelControl4.TabIndex = 2;
            // 
            // gc_Problem
            // 
            this.gc_Problem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Problem.Location = new System.Drawing.Point(2, 2);
            this.gc_Problem.MainView = this.gv_Problem;
            this.gc_Problem.Name = "gc_Problem";
            this.gc_Problem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEdit_TipSite});
            this.gc_Problem.Size = new System.Drawing.Size(1107, 469);
            this.gc_Problem.TabIndex = 1;
            this.gc_Problem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Problem});
            // 
            // gv_Problem
            // 
            this.gv_Problem.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Problem.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Problem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.TYPE,
            this.SEND_SITE,
            this.PROBLEM_CAUSE,
            this.REGISTER_MAN,
            this.REGISTER_SITE,
            this.REGISTER_DATE,
            this.REVERSION});
            this.gv_Problem.GridControl = this.gc_Problem;
            this.gv_Problem.Name = "gv_Problem";
            this.gv_Problem.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Problem.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Problem.OptionsSelection.MultiSelect = true;
            this.gv_Problem.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Problem.OptionsView.ColumnAutoWidth = false;
            this.gv_Problem.OptionsView.ShowFooter = true;
            this.gv_Problem.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 108;
            // 
            // TYPE
            // 
            this.TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE.Caption = "问题类型";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.OptionsColumn.AllowEdit = false;
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 1;
            this.TYPE.Width = 124;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE.Caption = "通知网点";
            this.SEND_SITE.ColumnEdit = this.btnEdit_TipSite;
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 2;
            this.SEND_SITE.Width = 137;
            // 
            // btnEdit_TipSite
            // 
            this.btnEdit_TipSite.AutoHeight = false;
            this.btnEdit_TipSite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEdit_TipSite.Name = "btnEdit_TipSite";
            this.btnEdit_TipSite.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdit_TipSite_ButtonClick);
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROBLEM_CAUSE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROBLEM_CAUSE.Caption = "问题原因";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.OptionsColumn.AllowEdit = false;
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.VisibleIndex = 3;
            this.PROBLEM_CAUSE.Width = 129;
            // 
            // REGISTER_MAN
            // 
            this.REGISTER_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_MAN.Caption = "登记人";
            this.REGISTER_MAN.FieldName = "REGISTER_MAN";
            this.REGISTER_MAN.Name = "REGISTER_MAN";
            this.REGISTER_MAN.OptionsColumn.AllowEdit = false;
            this.REGISTER_MAN.Visible = true;
            this.REGISTER_MAN.VisibleIndex = 4;
            this.REGISTER_MAN.Width = 115;
            // 
            // REGISTER_SITE
            // 
            this.REGISTER_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_SITE.Caption = "登记网点";
            this.REGISTER_SITE.FieldName = "REGISTER_SITE";
            this.REGISTER_SITE.Name = "REGISTER_SITE";
            this.REGISTER_SITE.OptionsColumn.AllowEdit = false;
            this.REGISTER_SITE.Visible = true;
            this.REGISTER_SITE.VisibleIndex = 5;
            this.REGISTER_SITE.Width = 118;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "登记时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.OptionsColumn.AllowEdit = false;
            // 
            // REVERSION
            // 
            this.REVERSION.AppearanceHeader.Options.UseTextOptions = true;
            this.REVERSION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REVERSION.Caption = "问题件回复";
            this.REVERSION.FieldName = "REVERSION";
            this.REVERSION.Name = "REVERSION";
            this.REVERSION.OptionsColumn.AllowEdit = false;
            this.REVERSION.Visible = true;
            this.REVERSION.VisibleIndex = 6;
            this.REVERSION.Width = 173;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Problem;
            this.curDataSource1.CurGridView = this.gv_Problem;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmBatchProblemEntering
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1111, 691);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBatchProblemEntering";
            this.Text = "批量问题件录入";
            this.Load += new System.EventHandler(this.FrmBatchProblemEntering_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PM_SENDSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PM_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_CAUSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Problem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Problem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_TipSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit txt_PM_CAUSE;
        private DevExpress.XtraEditors.SimpleButton btnBatch;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.MemoEdit txt_PM_CODE;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
        private CurButtonEdit ube_PM_TYPE;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gc_Problem;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Problem;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEdit_TipSite;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_CAUSE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REVERSION;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl3;     
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private CurButtonEdit ube_PM_SENDSITE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
