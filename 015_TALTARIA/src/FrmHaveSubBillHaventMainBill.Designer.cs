namespace TALTARIA
{
    partial class FrmHaveSubBillHaventMainBill
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cb_BL_CONFIRM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_nextSta = new TALTARIA.CurButtonEdit();
            this.cbe_CenterName = new TALTARIA.CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_ScanSite = new TALTARIA.CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gc_FineSta1 = new DevExpress.XtraGrid.GridControl();
            this.gv_FineSta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gv_BillProvide = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BP_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_BOX_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVIDE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOX_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.END_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVIDE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DRAW_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_CONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_nextSta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CenterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_ScanSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FineSta1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FineSta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BillProvide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cb_BL_CONFIRM);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cbe_nextSta);
            this.panelControl1.Controls.Add(this.cbe_CenterName);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cbe_ScanSite);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(918, 94);
            this.panelControl1.TabIndex = 9;
            // 
            // cb_BL_CONFIRM
            // 
            this.cb_BL_CONFIRM.EditValue = "到件";
            this.cb_BL_CONFIRM.Location = new System.Drawing.Point(591, 21);
            this.cb_BL_CONFIRM.Name = "cb_BL_CONFIRM";
            this.cb_BL_CONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_CONFIRM.Properties.Items.AddRange(new object[] {
            "到件",
            "收件",
            "发件"});
            this.cb_BL_CONFIRM.Size = new System.Drawing.Size(122, 20);
            this.cb_BL_CONFIRM.TabIndex = 40;
            this.cb_BL_CONFIRM.Tag = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(528, 24);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 39;
            this.labelControl5.Text = "扫描类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(27, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "扫描时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(300, 21);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Flat;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(195, 20);
            this.date_End.TabIndex = 37;
            this.date_End.Tag = "beginDate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(279, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "至";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(87, 21);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Flat;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(184, 20);
            this.date_Start.TabIndex = 35;
            this.date_Start.Tag = "beginDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(523, 62);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 14);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "上/下一站";
            // 
            // cbe_nextSta
            // 
            this.cbe_nextSta.Config = null;
            this.cbe_nextSta.ConnectTxt = null;
            this.cbe_nextSta.Location = new System.Drawing.Point(591, 58);
            this.cbe_nextSta.Name = "cbe_nextSta";
            this.cbe_nextSta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_nextSta.Result = null;
            this.cbe_nextSta.Searchcolumn = null;
            this.cbe_nextSta.Showtextcolumn = null;
            this.cbe_nextSta.Size = new System.Drawing.Size(122, 20);
            this.cbe_nextSta.SourceData = null;
            this.cbe_nextSta.TabIndex = 33;
            this.cbe_nextSta.Tag = "";
            // 
            // cbe_CenterName
            // 
            this.cbe_CenterName.Config = null;
            this.cbe_CenterName.ConnectTxt = null;
            this.cbe_CenterName.Location = new System.Drawing.Point(87, 58);
            this.cbe_CenterName.Name = "cbe_CenterName";
            this.cbe_CenterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_CenterName.Result = null;
            this.cbe_CenterName.Searchcolumn = null;
            this.cbe_CenterName.Showtextcolumn = null;
            this.cbe_CenterName.Size = new System.Drawing.Size(163, 20);
            this.cbe_CenterName.SourceData = null;
            this.cbe_CenterName.TabIndex = 32;
            this.cbe_CenterName.Tag = "SITE_NAME";
            this.cbe_CenterName.TextChanged += new System.EventHandler(this.cbe_CenterName_TextChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(27, 62);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 26;
            this.labelControl7.Text = "财务中心";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(279, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "扫描网点";
            // 
            // cbe_ScanSite
            // 
            this.cbe_ScanSite.Config = null;
            this.cbe_ScanSite.ConnectTxt = null;
            this.cbe_ScanSite.Location = new System.Drawing.Point(342, 58);
            this.cbe_ScanSite.Name = "cbe_ScanSite";
            this.cbe_ScanSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_ScanSite.Result = null;
            this.cbe_ScanSite.Searchcolumn = null;
            this.cbe_ScanSite.Showtextcolumn = null;
            this.cbe_ScanSite.Size = new System.Drawing.Size(153, 20);
            this.cbe_ScanSite.SourceData = null;
            this.cbe_ScanSite.TabIndex = 19;
            this.cbe_ScanSite.Tag = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl4.Location = new System.Drawing.Point(27, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0, 19);
            this.labelControl4.TabIndex = 18;
            // 
            // gc_FineSta1
            // 
            this.gc_FineSta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_FineSta1.Location = new System.Drawing.Point(0, 94);
            this.gc_FineSta1.MainView = this.gv_FineSta;
            this.gc_FineSta1.Name = "gc_FineSta1";
            this.gc_FineSta1.Size = new System.Drawing.Size(918, 324);
            this.gc_FineSta1.TabIndex = 10;
            this.gc_FineSta1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_FineSta,
            this.gv_BillProvide});
            // 
            // gv_FineSta
            // 
            this.gv_FineSta.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_FineSta.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_FineSta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE_SUB,
            this.SCAN_DATE,
            this.SCAN_SITE,
            this.SCAN_TYPE,
            this.PRE_OR_NEXT_STATION,
            this.REGISTER_DATE});
            this.gv_FineSta.GridControl = this.gc_FineSta1;
            this.gv_FineSta.Name = "gv_FineSta";
            this.gv_FineSta.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_FineSta.OptionsBehavior.Editable = false;
            this.gv_FineSta.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_FineSta.OptionsSelection.MultiSelect = true;
            this.gv_FineSta.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_FineSta.OptionsView.ColumnAutoWidth = false;
            this.gv_FineSta.OptionsView.ShowFooter = true;
            this.gv_FineSta.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE_SUB
            // 
            this.BILL_CODE_SUB.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE_SUB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE_SUB.Caption = "子单号";
            this.BILL_CODE_SUB.FieldName = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.Name = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE_SUB", "总数:{0}")});
            this.BILL_CODE_SUB.Visible = true;
            this.BILL_CODE_SUB.VisibleIndex = 0;
            this.BILL_CODE_SUB.Width = 122;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            this.SCAN_DATE.Width = 146;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_SITE.Caption = "扫描中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 2;
            this.SCAN_SITE.Width = 117;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 3;
            this.SCAN_TYPE.Width = 135;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.AppearanceHeader.Options.UseTextOptions = true;
            this.PRE_OR_NEXT_STATION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRE_OR_NEXT_STATION.Caption = "上/下一站";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 4;
            this.PRE_OR_NEXT_STATION.Width = 123;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_DATE.Caption = "上传时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 5;
            this.REGISTER_DATE.Width = 155;
            // 
            // gv_BillProvide
            // 
            this.gv_BillProvide.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_BillProvide.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BillProvide.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BP_ID,
            this.START_BOX_NO,
            this.PROVIDE_DATE,
            this.BOX_NUMBER,
            this.USE_SITE,
            this.START_NO,
            this.END_NO,
            this.PROVIDE_MAN,
            this.MONEY,
            this.DRAW_MAN,
            this.gridColumn2,
            this.gridColumn12,
            this.gridColumn11});
            this.gv_BillProvide.GridControl = this.gc_FineSta1;
            this.gv_BillProvide.Name = "gv_BillProvide";
            this.gv_BillProvide.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_BillProvide.OptionsBehavior.Editable = false;
            this.gv_BillProvide.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_BillProvide.OptionsSelection.MultiSelect = true;
            this.gv_BillProvide.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_BillProvide.OptionsView.ColumnAutoWidth = false;
            this.gv_BillProvide.OptionsView.ShowFooter = true;
            this.gv_BillProvide.OptionsView.ShowGroupPanel = false;
            // 
            // BP_ID
            // 
            this.BP_ID.Caption = "BP_ID";
            this.BP_ID.FieldName = "BP_ID";
            this.BP_ID.Name = "BP_ID";
            // 
            // START_BOX_NO
            // 
            this.START_BOX_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.START_BOX_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.START_BOX_NO.Caption = "物料编号";
            this.START_BOX_NO.FieldName = "START_BOX_NO";
            this.START_BOX_NO.Name = "START_BOX_NO";
            this.START_BOX_NO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PROVIDE_DATE", "记录数：{0}")});
            this.START_BOX_NO.Visible = true;
            this.START_BOX_NO.VisibleIndex = 0;
            this.START_BOX_NO.Width = 116;
            // 
            // PROVIDE_DATE
            // 
            this.PROVIDE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVIDE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVIDE_DATE.Caption = "物料名称";
            this.PROVIDE_DATE.FieldName = "PROVIDE_DATE";
            this.PROVIDE_DATE.Name = "PROVIDE_DATE";
            this.PROVIDE_DATE.Visible = true;
            this.PROVIDE_DATE.VisibleIndex = 2;
            this.PROVIDE_DATE.Width = 162;
            // 
            // BOX_NUMBER
            // 
            this.BOX_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.BOX_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BOX_NUMBER.AppearanceHeader.Options.UseTextOptions = true;
            this.BOX_NUMBER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BOX_NUMBER.Caption = "数量";
            this.BOX_NUMBER.FieldName = "BOX_NUMBER";
            this.BOX_NUMBER.Name = "BOX_NUMBER";
            this.BOX_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BOX_NUMBER", "总数量：{0}")});
            this.BOX_NUMBER.Visible = true;
            this.BOX_NUMBER.VisibleIndex = 1;
            // 
            // USE_SITE
            // 
            this.USE_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.USE_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USE_SITE.Caption = "金额";
            this.USE_SITE.FieldName = "USE_SITE";
            this.USE_SITE.Name = "USE_SITE";
            this.USE_SITE.Visible = true;
            this.USE_SITE.VisibleIndex = 3;
            this.USE_SITE.Width = 87;
            // 
            // START_NO
            // 
            this.START_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.START_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.START_NO.Caption = "数量";
            this.START_NO.FieldName = "START_NO";
            this.START_NO.Name = "START_NO";
            this.START_NO.Visible = true;
            this.START_NO.VisibleIndex = 4;
            this.START_NO.Width = 64;
            // 
            // END_NO
            // 
            this.END_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.END_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.END_NO.Caption = "金额";
            this.END_NO.FieldName = "END_NO";
            this.END_NO.Name = "END_NO";
            this.END_NO.Visible = true;
            this.END_NO.VisibleIndex = 5;
            this.END_NO.Width = 87;
            // 
            // PROVIDE_MAN
            // 
            this.PROVIDE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVIDE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVIDE_MAN.Caption = "数量";
            this.PROVIDE_MAN.FieldName = "PROVIDE_MAN";
            this.PROVIDE_MAN.Name = "PROVIDE_MAN";
            this.PROVIDE_MAN.Visible = true;
            this.PROVIDE_MAN.VisibleIndex = 6;
            this.PROVIDE_MAN.Width = 84;
            // 
            // MONEY
            // 
            this.MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MONEY.Caption = "销售额";
            this.MONEY.FieldName = "MONEY";
            this.MONEY.Name = "MONEY";
            this.MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MONEY", "总价格：{0}")});
            this.MONEY.Visible = true;
            this.MONEY.VisibleIndex = 7;
            this.MONEY.Width = 99;
            // 
            // DRAW_MAN
            // 
            this.DRAW_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.DRAW_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DRAW_MAN.Caption = "成本额";
            this.DRAW_MAN.FieldName = "DRAW_MAN";
            this.DRAW_MAN.Name = "DRAW_MAN";
            this.DRAW_MAN.Visible = true;
            this.DRAW_MAN.VisibleIndex = 8;
            this.DRAW_MAN.Width = 109;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "利润";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "数量";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 10;
            this.gridColumn12.Width = 108;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "金额";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            this.gridColumn11.Width = 119;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_FineSta1;
            this.curDataSource1.CurGridView = this.gv_FineSta;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmHaveSubBillHaventMainBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 418);
            this.Controls.Add(this.gc_FineSta1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmHaveSubBillHaventMainBill";
            this.Text = "有子单无主单查询";
            this.Load += new System.EventHandler(this.FrmHaveSubBillHaventMainBill_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_CONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_nextSta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CenterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_ScanSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FineSta1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FineSta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BillProvide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cbe_ScanSite;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit cbe_CenterName;
        private DevExpress.XtraGrid.GridControl gc_FineSta1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_FineSta;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BillProvide;
        private DevExpress.XtraGrid.Columns.GridColumn BP_ID;
        private DevExpress.XtraGrid.Columns.GridColumn START_BOX_NO;
        private DevExpress.XtraGrid.Columns.GridColumn PROVIDE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BOX_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn USE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn START_NO;
        private DevExpress.XtraGrid.Columns.GridColumn END_NO;
        private DevExpress.XtraGrid.Columns.GridColumn PROVIDE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn DRAW_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit cbe_nextSta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_CONFIRM;
        private CurDataSource curDataSource1;
    }
}
