#pragma warning disable 1591

namespace TALTARIA
{
    partial class FrmWiredSpearScanOperation
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponentPart5()
        {
            this.txt_COME_DISP_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_COME_DISP_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_COME_DISP_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_COME_DISP_BILLCODE.Properties.AutoHeight = false;
            this.txt_COME_DISP_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_COME_DISP_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_COME_DISP_BILLCODE.Size = new System.Drawing.Size(280, 40);
            this.txt_COME_DISP_BILLCODE.TabIndex = 0;
            this.txt_COME_DISP_BILLCODE.Tag = "BILL_CODE";
            this.txt_COME_DISP_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_COME_DISP_BILLCODE_KeyDown);
            // 
            // txt_COME_DISP_REMARK
            // 
            this.txt_COME_DISP_REMARK.Location = new System.Drawing.Point(956, 43);
            this.txt_COME_DISP_REMARK.Name = "txt_COME_DISP_REMARK";
            this.txt_COME_DISP_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_COME_DISP_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_COME_DISP_REMARK.Size = new System.Drawing.Size(140, 30);
            this.txt_COME_DISP_REMARK.TabIndex = 2;
            this.txt_COME_DISP_REMARK.Tag = "REMARK";
            this.txt_COME_DISP_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_COME_DISP_LISTING_CODE
            // 
            this.txt_COME_DISP_LISTING_CODE.Enabled = false;
            this.txt_COME_DISP_LISTING_CODE.Location = new System.Drawing.Point(756, 5);
            this.txt_COME_DISP_LISTING_CODE.Name = "txt_COME_DISP_LISTING_CODE";
            this.txt_COME_DISP_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_COME_DISP_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_COME_DISP_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_COME_DISP_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_COME_DISP_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_COME_DISP_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_COME_DISP_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_COME_DISP_LISTING_CODE.TabIndex = 8;
            this.txt_COME_DISP_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_COME_DISP_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl42.Location = new System.Drawing.Point(919, 45);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(40, 24);
            this.labelControl42.TabIndex = 74;
            this.labelControl42.Text = "备注";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl43.Location = new System.Drawing.Point(686, 9);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(80, 24);
            this.labelControl43.TabIndex = 75;
            this.labelControl43.Text = "清单编号";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl44.Location = new System.Drawing.Point(9, 8);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(117, 24);
            this.labelControl44.TabIndex = 72;
            this.labelControl44.Text = "扫描时间(F5)";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl45.Location = new System.Drawing.Point(9, 45);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(117, 24);
            this.labelControl45.TabIndex = 73;
            this.labelControl45.Text = "扫描单号(F7)";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl46.Location = new System.Drawing.Point(399, 8);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(117, 24);
            this.labelControl46.TabIndex = 70;
            this.labelControl46.Text = "快件类型(F6)";
            // 
            // ube_COME_DISP_PRE_OR_NEXT_STATION
            // 
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.Config = null;
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(501, 41);
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.Name = "ube_COME_DISP_PRE_OR_NEXT_STATION";
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.Properties.Appearance.Options.UseFont = true;
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.Result = null;
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 30);
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.TabIndex = 1;
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.ube_COME_DISP_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl47.Location = new System.Drawing.Point(399, 45);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(117, 24);
            this.labelControl47.TabIndex = 55;
            this.labelControl47.Text = "上一网点(F8)";
            // 
            // 派件扫描
            // 
            this.派件扫描.Controls.Add(this.panelControl9);
            this.派件扫描.Controls.Add(this.panelControl8);
            this.派件扫描.Name = "派件扫描";
            this.派件扫描.Size = new System.Drawing.Size(1342, 377);
            this.派件扫描.Text = "派件扫描";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.panelControl18);
            this.panelControl9.Controls.Add(this.panelControl17);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(190, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1152, 377);
            this.panelControl9.TabIndex = 1;
            // 
            // panelControl18
            // 
            this.panelControl18.Controls.Add(this.gc_DispScan);
            this.panelControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl18.Location = new System.Drawing.Point(2, 112);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(1148, 263);
            this.panelControl18.TabIndex = 1;
            // 
            // gc_DispScan
            // 
            this.gc_DispScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DispScan.Location = new System.Drawing.Point(2, 2);
            this.gc_DispScan.MainView = this.gv_DispScan;
            this.gc_DispScan.Name = "gc_DispScan";
            this.gc_DispScan.Size = new System.Drawing.Size(1144, 259);
            this.gc_DispScan.TabIndex = 1;
            this.gc_DispScan.TabStop = false;
            this.gc_DispScan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DispScan,
            this.gridView16});
            // 
            // gv_DispScan
            // 
            this.gv_DispScan.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_DispScan.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_DispScan.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_DispScan.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DispScan.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_DispScan.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_DispScan.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_DispScan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DispScan.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_DispScan.Appearance.Row.Options.UseFont = true;
            this.gv_DispScan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DISP_BILL_CODE,
            this.DISP_SCAN_DATE,
            this.DISP_SCAN_TYPE,
            this.DISP_PRE_OR_NEXT_STATION,
            this.DISP_DISPATCH_OR_SEND_MAN,
            this.DISP_OWNER_BAG_NO,
            this.DISP_FAST_TYPE,
            this.DISP_REMARK,
            this.DISP_SCAN_SITE,
            this.DISP_SCAN_MAN});
            this.gv_DispScan.GridControl = this.gc_DispScan;
            this.gv_DispScan.Name = "gv_DispScan";
            this.gv_DispScan.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_DispScan.OptionsBehavior.Editable = false;
            this.gv_DispScan.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_DispScan.OptionsSelection.MultiSelect = true;
            this.gv_DispScan.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_DispScan.OptionsView.ColumnAutoWidth = false;
            this.gv_DispScan.OptionsView.ShowFooter = true;
            this.gv_DispScan.OptionsView.ShowGroupPanel = false;
            // 
            // DISP_BILL_CODE
            // 
            this.DISP_BILL_CODE.Caption = "扫描单号";
            this.DISP_BILL_CODE.FieldName = "BILL_CODE";
            this.DISP_BILL_CODE.Name = "DISP_BILL_CODE";
            this.DISP_BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.DISP_BILL_CODE.Visible = true;
            this.DISP_BILL_CODE.VisibleIndex = 0;
            this.DISP_BILL_CODE.Width = 150;
            // 
            // DISP_SCAN_DATE
            // 
            this.DISP_SCAN_DATE.Caption = "扫描时间";
            this.DISP_SCAN_DATE.FieldName = "SCAN_DATE";
            this.DISP_SCAN_DATE.Name = "DISP_SCAN_DATE";
            this.DISP_SCAN_DATE.Visible = true;
            this.DISP_SCAN_DATE.VisibleIndex = 4;
            this.DISP_SCAN_DATE.Width = 159;
            // 
            // DISP_SCAN_TYPE
            // 
            this.DISP_SCAN_TYPE.Caption = "扫描类型";
            this.DISP_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.DISP_SCAN_TYPE.Name = "DISP_SCAN_TYPE";
            this.DISP_SCAN_TYPE.Visible = true;
            this.DISP_SCAN_TYPE.VisibleIndex = 8;
            this.DISP_SCAN_TYPE.Width = 100;
            // 
            // DISP_PRE_OR_NEXT_STATION
            // 
            this.DISP_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.DISP_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.DISP_PRE_OR_NEXT_STATION.Name = "DISP_PRE_OR_NEXT_STATION";
            this.DISP_PRE_OR_NEXT_STATION.Visible = true;
            this.DISP_PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.DISP_PRE_OR_NEXT_STATION.Width = 120;
            // 
            // DISP_DISPATCH_OR_SEND_MAN
            // 
            this.DISP_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.DISP_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISP_DISPATCH_OR_SEND_MAN.Name = "DISP_DISPATCH_OR_SEND_MAN";
            this.DISP_DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISP_DISPATCH_OR_SEND_MAN.VisibleIndex = 2;
            this.DISP_DISPATCH_OR_SEND_MAN.Width = 96;
            // 
            // DISP_OWNER_BAG_NO
            // 
            this.DISP_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.DISP_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.DISP_OWNER_BAG_NO.Name = "DISP_OWNER_BAG_NO";
            this.DISP_OWNER_BAG_NO.Visible = true;
            this.DISP_OWNER_BAG_NO.VisibleIndex = 9;
            this.DISP_OWNER_BAG_NO.Width = 145;
            // 
            // DISP_FAST_TYPE
            // 
            this.DISP_FAST_TYPE.Caption = "快件类型";
            this.DISP_FAST_TYPE.FieldName = "FAST_TYPE";
            this.DISP_FAST_TYPE.Name = "DISP_FAST_TYPE";
            this.DISP_FAST_TYPE.Visible = true;
            this.DISP_FAST_TYPE.VisibleIndex = 1;
            this.DISP_FAST_TYPE.Width = 86;
            // 
            // DISP_REMARK
            // 
            this.DISP_REMARK.Caption = "备注";
            this.DISP_REMARK.FieldName = "REMARK";
            this.DISP_REMARK.Name = "DISP_REMARK";
            this.DISP_REMARK.Visible = true;
            this.DISP_REMARK.VisibleIndex = 6;
            // 
            // DISP_SCAN_SITE
            // 
            this.DISP_SCAN_SITE.Caption = "扫描网点";
            this.DISP_SCAN_SITE.FieldName = "SCAN_SITE";
            this.DISP_SCAN_SITE.Name = "DISP_SCAN_SITE";
            this.DISP_SCAN_SITE.Visible = true;
            this.DISP_SCAN_SITE.VisibleIndex = 5;
            this.DISP_SCAN_SITE.Width = 126;
            // 
            // DISP_SCAN_MAN
            // 
            this.DISP_SCAN_MAN.Caption = "扫描员工";
            this.DISP_SCAN_MAN.FieldName = "SCAN_MAN";
            this.DISP_SCAN_MAN.Name = "DISP_SCAN_MAN";
            this.DISP_SCAN_MAN.Visible = true;
            this.DISP_SCAN_MAN.VisibleIndex = 7;
            // 
            // gridView16
            // 
            this.gridView16.GridControl = this.gc_DispScan;
            this.gridView16.Name = "gridView16";
            // 
            // panelControl17
            // 
            this.panelControl17.Controls.Add(this.cbo_DISP_FAST_TYPE);
            this.panelControl17.Controls.Add(this.ck_DisForecast);
            this.panelControl17.Controls.Add(this.ck_DISP_uptDate);
            this.panelControl17.Controls.Add(this.de_DISP_SCAN_DATE);
            this.panelControl17.Controls.Add(this.txt_DISP_REMARK);
            this.panelControl17.Controls.Add(this.txt_DISP_LISTING_CODE);
            this.panelControl17.Controls.Add(this.ube_DISP_DISPATCH_OR_SEND_MAN);
            this.panelControl17.Controls.Add(this.labelControl22);
            this.panelControl17.Controls.Add(this.labelControl23);
            this.panelControl17.Controls.Add(this.labelControl24);
            this.panelControl17.Controls.Add(this.labelControl25);
            this.panelControl17.Controls.Add(this.txt_DISP_BILLCODE);
            this.panelControl17.Controls.Add(this.labelControl48);
            this.panelControl17.Controls.Add(this.labelControl80);
            this.panelControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl17.Location = new System.Drawing.Point(2, 2);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(1148, 110);
            this.panelControl17.TabIndex = 0;
            // 
            // cbo_DISP_FAST_TYPE
            // 
            this.cbo_DISP_FAST_TYPE.EditValue = "汽运";
            this.cbo_DISP_FAST_TYPE.Location = new System.Drawing.Point(539, 5);
            this.cbo_DISP_FAST_TYPE.Name = "cbo_DISP_FAST_TYPE";
            this.cbo_DISP_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_DISP_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_DISP_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_DISP_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_DISP_FAST_TYPE.TabIndex = 80;
            this.cbo_DISP_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_DISP_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_DisForecast
            // 
            this.ck_DisForecast.AutoSize = true;
            this.ck_DisForecast.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_DisForecast.Location = new System.Drawing.Point(114, 81);
            this.ck_DisForecast.Name = "ck_DisForecast";
            this.ck_DisForecast.Size = new System.Drawing.Size(112, 28);
            this.ck_DisForecast.TabIndex = 3;
            this.ck_DisForecast.Text = "对比预报";
            this.ck_DisForecast.UseVisualStyleBackColor = true;
            this.ck_DisForecast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_DISP_uptDate
            // 
            this.ck_DISP_uptDate.EditValue = true;
            this.ck_DISP_uptDate.Enabled = false;
            this.ck_DISP_uptDate.Location = new System.Drawing.Point(308, 7);
            this.ck_DISP_uptDate.Name = "ck_DISP_uptDate";
            this.ck_DISP_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_DISP_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_DISP_uptDate.Properties.Caption = "自动更新";
            this.ck_DISP_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_DISP_uptDate.TabIndex = 5;
            this.ck_DISP_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_DISP_SCAN_DATE
            // 
            this.de_DISP_SCAN_DATE.EditValue = null;
            this.de_DISP_SCAN_DATE.EnterMoveNextControl = true;
            this.de_DISP_SCAN_DATE.Location = new System.Drawing.Point(114, 5);
            this.de_DISP_SCAN_DATE.Name = "de_DISP_SCAN_DATE";
            this.de_DISP_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_DISP_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_DISP_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_DISP_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_DISP_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_DISP_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_DISP_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_DISP_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_DISP_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_DISP_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_DISP_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_DISP_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.de_DISP_SCAN_DATE.TabIndex = 4;
            this.de_DISP_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_DISP_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_DISP_REMARK
            // 
            this.txt_DISP_REMARK.Location = new System.Drawing.Point(796, 42);
            this.txt_DISP_REMARK.Name = "txt_DISP_REMARK";
            this.txt_DISP_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_DISP_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_DISP_REMARK.Size = new System.Drawing.Size(140, 30);
            this.txt_DISP_REMARK.TabIndex = 2;
            this.txt_DISP_REMARK.Tag = "REMARK";
            this.txt_DISP_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_DISP_LISTING_CODE
            // 
            this.txt_DISP_LISTING_CODE.Enabled = false;
            this.txt_DISP_LISTING_CODE.Location = new System.Drawing.Point(796, 5);
            this.txt_DISP_LISTING_CODE.Name = "txt_DISP_LISTING_CODE";
            this.txt_DISP_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_DISP_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_DISP_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_DISP_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_DISP_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_DISP_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_DISP_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_DISP_LISTING_CODE.TabIndex = 7;
            this.txt_DISP_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_DISP_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_DISP_DISPATCH_OR_SEND_MAN
            // 
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Config = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.ConnectTxt = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point(539, 42);
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Name = "ube_DISP_DISPATCH_OR_SEND_MAN";
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Properties.Appearance.Options.UseFont = true;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Result = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Searchcolumn = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Showtextcolumn = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Size = new System.Drawing.Size(140, 30);
            this.ube_DISP_DISPATCH_OR_SEND_MAN.SourceData = null;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.TabIndex = 1;
            this.ube_DISP_DISPATCH_OR_SEND_MAN.Tag = "DISPATCH_OR_SEND_MAN";
            this.ube_DISP_DISPATCH_OR_SEND_MAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl22.Location = new System.Drawing.Point(758, 46);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(40, 24);
            this.labelControl22.TabIndex = 73;
            this.labelControl22.Text = "备注";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl23.Location = new System.Drawing.Point(726, 9);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(80, 24);
            this.labelControl23.TabIndex = 74;
            this.labelControl23.Text = "清单编号";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl24.Location = new System.Drawing.Point(15, 9);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(117, 24);
            this.labelControl24.TabIndex = 71;
            this.labelControl24.Text = "扫描时间(F5)";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl25.Location = new System.Drawing.Point(15, 46);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(117, 24);
            this.labelControl25.TabIndex = 72;
            this.labelControl25.Text = "扫描单号(F7)";
            // 
            // txt_DISP_BILLCODE
            // 
            this.txt_DISP_BILLCODE.EditValue = "";
            this.txt_DISP_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_DISP_BILLCODE.Location = new System.Drawing.Point(114, 35);
            this.txt_DISP_BILLCODE.Name = "txt_DISP_BILLCODE";
            this.txt_DISP_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_DISP_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_DISP_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_DISP_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_DISP_BILLCODE.Properties.AutoHeight = false;
            this.txt_DISP_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_DISP_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_DISP_BILLCODE.Size = new System.Drawing.Size(280, 40);
            this.txt_DISP_BILLCODE.TabIndex = 0;
            this.txt_DISP_BILLCODE.Tag = "BILL_CODE";
            this.txt_DISP_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_DISP_BILLCODE_KeyDown);
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl48.Location = new System.Drawing.Point(456, 46);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(97, 24);
            this.labelControl48.TabIndex = 70;
            this.labelControl48.Text = "派件员(F8)";
            // 
            // labelControl80
            // 
            this.labelControl80.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl80.Location = new System.Drawing.Point(440, 9);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(117, 24);
            this.labelControl80.TabIndex = 69;
            this.labelControl80.Text = "快件类型(F6)";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.panelControl30);
            this.panelControl8.Controls.Add(this.panelControl31);
            this.panelControl8.Controls.Add(this.panelControl29);
            this.panelControl8.Controls.Add(this.panelControl28);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(190, 377);
            this.panelControl8.TabIndex = 0;
            // 
            // panelControl30
            // 
            this.panelControl30.Controls.Add(this.txt_DispText);
            this.panelControl30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl30.Location = new System.Drawing.Point(2, 290);
            this.panelControl30.Name = "panelControl30";
            this.panelControl30.Size = new System.Drawing.Size(186, 85);
            this.panelControl30.TabIndex = 67;
            // 
            // txt_DispText
            // 
            this.txt_DispText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_DispText.Enabled = false;
            this.txt_DispText.Location = new System.Drawing.Point(2, 2);
            this.txt_DispText.Name = "txt_DispText";
            this.txt_DispText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txt_DispText.Properties.Appearance.Options.UseFont = true;
            this.txt_DispText.Size = new System.Drawing.Size(182, 81);
            this.txt_DispText.TabIndex = 63;
            this.txt_DispText.TabStop = false;
            this.txt_DispText.UseOptimizedRendering = true;
            // 
            // panelControl31
            // 
            this.panelControl31.Controls.Add(this.labelControl17);
            this.panelControl31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl31.Location = new System.Drawing.Point(2, 261);
            this.panelControl31.Name = "panelControl31";
            this.panelControl31.Size = new System.Drawing.Size(186, 29);
            this.panelControl31.TabIndex = 0;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl17.Location = new System.Drawing.Point(5, 4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(100, 24);
            this.labelControl17.TabIndex = 66;
            this.labelControl17.Text = "无到多派件";
            // 
            // panelControl29
            // 
            this.panelControl29.Controls.Add(this.gc_Dis);
            this.panelControl29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl29.Location = new System.Drawing.Point(2, 40);
            this.panelControl29.Name = "panelControl29";
            this.panelControl29.Size = new System.Drawing.Size(186, 221);
            this.panelControl29.TabIndex = 68;
            // 
            // gc_Dis
            // 
            this.gc_Dis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Dis.Location = new System.Drawing.Point(2, 2);
            this.gc_Dis.MainView = this.gv_Dis;
            this.gc_Dis.Name = "gc_Dis";
            this.gc_Dis.Size = new System.Drawing.Size(182, 217);
            this.gc_Dis.TabIndex = 67;
            this.gc_Dis.TabStop = false;
            this.gc_Dis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Dis});
            // 
            // gv_Dis
            // 
            this.gv_Dis.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Dis.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Dis.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Dis.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Dis.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Dis.Appearance.Row.Options.UseFont = true;
            this.gv_Dis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODEDis1});
            this.gv_Dis.GridControl = this.gc_Dis;
            this.gv_Dis.Name = "gv_Dis";
            this.gv_Dis.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Dis.OptionsBehavior.Editable = false;
            this.gv_Dis.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Dis.OptionsSelection.MultiSelect = true;
            this.gv_Dis.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Dis.OptionsView.ColumnAutoWidth = false;
            this.gv_Dis.OptionsView.ShowColumnHeaders = false;
            this.gv_Dis.OptionsView.ShowFooter = true;
            this.gv_Dis.OptionsView.ShowGroupPanel = false;
            this.gv_Dis.OptionsView.ShowIndicator = false;
            this.gv_Dis.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Dis_RowClick);
            // 
            // BILL_CODEDis1
            // 
            this.BILL_CODEDis1.Caption = "运单编号";
            this.BILL_CODEDis1.FieldName = "BILL_CODE";
            this.BILL_CODEDis1.Name = "BILL_CODEDis1";
            this.BILL_CODEDis1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "记录数：{0}")});
            this.BILL_CODEDis1.Visible = true;
            this.BILL_CODEDis1.VisibleIndex = 0;
            this.BILL_CODEDis1.Width = 200;
            // 
            // panelControl28
            // 
            this.panelControl28.Controls.Add(this.cb_DisAging);
            this.panelControl28.Controls.Add(this.sb_DisForecast);
            this.panelControl28.Controls.Add(this.labelControl18);
            this.panelControl28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl28.Location = new System.Drawing.Point(2, 2);
            this.panelControl28.Name = "panelControl28";
            this.panelControl28.Size = new System.Drawing.Size(186, 38);
            this.panelControl28.TabIndex = 67;
            // 
            // cb_DisAging
            // 
            this.cb_DisAging.EditValue = "12";
            this.cb_DisAging.Location = new System.Drawing.Point(50, 6);
            this.cb_DisAging.Name = "cb_DisAging";
            this.cb_DisAging.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cb_DisAging.Properties.Appearance.Options.UseFont = true;
            this.cb_DisAging.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DisAging.Properties.Items.AddRange(new object[] {
            "6",
            "12",
            "18",
            "24",
            "36",
            "48"});
            this.cb_DisAging.Size = new System.Drawing.Size(63, 30);
            this.cb_DisAging.TabIndex = 1;
            // 
            // sb_DisForecast
            // 
            this.sb_DisForecast.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sb_DisForecast.Appearance.Options.UseFont = true;
            this.sb_DisForecast.Location = new System.Drawing.Point(119, 4);
            this.sb_DisForecast.Name = "sb_DisForecast";
            this.sb_DisForecast.Size = new System.Drawing.Size(58, 26);
            this.sb_DisForecast.TabIndex = 80;
            this.sb_DisForecast.TabStop = false;
            this.sb_DisForecast.Text = "预报";
            this.sb_DisForecast.Click += new System.EventHandler(this.sb_DisForecast_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl18.Location = new System.Drawing.Point(12, 9);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(40, 24);
            this.labelControl18.TabIndex = 81;
            this.labelControl18.Text = "时效";
            // 
            // 装袋扫描
            // 
            this.装袋扫描.Controls.Add(this.gc_PackBag);
            this.装袋扫描.Controls.Add(this.panelControl10);
            this.装袋扫描.Name = "装袋扫描";
            this.装袋扫描.PageVisible = false;
            this.装袋扫描.Size = new System.Drawing.Size(1342, 377);
            this.装袋扫描.Text = "装袋";
            // 
            // gc_PackBag
            // 
            this.gc_PackBag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PackBag.Location = new System.Drawing.Point(0, 80);
            this.gc_PackBag.MainView = this.gv_PackBag;
            this.gc_PackBag.Name = "gc_PackBag";
            this.gc_PackBag.Size = new System.Drawing.Size(1342, 297);
            this.gc_PackBag.TabIndex = 19;
            this.gc_PackBag.TabStop = false;
            this.gc_PackBag.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PackBag});
            // 
            // gv_PackBag
            // 
            this.gv_PackBag.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_PackBag.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_PackBag.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_PackBag.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PackBag.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_PackBag.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_PackBag.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PackBag.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PackBag.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_PackBag.Appearance.Row.Options.UseFont = true;
            this.gv_PackBag.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PackBag_OWNER_BAG_NO,
            this.PackBag_BILL_CODE,
            this.PackBag_SCAN_DATE,
            this.PackBag_SCAN_TYPE,
            this.PackBag_PRE_OR_NEXT_STATION,
            this.PackBag_FAST_TYPE,
            this.PackBag_SCAN_SITE,
            this.PackBag_SCAN_MAN,
            this.PackBag_TRUCK_NUM,
            this.PackBag_REMARK});
            this.gv_PackBag.GridControl = this.gc_PackBag;
            this.gv_PackBag.Name = "gv_PackBag";
            this.gv_PackBag.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_PackBag.OptionsBehavior.Editable = false;
            this.gv_PackBag.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_PackBag.OptionsSelection.MultiSelect = true;
            this.gv_PackBag.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_PackBag.OptionsView.ColumnAutoWidth = false;
            this.gv_PackBag.OptionsView.ShowFooter = true;
            this.gv_PackBag.OptionsView.ShowGroupPanel = false;
            // 
            // PackBag_OWNER_BAG_NO
            // 
            this.PackBag_OWNER_BAG_NO.Caption = "袋号";
            this.PackBag_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.PackBag_OWNER_BAG_NO.Name = "PackBag_OWNER_BAG_NO";
            this.PackBag_OWNER_BAG_NO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OWNER_BAG_NO", "总行数:{0}")});
            this.PackBag_OWNER_BAG_NO.Visible = true;
            this.PackBag_OWNER_BAG_NO.VisibleIndex = 0;
            this.PackBag_OWNER_BAG_NO.Width = 134;
            // 
            // PackBag_BILL_CODE
            // 
            this.PackBag_BILL_CODE.Caption = "扫描单号";
            this.PackBag_BILL_CODE.FieldName = "BILL_CODE";
            this.PackBag_BILL_CODE.Name = "PackBag_BILL_CODE";
            this.PackBag_BILL_CODE.Visible = true;
            this.PackBag_BILL_CODE.VisibleIndex = 1;
            this.PackBag_BILL_CODE.Width = 163;
            // 
            // PackBag_SCAN_DATE
            // 
            this.PackBag_SCAN_DATE.Caption = "扫描时间";
            this.PackBag_SCAN_DATE.FieldName = "SCAN_DATE";
            this.PackBag_SCAN_DATE.Name = "PackBag_SCAN_DATE";
            this.PackBag_SCAN_DATE.Visible = true;
            this.PackBag_SCAN_DATE.VisibleIndex = 2;
            this.PackBag_SCAN_DATE.Width = 168;
            // 
            // PackBag_SCAN_TYPE
            // 
            this.PackBag_SCAN_TYPE.Caption = "扫描类型";
            this.PackBag_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.PackBag_SCAN_TYPE.Name = "PackBag_SCAN_TYPE";
            this.PackBag_SCAN_TYPE.Visible = true;
            this.PackBag_SCAN_TYPE.VisibleIndex = 3;
            // 
            // PackBag_PRE_OR_NEXT_STATION
            // 
            this.PackBag_PRE_OR_NEXT_STATION.Caption = "下一网点";
            this.PackBag_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PackBag_PRE_OR_NEXT_STATION.Name = "PackBag_PRE_OR_NEXT_STATION";
            this.PackBag_PRE_OR_NEXT_STATION.Visible = true;
            this.PackBag_PRE_OR_NEXT_STATION.VisibleIndex = 4;
            this.PackBag_PRE_OR_NEXT_STATION.Width = 161;
            // 
            // PackBag_FAST_TYPE
            // 
            this.PackBag_FAST_TYPE.Caption = "快件类型";
            this.PackBag_FAST_TYPE.FieldName = "FAST_TYPE";
            this.PackBag_FAST_TYPE.Name = "PackBag_FAST_TYPE";
            this.PackBag_FAST_TYPE.Visible = true;
            this.PackBag_FAST_TYPE.VisibleIndex = 5;
            this.PackBag_FAST_TYPE.Width = 81;
            // 
            // PackBag_SCAN_SITE
            // 
            this.PackBag_SCAN_SITE.Caption = "扫描网点";
            this.PackBag_SCAN_SITE.FieldName = "SCAN_SITE";
            this.PackBag_SCAN_SITE.Name = "PackBag_SCAN_SITE";
            this.PackBag_SCAN_SITE.Visible = true;
            this.PackBag_SCAN_SITE.VisibleIndex = 6;
            this.PackBag_SCAN_SITE.Width = 155;
            // 
            // PackBag_SCAN_MAN
            // 
            this.PackBag_SCAN_MAN.Caption = "扫描员工";
            this.PackBag_SCAN_MAN.FieldName = "SCAN_MAN";
            this.PackBag_SCAN_MAN.Name = "PackBag_SCAN_MAN";
            this.PackBag_SCAN_MAN.Visible = true;
            this.PackBag_SCAN_MAN.VisibleIndex = 7;
            // 
            // PackBag_TRUCK_NUM
            // 
            this.PackBag_TRUCK_NUM.Caption = "车牌号";
            this.PackBag_TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.PackBag_TRUCK_NUM.Name = "PackBag_TRUCK_NUM";
            this.PackBag_TRUCK_NUM.Visible = true;
            this.PackBag_TRUCK_NUM.VisibleIndex = 8;
            // 
            // PackBag_REMARK
            // 
            this.PackBag_REMARK.Caption = "备注";
            this.PackBag_REMARK.FieldName = "REMARK";
            this.PackBag_REMARK.Name = "PackBag_REMARK";
            this.PackBag_REMARK.Visible = true;
            this.PackBag_REMARK.VisibleIndex = 9;
            this.PackBag_REMARK.Width = 183;
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.cbo_PackBag_FAST_TYPE);
            this.panelControl10.Controls.Add(this.de_PackBag_SCAN_DATE);
            this.panelControl10.Controls.Add(this.ck_PackBag_uptDate);
            this.panelControl10.Controls.Add(this.txt_PackBag_OWNER_BAG_NO);
            this.panelControl10.Controls.Add(this.txt_PackBag_BILLCODE);
            this.panelControl10.Controls.Add(this.txt_PackBag_REMARK);
            this.panelControl10.Controls.Add(this.txt_PackBag_LISTING_CODE);
            this.panelControl10.Controls.Add(this.ube_PackBag_TRUCK_NUM);
            this.panelControl10.Controls.Add(this.labelControl1);
            this.panelControl10.Controls.Add(this.labelControl2);
            this.panelControl10.Controls.Add(this.labelControl84);
            this.panelControl10.Controls.Add(this.labelControl26);
            this.panelControl10.Controls.Add(this.labelControl27);
            this.panelControl10.Controls.Add(this.labelControl81);
            this.panelControl10.Controls.Add(this.labelControl82);
            this.panelControl10.Controls.Add(this.ube_PackBag_PRE_OR_NEXT_STATION);
            this.panelControl10.Controls.Add(this.labelControl83);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Location = new System.Drawing.Point(0, 0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(1342, 80);
            this.panelControl10.TabIndex = 24;
            // 
            // cbo_PackBag_FAST_TYPE
            // 
            this.cbo_PackBag_FAST_TYPE.EditValue = "汽运";
            this.cbo_PackBag_FAST_TYPE.Location = new System.Drawing.Point(498, 3);
            this.cbo_PackBag_FAST_TYPE.Name = "cbo_PackBag_FAST_TYPE";
            this.cbo_PackBag_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_PackBag_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
        }

        #endregion
    }
}

#pragma warning restore 1591
