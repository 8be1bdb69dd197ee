namespace TALTARIA {
    partial class FrmComplaintsStatistics {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pc_Query = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.combox_TYPE_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ubtn_SUPERIOR_FINANCE_CENTER = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ubtn_TYPE_NAME = new CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.Tpg_SummaryStatistics = new DevExpress.XtraTab.XtraTabPage();
            this.gc_SummaryStatistics = new DevExpress.XtraGrid.GridControl();
            this.gv_SummaryStatistics = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SUM_COUNT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NO_AGREE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FIRST_AGREE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_AGREE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK_COUNT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_COUNT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SUM_COUNT2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NO_AGREE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FIRST_AGREE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_AGREE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK_COUNT2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_COUNT2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Tpg_DetailData = new DevExpress.XtraTab.XtraTabPage();
            this.gc_DetailData = new DevExpress.XtraGrid.GridControl();
            this.gv_DetailData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_AGREE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_NO_AGREE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_AGREE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_NO_AGREE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_CHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_NO_CHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_AUDIT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTIONID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTION_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.EXCEPTIONSITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ANTIMAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ANTIMAN_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn19 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn22 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn25 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn29 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn31 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn32 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Query)).BeginInit();
            this.pc_Query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combox_TYPE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SUPERIOR_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_TYPE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.Tpg_SummaryStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SummaryStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SummaryStatistics)).BeginInit();
            this.Tpg_DetailData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DetailData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DetailData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Query
            // 
            this.pc_Query.Controls.Add(this.panelControl5);
            this.pc_Query.Controls.Add(this.groupControl1);
            this.pc_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Query.Location = new System.Drawing.Point(0, 0);
            this.pc_Query.Name = "pc_Query";
            this.pc_Query.Size = new System.Drawing.Size(970, 110);
            this.pc_Query.TabIndex = 3;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.combox_TYPE_NAME);
            this.panelControl5.Controls.Add(this.ubtn_SUPERIOR_FINANCE_CENTER);
            this.panelControl5.Controls.Add(this.labelControl6);
            this.panelControl5.Controls.Add(this.ubtn_TYPE_NAME);
            this.panelControl5.Controls.Add(this.labelControl1);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Controls.Add(this.textEdit3);
            this.panelControl5.Controls.Add(this.textEdit1);
            this.panelControl5.Controls.Add(this.labelControl22);
            this.panelControl5.Controls.Add(this.labelControl21);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(270, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(698, 106);
            this.panelControl5.TabIndex = 14;
            // 
            // combox_TYPE_NAME
            // 
            this.combox_TYPE_NAME.EditValue = "----全部---";
            this.combox_TYPE_NAME.Location = new System.Drawing.Point(260, 33);
            this.combox_TYPE_NAME.Name = "combox_TYPE_NAME";
            this.combox_TYPE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combox_TYPE_NAME.Properties.Items.AddRange(new object[] {
            "----全部---"});
            this.combox_TYPE_NAME.Size = new System.Drawing.Size(113, 20);
            this.combox_TYPE_NAME.TabIndex = 121;
            this.combox_TYPE_NAME.Tag = "TYPE_NAME";
            // 
            // ubtn_SUPERIOR_FINANCE_CENTER
            // 
            this.ubtn_SUPERIOR_FINANCE_CENTER.Config = null;
            this.ubtn_SUPERIOR_FINANCE_CENTER.ConnectTxt = null;
            this.ubtn_SUPERIOR_FINANCE_CENTER.EditValue = " ";
            this.ubtn_SUPERIOR_FINANCE_CENTER.Location = new System.Drawing.Point(75, 30);
            this.ubtn_SUPERIOR_FINANCE_CENTER.Name = "ubtn_SUPERIOR_FINANCE_CENTER";
            this.ubtn_SUPERIOR_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_SUPERIOR_FINANCE_CENTER.Result = null;
            this.ubtn_SUPERIOR_FINANCE_CENTER.Searchcolumn = null;
            this.ubtn_SUPERIOR_FINANCE_CENTER.Showtextcolumn = null;
            this.ubtn_SUPERIOR_FINANCE_CENTER.Size = new System.Drawing.Size(117, 20);
            this.ubtn_SUPERIOR_FINANCE_CENTER.SourceData = null;
            this.ubtn_SUPERIOR_FINANCE_CENTER.TabIndex = 120;
            this.ubtn_SUPERIOR_FINANCE_CENTER.Tag = "SUPERIOR_FINANCE_CENTER";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(206, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 115;
            this.labelControl6.Text = "投诉类型";
            // 
            // ubtn_TYPE_NAME
            // 
            this.ubtn_TYPE_NAME.Config = null;
            this.ubtn_TYPE_NAME.ConnectTxt = null;
            this.ubtn_TYPE_NAME.Location = new System.Drawing.Point(75, 59);
            this.ubtn_TYPE_NAME.Name = "ubtn_TYPE_NAME";
            this.ubtn_TYPE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_TYPE_NAME.Result = null;
            this.ubtn_TYPE_NAME.Searchcolumn = null;
            this.ubtn_TYPE_NAME.Showtextcolumn = null;
            this.ubtn_TYPE_NAME.Size = new System.Drawing.Size(117, 20);
            this.ubtn_TYPE_NAME.SourceData = null;
            this.ubtn_TYPE_NAME.TabIndex = 9;
            this.ubtn_TYPE_NAME.Tag = "TYPE_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 62);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 109;
            this.labelControl1.Text = "网点名称";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 93;
            this.labelControl2.Text = "财务中心";
            // 
            // textEdit3
            // 
            this.textEdit3.Enabled = false;
            this.textEdit3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit3.Location = new System.Drawing.Point(606, 134);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Lime;
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Size = new System.Drawing.Size(35, 20);
            this.textEdit3.TabIndex = 80;
            // 
            // textEdit1
            // 
            this.textEdit1.Enabled = false;
            this.textEdit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit1.Location = new System.Drawing.Point(523, 134);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Size = new System.Drawing.Size(35, 20);
            this.textEdit1.TabIndex = 80;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(648, 136);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 75;
            this.labelControl22.Text = "申诉已回复";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(565, 136);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 14);
            this.labelControl21.TabIndex = 75;
            this.labelControl21.Text = "申诉";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(268, 106);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "查询日期范围（31天以内）";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(11, 63);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 25;
            this.labelControl11.Text = "结束";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(11, 36);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "开始";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.EnterMoveNextControl = true;
            this.date_Start.Location = new System.Drawing.Point(43, 34);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "G";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "G";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(211, 20);
            this.date_Start.TabIndex = 4;
            this.date_Start.Tag = "beginDate";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.EnterMoveNextControl = true;
            this.date_End.Location = new System.Drawing.Point(43, 60);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "G";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "G";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(211, 20);
            this.date_End.TabIndex = 5;
            this.date_End.Tag = "endDate";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 110);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.Tpg_SummaryStatistics;
            this.xtraTabControl1.Size = new System.Drawing.Size(970, 386);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tpg_SummaryStatistics,
            this.Tpg_DetailData});
            // 
            // Tpg_SummaryStatistics
            // 
            this.Tpg_SummaryStatistics.Controls.Add(this.gc_SummaryStatistics);
            this.Tpg_SummaryStatistics.Name = "Tpg_SummaryStatistics";
            this.Tpg_SummaryStatistics.Size = new System.Drawing.Size(964, 357);
            this.Tpg_SummaryStatistics.Text = "汇总统计";
            // 
            // gc_SummaryStatistics
            // 
            this.gc_SummaryStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SummaryStatistics.Location = new System.Drawing.Point(0, 0);
            this.gc_SummaryStatistics.MainView = this.gv_SummaryStatistics;
            this.gc_SummaryStatistics.Name = "gc_SummaryStatistics";
            this.gc_SummaryStatistics.Size = new System.Drawing.Size(964, 357);
            this.gc_SummaryStatistics.TabIndex = 0;
            this.gc_SummaryStatistics.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SummaryStatistics});
            // 
            // gv_SummaryStatistics
            // 
            this.gv_SummaryStatistics.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SummaryStatistics.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SummaryStatistics.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SummaryStatistics.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SummaryStatistics.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.gv_SummaryStatistics.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.SUPERIOR_FINANCE_CENTER,
            this.SITE_NAME,
            this.SUM_COUNT1,
            this.NO_AGREE2,
            this.FIRST_AGREE1,
            this.CENTER_AGREE1,
            this.CHECK_COUNT1,
            this.AUDIT_COUNT1,
            this.SUM_COUNT2,
            this.NO_AGREE1,
            this.FIRST_AGREE2,
            this.CENTER_AGREE2,
            this.CHECK_COUNT2,
            this.AUDIT_COUNT2});
            this.gv_SummaryStatistics.GridControl = this.gc_SummaryStatistics;
            this.gv_SummaryStatistics.Name = "gv_SummaryStatistics";
            this.gv_SummaryStatistics.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SummaryStatistics.OptionsBehavior.Editable = false;
            this.gv_SummaryStatistics.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SummaryStatistics.OptionsSelection.MultiSelect = true;
            this.gv_SummaryStatistics.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SummaryStatistics.OptionsView.ColumnAutoWidth = false;
            this.gv_SummaryStatistics.OptionsView.ShowFooter = true;
            this.gv_SummaryStatistics.OptionsView.ShowGroupPanel = false;
            this.gv_SummaryStatistics.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_SummaryStatistics_RowCellClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.SUPERIOR_FINANCE_CENTER);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 75;
            // 
            // SUPERIOR_FINANCE_CENTER
            // 
            this.SUPERIOR_FINANCE_CENTER.Caption = "财务中心";
            this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SUPERIOR_FINANCE_CENTER", "记录数:{0}")});
            this.SUPERIOR_FINANCE_CENTER.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.SITE_NAME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 75;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "投诉";
            this.gridBand3.Columns.Add(this.SUM_COUNT1);
            this.gridBand3.Columns.Add(this.NO_AGREE1);
            this.gridBand3.Columns.Add(this.FIRST_AGREE1);
            this.gridBand3.Columns.Add(this.CENTER_AGREE1);
            this.gridBand3.Columns.Add(this.CHECK_COUNT1);
            this.gridBand3.Columns.Add(this.AUDIT_COUNT1);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 450;
            // 
            // SUM_COUNT1
            // 
            this.SUM_COUNT1.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.SUM_COUNT1.AppearanceHeader.Options.UseForeColor = true;
            this.SUM_COUNT1.Caption = "总票数";
            this.SUM_COUNT1.FieldName = "SUM_COUNT1";
            this.SUM_COUNT1.Name = "SUM_COUNT1";
            this.SUM_COUNT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SUM_COUNT1", "总票数:{0}")});
            this.SUM_COUNT1.Visible = true;
            // 
            // NO_AGREE1
            // 
            this.NO_AGREE1.Caption = "未处理";
            this.NO_AGREE1.FieldName = "NO_AGREE1";
            this.NO_AGREE1.Name = "NO_AGREE1";
            this.NO_AGREE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NO_AGREE1", "总票数:{0}")});
            this.NO_AGREE1.Visible = true;
            // 
            // FIRST_AGREE1
            // 
            this.FIRST_AGREE1.Caption = "初审";
            this.FIRST_AGREE1.FieldName = "FIRST_AGREE1";
            this.FIRST_AGREE1.Name = "FIRST_AGREE1";
            this.FIRST_AGREE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FIRST_AGREE1", "总票数:{0}")});
            this.FIRST_AGREE1.Visible = true;
            // 
            // CENTER_AGREE1
            // 
            this.CENTER_AGREE1.Caption = "已处理";
            this.CENTER_AGREE1.FieldName = "CENTER_AGREE1";
            this.CENTER_AGREE1.Name = "CENTER_AGREE1";
            this.CENTER_AGREE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CENTER_AGREE1", "总票数:{0}")});
            this.CENTER_AGREE1.Visible = true;
            // 
            // CHECK_COUNT1
            // 
            this.CHECK_COUNT1.Caption = "已仲裁";
            this.CHECK_COUNT1.FieldName = "CHECK_COUNT1";
            this.CHECK_COUNT1.Name = "CHECK_COUNT1";
            this.CHECK_COUNT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CHECK_COUNT1", "总票数:{0}")});
            this.CHECK_COUNT1.Visible = true;
            // 
            // AUDIT_COUNT1
            // 
            this.AUDIT_COUNT1.Caption = "已审核";
            this.AUDIT_COUNT1.FieldName = "AUDIT_COUNT1";
            this.AUDIT_COUNT1.Name = "AUDIT_COUNT1";
            this.AUDIT_COUNT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AUDIT_COUNT1", "总票数:{0}")});
            this.AUDIT_COUNT1.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "被投诉";
            this.gridBand4.Columns.Add(this.SUM_COUNT2);
            this.gridBand4.Columns.Add(this.NO_AGREE2);
            this.gridBand4.Columns.Add(this.FIRST_AGREE2);
            this.gridBand4.Columns.Add(this.CENTER_AGREE2);
            this.gridBand4.Columns.Add(this.CHECK_COUNT2);
            this.gridBand4.Columns.Add(this.AUDIT_COUNT2);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 450;
            // 
            // SUM_COUNT2
            // 
            this.SUM_COUNT2.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.SUM_COUNT2.AppearanceHeader.Options.UseForeColor = true;
            this.SUM_COUNT2.Caption = "总票数";
            this.SUM_COUNT2.FieldName = "SUM_COUNT2";
            this.SUM_COUNT2.Name = "SUM_COUNT2";
            this.SUM_COUNT2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SUM_COUNT2", "总票数:{0}")});
            this.SUM_COUNT2.Visible = true;
            // 
            // NO_AGREE2
            // 
            this.NO_AGREE2.Caption = "未处理";
            this.NO_AGREE2.FieldName = "NO_AGREE2";
            this.NO_AGREE2.Name = "NO_AGREE2";
            this.NO_AGREE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NO_AGREE2", "总票数:{0}")});
            this.NO_AGREE2.Visible = true;
            // 
            // FIRST_AGREE2
            // 
            this.FIRST_AGREE2.Caption = "初审";
            this.FIRST_AGREE2.FieldName = "FIRST_AGREE2";
            this.FIRST_AGREE2.Name = "FIRST_AGREE2";
            this.FIRST_AGREE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FIRST_AGREE2", "总票数:{0}")});
            this.FIRST_AGREE2.Visible = true;
            // 
            // CENTER_AGREE2
            // 
            this.CENTER_AGREE2.Caption = "已处理";
            this.CENTER_AGREE2.FieldName = "CENTER_AGREE2";
            this.CENTER_AGREE2.Name = "CENTER_AGREE2";
            this.CENTER_AGREE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CENTER_AGREE2", "总票数:{0}")});
            this.CENTER_AGREE2.Visible = true;
            // 
            // CHECK_COUNT2
            // 
            this.CHECK_COUNT2.Caption = "已仲裁";
            this.CHECK_COUNT2.FieldName = "CHECK_COUNT2";
            this.CHECK_COUNT2.Name = "CHECK_COUNT2";
            this.CHECK_COUNT2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CHECK_COUNT2", "总票数:{0}")});
            this.CHECK_COUNT2.Visible = true;
            // 
            // AUDIT_COUNT2
            // 
            this.AUDIT_COUNT2.Caption = "已审核";
            this.AUDIT_COUNT2.FieldName = "AUDIT_COUNT2";
            this.AUDIT_COUNT2.Name = "AUDIT_COUNT2";
            this.AUDIT_COUNT2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AUDIT_COUNT2", "总票数:{0}")});
            this.AUDIT_COUNT2.Visible = true;
            // 
            // Tpg_DetailData
            // 
            this.Tpg_DetailData.Controls.Add(this.gc_DetailData);
            this.Tpg_DetailData.Name = "Tpg_DetailData";
            this.Tpg_DetailData.Size = new System.Drawing.Size(964, 357);
            this.Tpg_DetailData.Text = "明细数据";
            // 
            // gc_DetailData
            // 
            this.gc_DetailData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DetailData.Location = new System.Drawing.Point(0, 0);
            this.gc_DetailData.MainView = this.gv_DetailData;
            this.gc_DetailData.Name = "gc_DetailData";
            this.gc_DetailData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_DetailData.Size = new System.Drawing.Size(964, 357);
            this.gc_DetailData.TabIndex = 1;
            this.gc_DetailData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DetailData});
            // 
            // gv_DetailData
            // 
            this.gv_DetailData.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_DetailData.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DetailData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_DetailData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DetailData.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand5,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15,
            this.gridBand16,
            this.gridBand17,
            this.gridBand18,
            this.gridBand19});
            this.gv_DetailData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BL_AGREE1,
            this.BL_NO_AGREE1,
            this.BL_AGREE2,
            this.BL_NO_AGREE2,
            this.BL_CHECK,
            this.BL_NO_CHECK,
            this.BL_AUDIT,
            this.EXCEPTIONID,
            this.EXCEPTION_DATE,
            this.EXCEPTIONSITE,
            this.ANTIMAN,
            this.gridColumn12,
            this.ANTIMAN_PHONE,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.bandedGridColumn15});
            this.gv_DetailData.GridControl = this.gc_DetailData;
            this.gv_DetailData.Name = "gv_DetailData";
            this.gv_DetailData.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_DetailData.OptionsBehavior.Editable = false;
            this.gv_DetailData.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_DetailData.OptionsSelection.MultiSelect = true;
            this.gv_DetailData.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_DetailData.OptionsView.ColumnAutoWidth = false;
            this.gv_DetailData.OptionsView.ShowFooter = true;
            this.gv_DetailData.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "流程信息";
            this.gridBand5.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9});
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 0;
            this.gridBand5.Width = 525;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "总部初审";
            this.gridBand6.Columns.Add(this.BL_AGREE2);
            this.gridBand6.Columns.Add(this.BL_NO_AGREE1);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 0;
            this.gridBand6.Width = 150;
            // 
            // BL_AGREE2
            // 
            this.BL_AGREE2.Caption = "同意";
            this.BL_AGREE2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_AGREE2.FieldName = "BL_AGREE2";
            this.BL_AGREE2.Name = "BL_AGREE2";
            this.BL_AGREE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_AGREE2", "记录数:{0}")});
            this.BL_AGREE2.Visible = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // BL_NO_AGREE1
            // 
            this.BL_NO_AGREE1.Caption = "驳回";
            this.BL_NO_AGREE1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_NO_AGREE1.FieldName = "BL_NO_AGREE1";
            this.BL_NO_AGREE1.Name = "BL_NO_AGREE1";
            this.BL_NO_AGREE1.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "总部处理";
            this.gridBand7.Columns.Add(this.BL_AGREE1);
            this.gridBand7.Columns.Add(this.BL_NO_AGREE2);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 1;
            this.gridBand7.Width = 150;
            // 
            // BL_AGREE1
            // 
            this.BL_AGREE1.Caption = "同意";
            this.BL_AGREE1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_AGREE1.FieldName = "BL_AGREE1";
            this.BL_AGREE1.Name = "BL_AGREE1";
            this.BL_AGREE1.Visible = true;
            // 
            // BL_NO_AGREE2
            // 
            this.BL_NO_AGREE2.Caption = "不同意";
            this.BL_NO_AGREE2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_NO_AGREE2.FieldName = "BL_NO_AGREE2";
            this.BL_NO_AGREE2.Name = "BL_NO_AGREE2";
            this.BL_NO_AGREE2.Visible = true;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "总部仲裁";
            this.gridBand8.Columns.Add(this.BL_CHECK);
            this.gridBand8.Columns.Add(this.BL_NO_CHECK);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 2;
            this.gridBand8.Width = 150;
            // 
            // BL_CHECK
            // 
            this.BL_CHECK.Caption = "成立";
            this.BL_CHECK.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CHECK.FieldName = "BL_CHECK";
            this.BL_CHECK.Name = "BL_CHECK";
            this.BL_CHECK.Visible = true;
            // 
            // BL_NO_CHECK
            // 
            this.BL_NO_CHECK.Caption = "不成立";
            this.BL_NO_CHECK.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_NO_CHECK.FieldName = "BL_NO_CHECK";
            this.BL_NO_CHECK.Name = "BL_NO_CHECK";
            this.BL_NO_CHECK.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "总部审核";
            this.gridBand9.Columns.Add(this.BL_AUDIT);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 3;
            this.gridBand9.Width = 75;
            // 
            // BL_AUDIT
            // 
            this.BL_AUDIT.Caption = "审核";
            this.BL_AUDIT.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_AUDIT.FieldName = "BL_AUDIT";
            this.BL_AUDIT.Name = "BL_AUDIT";
            this.BL_AUDIT.Visible = true;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.EXCEPTIONID);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 1;
            this.gridBand10.Width = 75;
            // 
            // EXCEPTIONID
            // 
            this.EXCEPTIONID.Caption = "投诉流水号";
            this.EXCEPTIONID.FieldName = "EXCEPTIONID";
            this.EXCEPTIONID.Name = "EXCEPTIONID";
            this.EXCEPTIONID.Visible = true;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "投诉人信息";
            this.gridBand11.Columns.Add(this.EXCEPTION_DATE);
            this.gridBand11.Columns.Add(this.EXCEPTIONSITE);
            this.gridBand11.Columns.Add(this.ANTIMAN);
            this.gridBand11.Columns.Add(this.gridColumn12);
            this.gridBand11.Columns.Add(this.ANTIMAN_PHONE);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 2;
            this.gridBand11.Width = 375;
            // 
            // EXCEPTION_DATE
            // 
            this.EXCEPTION_DATE.Caption = "投诉日期";
            this.EXCEPTION_DATE.FieldName = "EXCEPTION_DATE";
            this.EXCEPTION_DATE.Name = "EXCEPTION_DATE";
            this.EXCEPTION_DATE.Visible = true;
            // 
            // EXCEPTIONSITE
            // 
            this.EXCEPTIONSITE.Caption = "投诉网点";
            this.EXCEPTIONSITE.FieldName = "EXCEPTIONSITE";
            this.EXCEPTIONSITE.Name = "EXCEPTIONSITE";
            this.EXCEPTIONSITE.Visible = true;
            // 
            // ANTIMAN
            // 
            this.ANTIMAN.Caption = "投诉人";
            this.ANTIMAN.FieldName = "ANTIMAN";
            this.ANTIMAN.Name = "ANTIMAN";
            this.ANTIMAN.Visible = true;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "投诉方所属中心";
            this.gridColumn12.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            // 
            // ANTIMAN_PHONE
            // 
            this.ANTIMAN_PHONE.Caption = "投诉人电话";
            this.ANTIMAN_PHONE.FieldName = "ANTIMAN_PHONE";
            this.ANTIMAN_PHONE.Name = "ANTIMAN_PHONE";
            this.ANTIMAN_PHONE.Visible = true;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "投诉内容";
            this.gridBand12.Columns.Add(this.gridColumn14);
            this.gridBand12.Columns.Add(this.gridColumn15);
            this.gridBand12.Columns.Add(this.gridColumn16);
            this.gridBand12.Columns.Add(this.gridColumn18);
            this.gridBand12.Columns.Add(this.gridColumn17);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 3;
            this.gridBand12.Width = 375;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "投诉单号";
            this.gridColumn14.FieldName = "BILL_CODE";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "投诉类型";
            this.gridColumn15.FieldName = "EXCEPTION_TYPE";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "投诉内容";
            this.gridColumn16.FieldName = "QUESTION";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "被投诉网点所属中心";
            this.gridColumn18.FieldName = "DISPATCH_FINANCE_CENTER";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "被投诉网点";
            this.gridColumn17.FieldName = "EXCEPTIONSITE_SIDE";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "被投诉方";
            this.gridBand13.Columns.Add(this.gridColumn19);
            this.gridBand13.Columns.Add(this.gridColumn20);
            this.gridBand13.Columns.Add(this.gridColumn21);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 4;
            this.gridBand13.Width = 225;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "回复内容";
            this.gridColumn19.FieldName = "BEANTI_RESULT";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "回复日期";
            this.gridColumn20.FieldName = "BEANTI_RESULT_DATE";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "回复人";
            this.gridColumn21.FieldName = "BEANTI_RESULT_MAN";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = "总部处理";
            this.gridBand14.Columns.Add(this.gridColumn22);
            this.gridBand14.Columns.Add(this.gridColumn23);
            this.gridBand14.Columns.Add(this.gridColumn24);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 5;
            this.gridBand14.Width = 225;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "处理人";
            this.gridColumn22.FieldName = "CENTER_MAN_2";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "处理日期";
            this.gridColumn23.FieldName = "CENTER_DATE_2";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "处理结果";
            this.gridColumn24.FieldName = "CENTER_DISPOSE_RESULT";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "总部仲裁";
            this.gridBand15.Columns.Add(this.gridColumn25);
            this.gridBand15.Columns.Add(this.gridColumn26);
            this.gridBand15.Columns.Add(this.gridColumn27);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 6;
            this.gridBand15.Width = 225;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "仲裁人";
            this.gridColumn25.FieldName = "CENTER_CHECK_MAN";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "仲裁时间";
            this.gridColumn26.FieldName = "CENTER_CHECK_Date";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "仲裁结果";
            this.gridColumn27.FieldName = "CENTER_CHECK_RESULT";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand16.Caption = "中心审核";
            this.gridBand16.Columns.Add(this.gridColumn29);
            this.gridBand16.Columns.Add(this.gridColumn28);
            this.gridBand16.Columns.Add(this.gridColumn30);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 7;
            this.gridBand16.Width = 225;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "审核时间";
            this.gridColumn29.FieldName = "AUDIT_DATE";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "审核人";
            this.gridColumn28.FieldName = "AUDIT_MAN";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "审核说明";
            this.gridColumn30.FieldName = "AUDIT_NOTE";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            // 
            // gridBand17
            // 
            this.gridBand17.Columns.Add(this.bandedGridColumn15);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 8;
            this.gridBand17.Width = 75;
            // 
            // bandedGridColumn15
            // 
            this.bandedGridColumn15.Caption = "索赔金额";
            this.bandedGridColumn15.FieldName = "FEE";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.Visible = true;
            // 
            // gridBand18
            // 
            this.gridBand18.Columns.Add(this.gridColumn31);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.VisibleIndex = 9;
            this.gridBand18.Width = 75;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "实赔金额";
            this.gridColumn31.FieldName = "PAY_FEE";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            // 
            // gridBand19
            // 
            this.gridBand19.Columns.Add(this.gridColumn32);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.VisibleIndex = 10;
            this.gridBand19.Width = 75;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "寄件日期";
            this.gridColumn32.FieldName = "SEND_DATE";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_SummaryStatistics;
            this.curDataSource1.CurGridView = this.gv_SummaryStatistics;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_DetailData;
            this.curDataSource2.CurGridView = this.gv_DetailData;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmComplaintsStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 496);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pc_Query);
            this.Name = "FrmComplaintsStatistics";
            this.Text = "投诉统计";
            this.Load += new System.EventHandler(this.FrmComplaintsStatistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Query)).EndInit();
            this.pc_Query.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combox_TYPE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SUPERIOR_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_TYPE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.Tpg_SummaryStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SummaryStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SummaryStatistics)).EndInit();
            this.Tpg_DetailData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_DetailData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DetailData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pc_Query;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private CurButtonEdit ubtn_SUPERIOR_FINANCE_CENTER;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit ubtn_TYPE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage Tpg_SummaryStatistics;
        private DevExpress.XtraGrid.GridControl gc_SummaryStatistics;
        private DevExpress.XtraTab.XtraTabPage Tpg_DetailData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_SummaryStatistics;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUPERIOR_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUM_COUNT1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NO_AGREE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FIRST_AGREE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_AGREE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK_COUNT1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_COUNT1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUM_COUNT2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NO_AGREE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FIRST_AGREE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_AGREE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK_COUNT2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_COUNT2;
        private DevExpress.XtraGrid.GridControl gc_DetailData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_DetailData;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_AGREE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_NO_AGREE1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_AGREE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_NO_AGREE2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CHECK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_NO_CHECK;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_AUDIT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTIONID;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTION_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTIONSITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ANTIMAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ANTIMAN_PHONE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn24;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn27;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn29;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn30;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn31;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn32;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private DevExpress.XtraEditors.ComboBoxEdit combox_TYPE_NAME;
    }
}
