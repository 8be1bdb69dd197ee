namespace TALTARIA
{
    partial class FrmCreditScoresAssess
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
            this.ube_FinanceCenter = new CurButtonEdit();
            this.ube_Site = new CurButtonEdit();
            this.ube_Province = new CurButtonEdit();
            this.ube_DispatchCenter = new CurButtonEdit();
            this.txt_Scores = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btn_ImportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ID = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gc_CreditScoresAssess = new DevExpress.XtraGrid.GridControl();
            this.gv_CreditScoresAssess = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_WEB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SERVICE_QUALITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_FinanceCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_Province.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DispatchCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Scores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CreditScoresAssess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CreditScoresAssess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ube_FinanceCenter);
            this.panelControl1.Controls.Add(this.ube_Site);
            this.panelControl1.Controls.Add(this.ube_Province);
            this.panelControl1.Controls.Add(this.ube_DispatchCenter);
            this.panelControl1.Controls.Add(this.txt_Scores);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_CODE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.btn_ImportExcel);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lbl_ID);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(963, 100);
            this.panelControl1.TabIndex = 90;
            // 
            // ube_FinanceCenter
            // 
            this.ube_FinanceCenter.Config = null;
            this.ube_FinanceCenter.ConnectTxt = null;
            this.ube_FinanceCenter.EnterMoveNextControl = true;
            this.ube_FinanceCenter.Location = new System.Drawing.Point(341, 40);
            this.ube_FinanceCenter.Name = "ube_FinanceCenter";
            this.ube_FinanceCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_FinanceCenter.Result = null;
            this.ube_FinanceCenter.Searchcolumn = null;
            this.ube_FinanceCenter.Showtextcolumn = null;
            this.ube_FinanceCenter.Size = new System.Drawing.Size(140, 20);
            this.ube_FinanceCenter.SourceData = null;
            this.ube_FinanceCenter.TabIndex = 4;
            // 
            // ube_Site
            // 
            this.ube_Site.Config = null;
            this.ube_Site.ConnectTxt = null;
            this.ube_Site.EnterMoveNextControl = true;
            this.ube_Site.Location = new System.Drawing.Point(341, 12);
            this.ube_Site.Name = "ube_Site";
            this.ube_Site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_Site.Result = null;
            this.ube_Site.Searchcolumn = null;
            this.ube_Site.Showtextcolumn = null;
            this.ube_Site.Size = new System.Drawing.Size(140, 20);
            this.ube_Site.SourceData = null;
            this.ube_Site.TabIndex = 2;
            // 
            // ube_Province
            // 
            this.ube_Province.Config = null;
            this.ube_Province.ConnectTxt = null;
            this.ube_Province.EnterMoveNextControl = true;
            this.ube_Province.Location = new System.Drawing.Point(91, 71);
            this.ube_Province.Name = "ube_Province";
            this.ube_Province.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_Province.Result = null;
            this.ube_Province.Searchcolumn = null;
            this.ube_Province.Showtextcolumn = null;
            this.ube_Province.Size = new System.Drawing.Size(140, 20);
            this.ube_Province.SourceData = null;
            this.ube_Province.TabIndex = 5;
            // 
            // ube_DispatchCenter
            // 
            this.ube_DispatchCenter.Config = null;
            this.ube_DispatchCenter.ConnectTxt = null;
            this.ube_DispatchCenter.EnterMoveNextControl = true;
            this.ube_DispatchCenter.Location = new System.Drawing.Point(91, 40);
            this.ube_DispatchCenter.Name = "ube_DispatchCenter";
            this.ube_DispatchCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DispatchCenter.Result = null;
            this.ube_DispatchCenter.Searchcolumn = null;
            this.ube_DispatchCenter.Showtextcolumn = null;
            this.ube_DispatchCenter.Size = new System.Drawing.Size(140, 20);
            this.ube_DispatchCenter.SourceData = null;
            this.ube_DispatchCenter.TabIndex = 3;
            // 
            // txt_Scores
            // 
            this.txt_Scores.EnterMoveNextControl = true;
            this.txt_Scores.Location = new System.Drawing.Point(341, 71);
            this.txt_Scores.Name = "txt_Scores";
            this.txt_Scores.Size = new System.Drawing.Size(140, 20);
            this.txt_Scores.TabIndex = 6;
            this.txt_Scores.Tag = "SERVICE_QUALITY";
            this.txt_Scores.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Scores_Validating);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(40, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 80;
            this.labelControl4.Text = "网点编号";
            // 
            // txt_CODE
            // 
            this.txt_CODE.EnterMoveNextControl = true;
            this.txt_CODE.Location = new System.Drawing.Point(91, 12);
            this.txt_CODE.Name = "txt_CODE";
            this.txt_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_CODE.TabIndex = 1;
            this.txt_CODE.Tag = "SE_CODE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(290, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 84;
            this.labelControl3.Text = "网点名称";
            // 
            // btn_ImportExcel
            // 
            this.btn_ImportExcel.Location = new System.Drawing.Point(506, 47);
            this.btn_ImportExcel.Name = "btn_ImportExcel";
            this.btn_ImportExcel.Size = new System.Drawing.Size(87, 23);
            this.btn_ImportExcel.TabIndex = 87;
            this.btn_ImportExcel.Text = "导入Excel";
            this.btn_ImportExcel.Click += new System.EventHandler(this.btn_ImportExcel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 84;
            this.labelControl1.Text = "所属省份";
            // 
            // lbl_ID
            // 
            this.lbl_ID.Location = new System.Drawing.Point(476, 45);
            this.lbl_ID.Name = "lbl_ID";
            this.lbl_ID.Size = new System.Drawing.Size(0, 14);
            this.lbl_ID.TabIndex = 86;
            this.lbl_ID.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(266, 42);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 84;
            this.labelControl8.Text = "所属财务中心";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(265, 74);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(72, 14);
            this.labelControl14.TabIndex = 86;
            this.labelControl14.Text = "综合质量评定";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 43);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 84;
            this.labelControl7.Text = "所属分拨中心";
            // 
            // gc_CreditScoresAssess
            // 
            this.gc_CreditScoresAssess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_CreditScoresAssess.Location = new System.Drawing.Point(0, 100);
            this.gc_CreditScoresAssess.MainView = this.gv_CreditScoresAssess;
            this.gc_CreditScoresAssess.Name = "gc_CreditScoresAssess";
            this.gc_CreditScoresAssess.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemCheckEdit1});
            this.gc_CreditScoresAssess.Size = new System.Drawing.Size(963, 397);
            this.gc_CreditScoresAssess.TabIndex = 91;
            this.gc_CreditScoresAssess.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CreditScoresAssess});
            // 
            // gv_CreditScoresAssess
            // 
            this.gv_CreditScoresAssess.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_CreditScoresAssess.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CreditScoresAssess.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.gv_CreditScoresAssess.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CreditScoresAssess.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_CODE,
            this.SITE_NAME,
            this.SUPERIOR_SITE,
            this.SUPERIOR_FINANCE_CENTER,
            this.PROVINCE,
            this.BL_WEB,
            this.SERVICE_QUALITY});
            this.gv_CreditScoresAssess.GridControl = this.gc_CreditScoresAssess;
            this.gv_CreditScoresAssess.Name = "gv_CreditScoresAssess";
            this.gv_CreditScoresAssess.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_CreditScoresAssess.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_CreditScoresAssess.OptionsSelection.MultiSelect = true;
            this.gv_CreditScoresAssess.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_CreditScoresAssess.OptionsView.ColumnAutoWidth = false;
            this.gv_CreditScoresAssess.OptionsView.ShowFooter = true;
            this.gv_CreditScoresAssess.OptionsView.ShowGroupPanel = false;
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.OptionsColumn.AllowEdit = false;
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.VisibleIndex = 1;
            this.SITE_CODE.Width = 104;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "HINT_ORDER", "记录数：{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 126;
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SUPERIOR_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUPERIOR_SITE.Caption = "所属分拨中心";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.VisibleIndex = 2;
            this.SUPERIOR_SITE.Width = 131;
            // 
            // SUPERIOR_FINANCE_CENTER
            // 
            this.SUPERIOR_FINANCE_CENTER.AppearanceHeader.Options.UseTextOptions = true;
            this.SUPERIOR_FINANCE_CENTER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUPERIOR_FINANCE_CENTER.Caption = "所属财务中心";
            this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_FINANCE_CENTER.Visible = true;
            this.SUPERIOR_FINANCE_CENTER.VisibleIndex = 3;
            this.SUPERIOR_FINANCE_CENTER.Width = 135;
            // 
            // PROVINCE
            // 
            this.PROVINCE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVINCE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVINCE.Caption = "所属省份";
            this.PROVINCE.FieldName = "PROVINCE";
            this.PROVINCE.Name = "PROVINCE";
            this.PROVINCE.OptionsColumn.AllowEdit = false;
            this.PROVINCE.Visible = true;
            this.PROVINCE.VisibleIndex = 4;
            this.PROVINCE.Width = 116;
            // 
            // BL_WEB
            // 
            this.BL_WEB.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_WEB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_WEB.Caption = "网站是否显示";
            this.BL_WEB.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_WEB.FieldName = "BL_WEB";
            this.BL_WEB.Name = "BL_WEB";
            this.BL_WEB.OptionsColumn.AllowEdit = false;
            this.BL_WEB.Visible = true;
            this.BL_WEB.VisibleIndex = 5;
            this.BL_WEB.Width = 90;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // SERVICE_QUALITY
            // 
            this.SERVICE_QUALITY.AppearanceCell.Options.UseTextOptions = true;
            this.SERVICE_QUALITY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SERVICE_QUALITY.AppearanceHeader.Options.UseTextOptions = true;
            this.SERVICE_QUALITY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SERVICE_QUALITY.Caption = "信誉等级";
            this.SERVICE_QUALITY.FieldName = "SERVICE_QUALITY";
            this.SERVICE_QUALITY.Name = "SERVICE_QUALITY";
            this.SERVICE_QUALITY.OptionsColumn.AllowEdit = false;
            this.SERVICE_QUALITY.Visible = true;
            this.SERVICE_QUALITY.VisibleIndex = 6;
            this.SERVICE_QUALITY.Width = 99;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "0", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_CreditScoresAssess;
            this.curDataSource1.CurGridView = this.gv_CreditScoresAssess;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmCreditScoresAssess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 497);
            this.Controls.Add(this.gc_CreditScoresAssess);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCreditScoresAssess";
            this.Text = "信誉等级评定维护";
            this.Load += new System.EventHandler(this.FrmCreditScoresAssess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_FinanceCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_Province.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DispatchCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Scores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CreditScoresAssess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CreditScoresAssess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Scores;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btn_ImportExcel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbl_ID;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl gc_CreditScoresAssess;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CreditScoresAssess;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_WEB;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn SERVICE_QUALITY;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private CurButtonEdit ube_FinanceCenter;
        private CurButtonEdit ube_Site;
        private CurButtonEdit ube_Province;
        private CurButtonEdit ube_DispatchCenter;
        private CurDataSource curDataSource1;
    }
}
