namespace TALTARIA
{
    partial class FrmExceptionReportBackUp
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbe_CLASS = new CurButtonEdit();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SUPERIOR_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REPORT_CONTENT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REPORT_TITLE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_NoReport = new DevExpress.XtraGrid.GridControl();
            this.gv_NoReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.REPORT_TITLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REPORT_CONTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REPORT_CONTENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REPORT_TITLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_NoReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_NoReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbe_CLASS);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_SUPERIOR_SITE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_REPORT_CONTENT);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_REPORT_TITLE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1122, 91);
            this.panelControl1.TabIndex = 1;
            // 
            // cbe_CLASS
            // 
            this.cbe_CLASS.Config = null;
            this.cbe_CLASS.ConnectTxt = null;
            this.cbe_CLASS.Location = new System.Drawing.Point(618, 24);
            this.cbe_CLASS.Name = "cbe_CLASS";
            this.cbe_CLASS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_CLASS.Result = null;
            this.cbe_CLASS.Searchcolumn = null;
            this.cbe_CLASS.Showtextcolumn = null;
            this.cbe_CLASS.Size = new System.Drawing.Size(157, 20);
            this.cbe_CLASS.SourceData = null;
            this.cbe_CLASS.TabIndex = 2;
            this.cbe_CLASS.Tag = "CLASS";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(278, 57);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(497, 20);
            this.txt_REMARK.TabIndex = 3;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_REMARK_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(248, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "备注";
            // 
            // txt_SUPERIOR_SITE
            // 
            this.txt_SUPERIOR_SITE.Enabled = false;
            this.txt_SUPERIOR_SITE.Location = new System.Drawing.Point(90, 54);
            this.txt_SUPERIOR_SITE.Name = "txt_SUPERIOR_SITE";
            this.txt_SUPERIOR_SITE.Size = new System.Drawing.Size(117, 20);
            this.txt_SUPERIOR_SITE.TabIndex = 4;
            this.txt_SUPERIOR_SITE.Tag = "SUPERIOR_SITE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(36, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "所属中心";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(588, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "班次";
            // 
            // txt_REPORT_CONTENT
            // 
            this.txt_REPORT_CONTENT.EnterMoveNextControl = true;
            this.txt_REPORT_CONTENT.Location = new System.Drawing.Point(278, 24);
            this.txt_REPORT_CONTENT.Name = "txt_REPORT_CONTENT";
            this.txt_REPORT_CONTENT.Size = new System.Drawing.Size(294, 20);
            this.txt_REPORT_CONTENT.TabIndex = 1;
            this.txt_REPORT_CONTENT.Tag = "REPORT_CONTENT";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(224, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "异常内容";
            // 
            // txt_REPORT_TITLE
            // 
            this.txt_REPORT_TITLE.EnterMoveNextControl = true;
            this.txt_REPORT_TITLE.Location = new System.Drawing.Point(90, 24);
            this.txt_REPORT_TITLE.Name = "txt_REPORT_TITLE";
            this.txt_REPORT_TITLE.Size = new System.Drawing.Size(117, 20);
            this.txt_REPORT_TITLE.TabIndex = 0;
            this.txt_REPORT_TITLE.Tag = "REPORT_TITLE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "异常主题";
            // 
            // gc_NoReport
            // 
            this.gc_NoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_NoReport.Location = new System.Drawing.Point(0, 91);
            this.gc_NoReport.MainView = this.gv_NoReport;
            this.gc_NoReport.Name = "gc_NoReport";
            this.gc_NoReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox1});
            this.gc_NoReport.Size = new System.Drawing.Size(1122, 390);
            this.gc_NoReport.TabIndex = 2;
            this.gc_NoReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_NoReport});
            // 
            // gv_NoReport
            // 
            this.gv_NoReport.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_NoReport.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_NoReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.REPORT_TITLE,
            this.REPORT_CONTENT,
            this.CLASS,
            this.SUPERIOR_SITE,
            this.REMARK,
            this.CREATE_DATE,
            this.CREATE_SITE,
            this.CREATE_MAN});
            this.gv_NoReport.GridControl = this.gc_NoReport;
            this.gv_NoReport.Name = "gv_NoReport";
            this.gv_NoReport.OptionsSelection.MultiSelect = true;
            this.gv_NoReport.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_NoReport.OptionsView.ColumnAutoWidth = false;
            this.gv_NoReport.OptionsView.ShowGroupPanel = false;
            this.gv_NoReport.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_NoReport_BeforeLeaveRow);
            // 
            // REPORT_TITLE
            // 
            this.REPORT_TITLE.AppearanceHeader.Options.UseTextOptions = true;
            this.REPORT_TITLE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REPORT_TITLE.Caption = "异常主题";
            this.REPORT_TITLE.FieldName = "REPORT_TITLE";
            this.REPORT_TITLE.Name = "REPORT_TITLE";
            this.REPORT_TITLE.OptionsColumn.AllowEdit = false;
            this.REPORT_TITLE.Visible = true;
            this.REPORT_TITLE.VisibleIndex = 0;
            this.REPORT_TITLE.Width = 154;
            // 
            // REPORT_CONTENT
            // 
            this.REPORT_CONTENT.AppearanceHeader.Options.UseTextOptions = true;
            this.REPORT_CONTENT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REPORT_CONTENT.Caption = "异常内容";
            this.REPORT_CONTENT.FieldName = "REPORT_CONTENT";
            this.REPORT_CONTENT.Name = "REPORT_CONTENT";
            this.REPORT_CONTENT.OptionsColumn.AllowEdit = false;
            this.REPORT_CONTENT.Visible = true;
            this.REPORT_CONTENT.VisibleIndex = 1;
            this.REPORT_CONTENT.Width = 267;
            // 
            // CLASS
            // 
            this.CLASS.AppearanceHeader.Options.UseTextOptions = true;
            this.CLASS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CLASS.Caption = "班次";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.OptionsColumn.AllowEdit = false;
            this.CLASS.Visible = true;
            this.CLASS.VisibleIndex = 2;
            this.CLASS.Width = 109;
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SUPERIOR_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUPERIOR_SITE.Caption = "所属中心";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.VisibleIndex = 3;
            this.SUPERIOR_SITE.Width = 143;
            // 
            // REMARK
            // 
            this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 4;
            this.REMARK.Width = 266;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "CREATE_DATE";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.Caption = "CREATE_SITE";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.Caption = "CREATE_MAN";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Gray;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "现金",
            "月结",
            "到付",
            "第三方付"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_NoReport;
            this.curDataSource1.CurGridView = this.gv_NoReport;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmExceptionReportBackUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 481);
            this.Controls.Add(this.gc_NoReport);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmExceptionReportBackUp";
            this.Text = "异常报备登记";
            this.Load += new System.EventHandler(this.FrmExceptionReportBackUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REPORT_CONTENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REPORT_TITLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_NoReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_NoReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_SUPERIOR_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_REPORT_CONTENT;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_REPORT_TITLE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_NoReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_NoReport;
        private DevExpress.XtraGrid.Columns.GridColumn REPORT_TITLE;
        private DevExpress.XtraGrid.Columns.GridColumn REPORT_CONTENT;
        private DevExpress.XtraGrid.Columns.GridColumn CLASS;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private CurDataSource curDataSource1;
        private CurButtonEdit cbe_CLASS;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN;
    }
}
