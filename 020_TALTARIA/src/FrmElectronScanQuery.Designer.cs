namespace TALTARIA
{
    partial class FrmElectronScanQuery
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.cbo_SCAN_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ube_PRE_OR_NEXT_STATION = new TALTARIA.CurButtonEdit();
            this.ck_Repeat = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ube_DISPATCH_OR_SEND_MAN = new TALTARIA.CurButtonEdit();
            this.ube_SCAN_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ck_code = new DevExpress.XtraEditors.CheckEdit();
            this.mme_code = new DevExpress.XtraEditors.MemoEdit();
            this.btn_clear = new DevExpress.XtraEditors.SimpleButton();
            this.gc_DispList = new DevExpress.XtraGrid.GridControl();
            this.gv_DispList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT_INFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASSTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_INDENTURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TRANSFERE_BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_RETURN_WRITE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SCAN_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Repeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_OR_SEND_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DispList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DispList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1091, 118);
            this.panelControl1.TabIndex = 13;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Location = new System.Drawing.Point(232, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(210, 163);
            this.panelControl2.TabIndex = 75;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(206, 120);
            this.groupControl1.TabIndex = 77;
            this.groupControl1.Text = "扫描时间";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 78);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "结束";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 46);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "开始";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(40, 75);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(150, 20);
            this.date_End.TabIndex = 5;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(40, 43);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(150, 20);
            this.date_Start.TabIndex = 3;
            this.date_Start.Tag = "beginDate";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.cbo_SCAN_TYPE);
            this.panelControl4.Controls.Add(this.ube_PRE_OR_NEXT_STATION);
            this.panelControl4.Controls.Add(this.ck_Repeat);
            this.panelControl4.Controls.Add(this.labelControl13);
            this.panelControl4.Controls.Add(this.ube_DISPATCH_OR_SEND_MAN);
            this.panelControl4.Controls.Add(this.ube_SCAN_SITE);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.labelControl10);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl4.Location = new System.Drawing.Point(442, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(647, 114);
            this.panelControl4.TabIndex = 76;
            // 
            // cbo_SCAN_TYPE
            // 
            this.cbo_SCAN_TYPE.EditValue = "全部";
            this.cbo_SCAN_TYPE.Location = new System.Drawing.Point(69, 10);
            this.cbo_SCAN_TYPE.Name = "cbo_SCAN_TYPE";
            this.cbo_SCAN_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_SCAN_TYPE.Properties.Items.AddRange(new object[] {
            "全部",
            "收件",
            "发件",
            "到件"});
            this.cbo_SCAN_TYPE.Size = new System.Drawing.Size(119, 20);
            this.cbo_SCAN_TYPE.TabIndex = 121;
            this.cbo_SCAN_TYPE.Tag = "SCAN_TYPE";
            // 
            // ube_PRE_OR_NEXT_STATION
            // 
            this.ube_PRE_OR_NEXT_STATION.Config = null;
            this.ube_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(69, 88);
            this.ube_PRE_OR_NEXT_STATION.Name = "ube_PRE_OR_NEXT_STATION";
            this.ube_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PRE_OR_NEXT_STATION.Result = null;
            this.ube_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(120, 20);
            this.ube_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_PRE_OR_NEXT_STATION.TabIndex = 115;
            this.ube_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            // 
            // ck_Repeat
            // 
            this.ck_Repeat.Location = new System.Drawing.Point(195, 88);
            this.ck_Repeat.Name = "ck_Repeat";
            this.ck_Repeat.Properties.Caption = "过滤子单/回单";
            this.ck_Repeat.Size = new System.Drawing.Size(102, 19);
            this.ck_Repeat.TabIndex = 113;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 91);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(53, 14);
            this.labelControl13.TabIndex = 114;
            this.labelControl13.Text = "上/下网点";
            // 
            // ube_DISPATCH_OR_SEND_MAN
            // 
            this.ube_DISPATCH_OR_SEND_MAN.Config = null;
            this.ube_DISPATCH_OR_SEND_MAN.ConnectTxt = null;
            this.ube_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point(69, 62);
            this.ube_DISPATCH_OR_SEND_MAN.Name = "ube_DISPATCH_OR_SEND_MAN";
            this.ube_DISPATCH_OR_SEND_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DISPATCH_OR_SEND_MAN.Result = null;
            this.ube_DISPATCH_OR_SEND_MAN.Searchcolumn = null;
            this.ube_DISPATCH_OR_SEND_MAN.Showtextcolumn = null;
            this.ube_DISPATCH_OR_SEND_MAN.Size = new System.Drawing.Size(120, 20);
            this.ube_DISPATCH_OR_SEND_MAN.SourceData = null;
            this.ube_DISPATCH_OR_SEND_MAN.TabIndex = 120;
            this.ube_DISPATCH_OR_SEND_MAN.Tag = "DISPATCH_OR_SEND_MAN";
            // 
            // ube_SCAN_SITE
            // 
            this.ube_SCAN_SITE.Config = null;
            this.ube_SCAN_SITE.ConnectTxt = null;
            this.ube_SCAN_SITE.Location = new System.Drawing.Point(68, 36);
            this.ube_SCAN_SITE.Name = "ube_SCAN_SITE";
            this.ube_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SCAN_SITE.Result = null;
            this.ube_SCAN_SITE.Searchcolumn = null;
            this.ube_SCAN_SITE.Showtextcolumn = null;
            this.ube_SCAN_SITE.Size = new System.Drawing.Size(120, 20);
            this.ube_SCAN_SITE.SourceData = null;
            this.ube_SCAN_SITE.TabIndex = 119;
            this.ube_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 118;
            this.labelControl9.Text = "扫描类型";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 116;
            this.labelControl4.Text = "扫描网点";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(22, 65);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(41, 14);
            this.labelControl10.TabIndex = 112;
            this.labelControl10.Text = "收/派员";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ck_code);
            this.panelControl3.Controls.Add(this.mme_code);
            this.panelControl3.Controls.Add(this.btn_clear);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(230, 114);
            this.panelControl3.TabIndex = 39;
            // 
            // ck_code
            // 
            this.ck_code.Location = new System.Drawing.Point(10, 8);
            this.ck_code.Name = "ck_code";
            this.ck_code.Properties.Caption = "按单号查询";
            this.ck_code.Size = new System.Drawing.Size(87, 19);
            this.ck_code.TabIndex = 7;
            // 
            // mme_code
            // 
            this.mme_code.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mme_code.Location = new System.Drawing.Point(2, 35);
            this.mme_code.Name = "mme_code";
            this.mme_code.Size = new System.Drawing.Size(226, 77);
            this.mme_code.TabIndex = 6;
            this.mme_code.Tag = "BILL_CODE";
            this.mme_code.UseOptimizedRendering = true;
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(151, 6);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(56, 22);
            this.btn_clear.TabIndex = 5;
            this.btn_clear.Text = "清空";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // gc_DispList
            // 
            this.gc_DispList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DispList.Location = new System.Drawing.Point(0, 118);
            this.gc_DispList.MainView = this.gv_DispList;
            this.gc_DispList.Name = "gc_DispList";
            this.gc_DispList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_DispList.Size = new System.Drawing.Size(1091, 490);
            this.gc_DispList.TabIndex = 14;
            this.gc_DispList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DispList});
            // 
            // gv_DispList
            // 
            this.gv_DispList.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_DispList.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DispList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_DispList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DispList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_DATE,
            this.REGISTER_DATE,
            this.SCAN_TYPE,
            this.PRE_OR_NEXT_STATION,
            this.DISPATCH_OR_SEND_MAN,
            this.SEND_SITE,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.WEIGHT_INFO,
            this.gridColumn11,
            this.OTHER_FEE2,
            this.OTHER_FEE1,
            this.FAST_TYPE,
            this.GOODS_TYPE,
            this.CLASSTYPE,
            this.BL_INDENTURE,
            this.TRANSFERE_BILL_CODE,
            this.REMARK,
            this.BL_RETURN_WRITE_ID,
            this.SCAN_SITE,
            this.SCAN_MAN});
            this.gv_DispList.FixedLineWidth = 1;
            this.gv_DispList.GridControl = this.gc_DispList;
            this.gv_DispList.Name = "gv_DispList";
            this.gv_DispList.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_DispList.OptionsBehavior.Editable = false;
            this.gv_DispList.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_DispList.OptionsSelection.MultiSelect = true;
            this.gv_DispList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_DispList.OptionsView.ColumnAutoWidth = false;
            this.gv_DispList.OptionsView.ShowFooter = true;
            this.gv_DispList.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "扫描单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 99;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            this.SCAN_DATE.Width = 106;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "创建时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 2;
            this.REGISTER_DATE.Width = 97;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 3;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "上\\下一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 4;
            // 
            // DISPATCH_OR_SEND_MAN
            // 
            this.DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISPATCH_OR_SEND_MAN.VisibleIndex = 5;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 6;
            this.SEND_SITE.Width = 118;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 7;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.AppearanceHeader.Options.UseTextOptions = true;
            this.PIECE_NUMBER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "总件数:{0}")});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 8;
            this.PIECE_NUMBER.Width = 47;
            // 
            // WEIGHT_INFO
            // 
            this.WEIGHT_INFO.AppearanceHeader.Options.UseTextOptions = true;
            this.WEIGHT_INFO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT_INFO.Caption = "重量";
            this.WEIGHT_INFO.FieldName = "WEIGHT_INFO";
            this.WEIGHT_INFO.Name = "WEIGHT_INFO";
            this.WEIGHT_INFO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT_INFO", "总重量:{0}")});
            this.WEIGHT_INFO.Visible = true;
            this.WEIGHT_INFO.VisibleIndex = 9;
            this.WEIGHT_INFO.Width = 52;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn11.Caption = "合票重量";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", "总重量:{0}")});
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 62;
            // 
            // OTHER_FEE2
            // 
            this.OTHER_FEE2.AppearanceHeader.Options.UseTextOptions = true;
            this.OTHER_FEE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_FEE2.Caption = "到付款";
            this.OTHER_FEE2.FieldName = "OTHER_FEE2";
            this.OTHER_FEE2.Name = "OTHER_FEE2";
            this.OTHER_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_FEE2", "总金额:{0}")});
            this.OTHER_FEE2.Visible = true;
            this.OTHER_FEE2.VisibleIndex = 11;
            this.OTHER_FEE2.Width = 49;
            // 
            // OTHER_FEE1
            // 
            this.OTHER_FEE1.AppearanceHeader.Options.UseTextOptions = true;
            this.OTHER_FEE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_FEE1.Caption = "代收款";
            this.OTHER_FEE1.FieldName = "OTHER_FEE1";
            this.OTHER_FEE1.Name = "OTHER_FEE1";
            this.OTHER_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_FEE1", "总金额:{0}")});
            this.OTHER_FEE1.Visible = true;
            this.OTHER_FEE1.VisibleIndex = 12;
            this.OTHER_FEE1.Width = 44;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 13;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 14;
            // 
            // CLASSTYPE
            // 
            this.CLASSTYPE.Caption = "服务方式";
            this.CLASSTYPE.FieldName = "CLASSTYPE";
            this.CLASSTYPE.Name = "CLASSTYPE";
            this.CLASSTYPE.Visible = true;
            this.CLASSTYPE.VisibleIndex = 15;
            // 
            // BL_INDENTURE
            // 
            this.BL_INDENTURE.Caption = "代签货单";
            this.BL_INDENTURE.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_INDENTURE.FieldName = "BL_INDENTURE";
            this.BL_INDENTURE.Name = "BL_INDENTURE";
            this.BL_INDENTURE.Visible = true;
            this.BL_INDENTURE.VisibleIndex = 16;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // TRANSFERE_BILL_CODE
            // 
            this.TRANSFERE_BILL_CODE.Caption = "转出单号";
            this.TRANSFERE_BILL_CODE.FieldName = "TRANSFERE_BILL_CODE";
            this.TRANSFERE_BILL_CODE.Name = "TRANSFERE_BILL_CODE";
            this.TRANSFERE_BILL_CODE.Visible = true;
            this.TRANSFERE_BILL_CODE.VisibleIndex = 17;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 18;
            // 
            // BL_RETURN_WRITE_ID
            // 
            this.BL_RETURN_WRITE_ID.Caption = "回写标识";
            this.BL_RETURN_WRITE_ID.FieldName = "BL_RETURN_WRITE_ID";
            this.BL_RETURN_WRITE_ID.Name = "BL_RETURN_WRITE_ID";
            this.BL_RETURN_WRITE_ID.Visible = true;
            this.BL_RETURN_WRITE_ID.VisibleIndex = 19;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 20;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 21;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.NullText = "0";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_DispList;
            this.curDataSource1.CurGridView = this.gv_DispList;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmElectronScanQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1091, 608);
            this.Controls.Add(this.gc_DispList);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmElectronScanQuery";
            this.Text = "电子称扫描查询";
            this.Load += new System.EventHandler(this.FrmDispList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SCAN_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Repeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_OR_SEND_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DispList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DispList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gc_DispList;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_DispList;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT_INFO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn OTHER_FEE2;
        private DevExpress.XtraGrid.Columns.GridColumn OTHER_FEE1;
        private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn CLASSTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_INDENTURE;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFERE_BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BL_RETURN_WRITE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.SimpleButton btn_clear;
        private DevExpress.XtraEditors.MemoEdit mme_code;
        private DevExpress.XtraEditors.CheckEdit ck_code;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private CurDataSource curDataSource1;
        private CurButtonEdit ube_PRE_OR_NEXT_STATION;
        private DevExpress.XtraEditors.CheckEdit ck_Repeat;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private CurButtonEdit ube_DISPATCH_OR_SEND_MAN;
        private CurButtonEdit ube_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_SCAN_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;


    }
}
