namespace TALTARIA
{
    partial class FrmWiredSpearScanOperation
    {
        private void InitializeComponentPart6()
        {
            this.cbo_PackBag_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_PackBag_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_PackBag_FAST_TYPE.TabIndex = 81;
            this.cbo_PackBag_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_PackBag_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_PackBag_SCAN_DATE
            // 
            this.de_PackBag_SCAN_DATE.EditValue = null;
            this.de_PackBag_SCAN_DATE.EnterMoveNextControl = true;
            this.de_PackBag_SCAN_DATE.Location = new System.Drawing.Point(108, 5);
            this.de_PackBag_SCAN_DATE.Name = "de_PackBag_SCAN_DATE";
            this.de_PackBag_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_PackBag_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_PackBag_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_PackBag_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_PackBag_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_PackBag_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_PackBag_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_PackBag_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_PackBag_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_PackBag_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_PackBag_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_PackBag_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.de_PackBag_SCAN_DATE.TabIndex = 4;
            this.de_PackBag_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_PackBag_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_PackBag_uptDate
            // 
            this.ck_PackBag_uptDate.EditValue = true;
            this.ck_PackBag_uptDate.Enabled = false;
            this.ck_PackBag_uptDate.Location = new System.Drawing.Point(302, 5);
            this.ck_PackBag_uptDate.Name = "ck_PackBag_uptDate";
            this.ck_PackBag_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_PackBag_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_PackBag_uptDate.Properties.Caption = "自动更新";
            this.ck_PackBag_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_PackBag_uptDate.TabIndex = 5;
            this.ck_PackBag_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_PackBag_OWNER_BAG_NO
            // 
            this.txt_PackBag_OWNER_BAG_NO.EditValue = "";
            this.txt_PackBag_OWNER_BAG_NO.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_PackBag_OWNER_BAG_NO.Location = new System.Drawing.Point(108, 35);
            this.txt_PackBag_OWNER_BAG_NO.Name = "txt_PackBag_OWNER_BAG_NO";
            this.txt_PackBag_OWNER_BAG_NO.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_PackBag_OWNER_BAG_NO.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_PackBag_OWNER_BAG_NO.Properties.Appearance.Options.UseFont = true;
            this.txt_PackBag_OWNER_BAG_NO.Properties.Appearance.Options.UseForeColor = true;
            this.txt_PackBag_OWNER_BAG_NO.Properties.AutoHeight = false;
            this.txt_PackBag_OWNER_BAG_NO.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_PackBag_OWNER_BAG_NO.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_PackBag_OWNER_BAG_NO.Size = new System.Drawing.Size(188, 40);
            this.txt_PackBag_OWNER_BAG_NO.TabIndex = 8;
            this.txt_PackBag_OWNER_BAG_NO.Tag = "OWNER_BAG_NO";
            this.txt_PackBag_OWNER_BAG_NO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_PackBag_BILLCODE
            // 
            this.txt_PackBag_BILLCODE.EditValue = "";
            this.txt_PackBag_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_PackBag_BILLCODE.Location = new System.Drawing.Point(404, 35);
            this.txt_PackBag_BILLCODE.Name = "txt_PackBag_BILLCODE";
            this.txt_PackBag_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_PackBag_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_PackBag_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_PackBag_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_PackBag_BILLCODE.Properties.AutoHeight = false;
            this.txt_PackBag_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_PackBag_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_PackBag_BILLCODE.Size = new System.Drawing.Size(198, 40);
            this.txt_PackBag_BILLCODE.TabIndex = 0;
            this.txt_PackBag_BILLCODE.Tag = "BILL_CODE";
            this.txt_PackBag_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PackBag_BILL_CODE_KeyDown);
            // 
            // txt_PackBag_REMARK
            // 
            this.txt_PackBag_REMARK.Location = new System.Drawing.Point(891, 42);
            this.txt_PackBag_REMARK.Name = "txt_PackBag_REMARK";
            this.txt_PackBag_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_PackBag_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_PackBag_REMARK.Size = new System.Drawing.Size(136, 30);
            this.txt_PackBag_REMARK.TabIndex = 2;
            this.txt_PackBag_REMARK.Tag = "REMARK";
            this.txt_PackBag_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_PackBag_LISTING_CODE
            // 
            this.txt_PackBag_LISTING_CODE.Enabled = false;
            this.txt_PackBag_LISTING_CODE.Location = new System.Drawing.Point(717, 3);
            this.txt_PackBag_LISTING_CODE.Name = "txt_PackBag_LISTING_CODE";
            this.txt_PackBag_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_PackBag_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_PackBag_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_PackBag_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_PackBag_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_PackBag_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_PackBag_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_PackBag_LISTING_CODE.TabIndex = 7;
            this.txt_PackBag_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_PackBag_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_PackBag_TRUCK_NUM
            // 
            this.ube_PackBag_TRUCK_NUM.Config = null;
            this.ube_PackBag_TRUCK_NUM.ConnectTxt = null;
            this.ube_PackBag_TRUCK_NUM.Location = new System.Drawing.Point(1087, 42);
            this.ube_PackBag_TRUCK_NUM.Name = "ube_PackBag_TRUCK_NUM";
            this.ube_PackBag_TRUCK_NUM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_PackBag_TRUCK_NUM.Properties.Appearance.Options.UseFont = true;
            this.ube_PackBag_TRUCK_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PackBag_TRUCK_NUM.Result = null;
            this.ube_PackBag_TRUCK_NUM.Searchcolumn = null;
            this.ube_PackBag_TRUCK_NUM.Showtextcolumn = null;
            this.ube_PackBag_TRUCK_NUM.Size = new System.Drawing.Size(132, 30);
            this.ube_PackBag_TRUCK_NUM.SourceData = null;
            this.ube_PackBag_TRUCK_NUM.TabIndex = 3;
            this.ube_PackBag_TRUCK_NUM.Tag = "TRUCK_NUM";
            this.ube_PackBag_TRUCK_NUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(853, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 24);
            this.labelControl1.TabIndex = 74;
            this.labelControl1.Text = "备注";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(647, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 24);
            this.labelControl2.TabIndex = 75;
            this.labelControl2.Text = "清单编号";
            // 
            // labelControl84
            // 
            this.labelControl84.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl84.Location = new System.Drawing.Point(41, 46);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(77, 24);
            this.labelControl84.TabIndex = 73;
            this.labelControl84.Text = "袋号(F9)";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl26.Location = new System.Drawing.Point(9, 7);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(117, 24);
            this.labelControl26.TabIndex = 72;
            this.labelControl26.Text = "扫描时间(F5)";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl27.Location = new System.Drawing.Point(305, 46);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(117, 24);
            this.labelControl27.TabIndex = 73;
            this.labelControl27.Text = "扫描单号(F7)";
            // 
            // labelControl81
            // 
            this.labelControl81.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl81.Location = new System.Drawing.Point(1033, 46);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(60, 24);
            this.labelControl81.TabIndex = 71;
            this.labelControl81.Text = "车牌号";
            // 
            // labelControl82
            // 
            this.labelControl82.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl82.Location = new System.Drawing.Point(399, 7);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(117, 24);
            this.labelControl82.TabIndex = 70;
            this.labelControl82.Text = "快件类型(F6)";
            // 
            // ube_PackBag_PRE_OR_NEXT_STATION
            // 
            this.ube_PackBag_PRE_OR_NEXT_STATION.Config = null;
            this.ube_PackBag_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_PackBag_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(707, 42);
            this.ube_PackBag_PRE_OR_NEXT_STATION.Name = "ube_PackBag_PRE_OR_NEXT_STATION";
            this.ube_PackBag_PRE_OR_NEXT_STATION.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_PackBag_PRE_OR_NEXT_STATION.Properties.Appearance.Options.UseFont = true;
            this.ube_PackBag_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PackBag_PRE_OR_NEXT_STATION.Result = null;
            this.ube_PackBag_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_PackBag_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_PackBag_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 30);
            this.ube_PackBag_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_PackBag_PRE_OR_NEXT_STATION.TabIndex = 1;
            this.ube_PackBag_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.ube_PackBag_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl83
            // 
            this.labelControl83.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl83.Location = new System.Drawing.Point(608, 46);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(117, 24);
            this.labelControl83.TabIndex = 55;
            this.labelControl83.Text = "下一网点(F8)";
            // 
            // 拆袋扫描
            // 
            this.拆袋扫描.Controls.Add(this.gc_UnPackBag);
            this.拆袋扫描.Controls.Add(this.panelControl11);
            this.拆袋扫描.Controls.Add(this.panelControl12);
            this.拆袋扫描.Name = "拆袋扫描";
            this.拆袋扫描.PageVisible = false;
            this.拆袋扫描.Size = new System.Drawing.Size(1342, 377);
            this.拆袋扫描.Text = "拆袋";
            // 
            // gc_UnPackBag
            // 
            this.gc_UnPackBag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_UnPackBag.Location = new System.Drawing.Point(190, 114);
            this.gc_UnPackBag.MainView = this.gv_UnPackBag;
            this.gc_UnPackBag.Name = "gc_UnPackBag";
            this.gc_UnPackBag.Size = new System.Drawing.Size(1152, 263);
            this.gc_UnPackBag.TabIndex = 26;
            this.gc_UnPackBag.TabStop = false;
            this.gc_UnPackBag.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_UnPackBag});
            // 
            // gv_UnPackBag
            // 
            this.gv_UnPackBag.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_UnPackBag.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_UnPackBag.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_UnPackBag.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_UnPackBag.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_UnPackBag.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_UnPackBag.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_UnPackBag.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_UnPackBag.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_UnPackBag.Appearance.Row.Options.UseFont = true;
            this.gv_UnPackBag.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.UnpackBag_OWNER_BAG_NO,
            this.UnpackBag_BILL_CODE,
            this.UnpackBag_SCAN_DATE,
            this.UnpackBag_SCAN_TYPE,
            this.UnpackBag_PRE_OR_NEXT_STATION,
            this.UnPackBag_FAST_TYPE,
            this.UnPackBag_SCAN_SITE,
            this.UnPackBag_SCAN_MAN,
            this.UnPackBag_TRUCK_NUM,
            this.UnPackBag_REMARK});
            this.gv_UnPackBag.GridControl = this.gc_UnPackBag;
            this.gv_UnPackBag.Name = "gv_UnPackBag";
            this.gv_UnPackBag.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_UnPackBag.OptionsBehavior.Editable = false;
            this.gv_UnPackBag.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_UnPackBag.OptionsSelection.MultiSelect = true;
            this.gv_UnPackBag.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_UnPackBag.OptionsView.ColumnAutoWidth = false;
            this.gv_UnPackBag.OptionsView.ShowFooter = true;
            this.gv_UnPackBag.OptionsView.ShowGroupPanel = false;
            // 
            // UnpackBag_OWNER_BAG_NO
            // 
            this.UnpackBag_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.UnpackBag_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.UnpackBag_OWNER_BAG_NO.Name = "UnpackBag_OWNER_BAG_NO";
            this.UnpackBag_OWNER_BAG_NO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OWNER_BAG_NO", "总行数:{0}")});
            this.UnpackBag_OWNER_BAG_NO.Visible = true;
            this.UnpackBag_OWNER_BAG_NO.VisibleIndex = 0;
            this.UnpackBag_OWNER_BAG_NO.Width = 134;
            // 
            // UnpackBag_BILL_CODE
            // 
            this.UnpackBag_BILL_CODE.Caption = "扫描单号";
            this.UnpackBag_BILL_CODE.FieldName = "BILL_CODE";
            this.UnpackBag_BILL_CODE.Name = "UnpackBag_BILL_CODE";
            this.UnpackBag_BILL_CODE.Visible = true;
            this.UnpackBag_BILL_CODE.VisibleIndex = 1;
            this.UnpackBag_BILL_CODE.Width = 163;
            // 
            // UnpackBag_SCAN_DATE
            // 
            this.UnpackBag_SCAN_DATE.Caption = "扫描时间";
            this.UnpackBag_SCAN_DATE.FieldName = "SCAN_DATE";
            this.UnpackBag_SCAN_DATE.Name = "UnpackBag_SCAN_DATE";
            this.UnpackBag_SCAN_DATE.Visible = true;
            this.UnpackBag_SCAN_DATE.VisibleIndex = 2;
            this.UnpackBag_SCAN_DATE.Width = 168;
            // 
            // UnpackBag_SCAN_TYPE
            // 
            this.UnpackBag_SCAN_TYPE.Caption = "扫描类型";
            this.UnpackBag_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.UnpackBag_SCAN_TYPE.Name = "UnpackBag_SCAN_TYPE";
            this.UnpackBag_SCAN_TYPE.Visible = true;
            this.UnpackBag_SCAN_TYPE.VisibleIndex = 3;
            // 
            // UnpackBag_PRE_OR_NEXT_STATION
            // 
            this.UnpackBag_PRE_OR_NEXT_STATION.Caption = "上一网点";
            this.UnpackBag_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.UnpackBag_PRE_OR_NEXT_STATION.Name = "UnpackBag_PRE_OR_NEXT_STATION";
            this.UnpackBag_PRE_OR_NEXT_STATION.Visible = true;
            this.UnpackBag_PRE_OR_NEXT_STATION.VisibleIndex = 4;
            this.UnpackBag_PRE_OR_NEXT_STATION.Width = 161;
            // 
            // UnPackBag_FAST_TYPE
            // 
            this.UnPackBag_FAST_TYPE.Caption = "快件类型";
            this.UnPackBag_FAST_TYPE.FieldName = "FAST_TYPE";
            this.UnPackBag_FAST_TYPE.Name = "UnPackBag_FAST_TYPE";
            this.UnPackBag_FAST_TYPE.Visible = true;
            this.UnPackBag_FAST_TYPE.VisibleIndex = 5;
            this.UnPackBag_FAST_TYPE.Width = 81;
            // 
            // UnPackBag_SCAN_SITE
            // 
            this.UnPackBag_SCAN_SITE.Caption = "扫描网点";
            this.UnPackBag_SCAN_SITE.FieldName = "SCAN_SITE";
            this.UnPackBag_SCAN_SITE.Name = "UnPackBag_SCAN_SITE";
            this.UnPackBag_SCAN_SITE.Visible = true;
            this.UnPackBag_SCAN_SITE.VisibleIndex = 6;
            this.UnPackBag_SCAN_SITE.Width = 155;
            // 
            // UnPackBag_SCAN_MAN
            // 
            this.UnPackBag_SCAN_MAN.Caption = "扫描员工";
            this.UnPackBag_SCAN_MAN.FieldName = "SCAN_MAN";
            this.UnPackBag_SCAN_MAN.Name = "UnPackBag_SCAN_MAN";
            this.UnPackBag_SCAN_MAN.Visible = true;
            this.UnPackBag_SCAN_MAN.VisibleIndex = 7;
            // 
            // UnPackBag_TRUCK_NUM
            // 
            this.UnPackBag_TRUCK_NUM.Caption = "车牌号";
            this.UnPackBag_TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.UnPackBag_TRUCK_NUM.Name = "UnPackBag_TRUCK_NUM";
            this.UnPackBag_TRUCK_NUM.Visible = true;
            this.UnPackBag_TRUCK_NUM.VisibleIndex = 8;
            // 
            // UnPackBag_REMARK
            // 
            this.UnPackBag_REMARK.Caption = "备注";
            this.UnPackBag_REMARK.FieldName = "REMARK";
            this.UnPackBag_REMARK.Name = "UnPackBag_REMARK";
            this.UnPackBag_REMARK.Visible = true;
            this.UnPackBag_REMARK.VisibleIndex = 9;
            this.UnPackBag_REMARK.Width = 183;
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.cbo_UnPackBag_FAST_TYPE);
            this.panelControl11.Controls.Add(this.de_UnPackBag_SCAN_DATE);
            this.panelControl11.Controls.Add(this.ck_UnPackBag_uptDate);
            this.panelControl11.Controls.Add(this.txt_UnPackBag_OWNER_BAG_NO);
            this.panelControl11.Controls.Add(this.txt_UnPackBag_BILLCODE);
            this.panelControl11.Controls.Add(this.txt_UnPackBag_REMARK);
            this.panelControl11.Controls.Add(this.txt_UnPackBag_LISTING_CODE);
            this.panelControl11.Controls.Add(this.ube_UnPackBag_TRUCK_NUM);
            this.panelControl11.Controls.Add(this.labelControl21);
            this.panelControl11.Controls.Add(this.labelControl29);
            this.panelControl11.Controls.Add(this.labelControl30);
            this.panelControl11.Controls.Add(this.labelControl31);
            this.panelControl11.Controls.Add(this.labelControl85);
            this.panelControl11.Controls.Add(this.labelControl86);
            this.panelControl11.Controls.Add(this.labelControl87);
            this.panelControl11.Controls.Add(this.ube_UnPackBag_PRE_OR_NEXT_STATION);
            this.panelControl11.Controls.Add(this.labelControl88);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(190, 0);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1152, 114);
            this.panelControl11.TabIndex = 25;
            // 
            // cbo_UnPackBag_FAST_TYPE
            // 
            this.cbo_UnPackBag_FAST_TYPE.EditValue = "汽运";
            this.cbo_UnPackBag_FAST_TYPE.Location = new System.Drawing.Point(501, 5);
            this.cbo_UnPackBag_FAST_TYPE.Name = "cbo_UnPackBag_FAST_TYPE";
            this.cbo_UnPackBag_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_UnPackBag_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_UnPackBag_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_UnPackBag_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_UnPackBag_FAST_TYPE.TabIndex = 82;
            this.cbo_UnPackBag_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_UnPackBag_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_UnPackBag_SCAN_DATE
            // 
            this.de_UnPackBag_SCAN_DATE.EditValue = null;
            this.de_UnPackBag_SCAN_DATE.EnterMoveNextControl = true;
            this.de_UnPackBag_SCAN_DATE.Location = new System.Drawing.Point(108, 5);
            this.de_UnPackBag_SCAN_DATE.Name = "de_UnPackBag_SCAN_DATE";
            this.de_UnPackBag_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_UnPackBag_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_UnPackBag_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_UnPackBag_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_UnPackBag_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_UnPackBag_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_UnPackBag_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_UnPackBag_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_UnPackBag_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_UnPackBag_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_UnPackBag_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_UnPackBag_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.de_UnPackBag_SCAN_DATE.TabIndex = 4;
            this.de_UnPackBag_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_UnPackBag_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_UnPackBag_uptDate
            // 
            this.ck_UnPackBag_uptDate.EditValue = true;
            this.ck_UnPackBag_uptDate.Enabled = false;
            this.ck_UnPackBag_uptDate.Location = new System.Drawing.Point(302, 7);
            this.ck_UnPackBag_uptDate.Name = "ck_UnPackBag_uptDate";
            this.ck_UnPackBag_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_UnPackBag_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_UnPackBag_uptDate.Properties.Caption = "自动更新";
            this.ck_UnPackBag_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_UnPackBag_uptDate.TabIndex = 5;
            this.ck_UnPackBag_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_UnPackBag_OWNER_BAG_NO
            // 
            this.txt_UnPackBag_OWNER_BAG_NO.EditValue = "";
            this.txt_UnPackBag_OWNER_BAG_NO.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_UnPackBag_OWNER_BAG_NO.Location = new System.Drawing.Point(108, 36);
            this.txt_UnPackBag_OWNER_BAG_NO.Name = "txt_UnPackBag_OWNER_BAG_NO";
            this.txt_UnPackBag_OWNER_BAG_NO.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_UnPackBag_OWNER_BAG_NO.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_UnPackBag_OWNER_BAG_NO.Properties.Appearance.Options.UseFont = true;
            this.txt_UnPackBag_OWNER_BAG_NO.Properties.Appearance.Options.UseForeColor = true;
            this.txt_UnPackBag_OWNER_BAG_NO.Properties.AutoHeight = false;
            this.txt_UnPackBag_OWNER_BAG_NO.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_UnPackBag_OWNER_BAG_NO.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_UnPackBag_OWNER_BAG_NO.Size = new System.Drawing.Size(188, 40);
            this.txt_UnPackBag_OWNER_BAG_NO.TabIndex = 7;
            this.txt_UnPackBag_OWNER_BAG_NO.Tag = "OWNER_BAG_NO";
            this.txt_UnPackBag_OWNER_BAG_NO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_UnPackBag_BILLCODE
            // 
            this.txt_UnPackBag_BILLCODE.EditValue = "";
            this.txt_UnPackBag_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_UnPackBag_BILLCODE.Location = new System.Drawing.Point(404, 36);
            this.txt_UnPackBag_BILLCODE.Name = "txt_UnPackBag_BILLCODE";
            this.txt_UnPackBag_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_UnPackBag_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_UnPackBag_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_UnPackBag_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_UnPackBag_BILLCODE.Properties.AutoHeight = false;
            this.txt_UnPackBag_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_UnPackBag_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_UnPackBag_BILLCODE.Size = new System.Drawing.Size(198, 40);
            this.txt_UnPackBag_BILLCODE.TabIndex = 0;
            this.txt_UnPackBag_BILLCODE.Tag = "BILL_CODE";
            this.txt_UnPackBag_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_UnPackBag_BILLCODE_KeyDown);
            // 
            // txt_UnPackBag_REMARK
            // 
            this.txt_UnPackBag_REMARK.Location = new System.Drawing.Point(891, 43);
            this.txt_UnPackBag_REMARK.Name = "txt_UnPackBag_REMARK";
            this.txt_UnPackBag_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_UnPackBag_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_UnPackBag_REMARK.Size = new System.Drawing.Size(136, 30);
            this.txt_UnPackBag_REMARK.TabIndex = 2;
            this.txt_UnPackBag_REMARK.Tag = "REMARK";
            this.txt_UnPackBag_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_UnPackBag_LISTING_CODE
            // 
            this.txt_UnPackBag_LISTING_CODE.Enabled = false;
            this.txt_UnPackBag_LISTING_CODE.Location = new System.Drawing.Point(717, 5);
            this.txt_UnPackBag_LISTING_CODE.Name = "txt_UnPackBag_LISTING_CODE";
            this.txt_UnPackBag_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_UnPackBag_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_UnPackBag_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_UnPackBag_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_UnPackBag_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_UnPackBag_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_UnPackBag_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_UnPackBag_LISTING_CODE.TabIndex = 6;
            this.txt_UnPackBag_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_UnPackBag_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_UnPackBag_TRUCK_NUM
            // 
            this.ube_UnPackBag_TRUCK_NUM.Config = null;
            this.ube_UnPackBag_TRUCK_NUM.ConnectTxt = null;
            this.ube_UnPackBag_TRUCK_NUM.Location = new System.Drawing.Point(108, 82);
            this.ube_UnPackBag_TRUCK_NUM.Name = "ube_UnPackBag_TRUCK_NUM";
            this.ube_UnPackBag_TRUCK_NUM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_UnPackBag_TRUCK_NUM.Properties.Appearance.Options.UseFont = true;
            this.ube_UnPackBag_TRUCK_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_UnPackBag_TRUCK_NUM.Result = null;
            this.ube_UnPackBag_TRUCK_NUM.Searchcolumn = null;
            this.ube_UnPackBag_TRUCK_NUM.Showtextcolumn = null;
            this.ube_UnPackBag_TRUCK_NUM.Size = new System.Drawing.Size(188, 30);
            this.ube_UnPackBag_TRUCK_NUM.SourceData = null;
            this.ube_UnPackBag_TRUCK_NUM.TabIndex = 3;
            this.ube_UnPackBag_TRUCK_NUM.Tag = "TRUCK_NUM";
            this.ube_UnPackBag_TRUCK_NUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Location = new System.Drawing.Point(853, 47);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(40, 24);
            this.labelControl21.TabIndex = 74;
            this.labelControl21.Text = "备注";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl29.Location = new System.Drawing.Point(647, 9);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(80, 24);
            this.labelControl29.TabIndex = 75;
            this.labelControl29.Text = "清单编号";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl30.Location = new System.Drawing.Point(41, 47);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(77, 24);
            this.labelControl30.TabIndex = 73;
            this.labelControl30.Text = "袋号(F9)";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Location = new System.Drawing.Point(9, 9);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(117, 24);
            this.labelControl31.TabIndex = 72;
            this.labelControl31.Text = "扫描时间(F5)";
            // 
            // labelControl85
            // 
            this.labelControl85.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl85.Location = new System.Drawing.Point(305, 47);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(117, 24);
            this.labelControl85.TabIndex = 73;
            this.labelControl85.Text = "扫描单号(F7)";
            // 
            // labelControl86
            // 
            this.labelControl86.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl86.Location = new System.Drawing.Point(54, 86);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(60, 24);
            this.labelControl86.TabIndex = 71;
            this.labelControl86.Text = "车牌号";
            // 
            // labelControl87
            // 
            this.labelControl87.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl87.Location = new System.Drawing.Point(399, 9);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(117, 24);
            this.labelControl87.TabIndex = 70;
            this.labelControl87.Text = "快件类型(F6)";
            // 
            // ube_UnPackBag_PRE_OR_NEXT_STATION
            // 
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.Config = null;
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(707, 43);
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.Name = "ube_UnPackBag_PRE_OR_NEXT_STATION";
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.Properties.Appearance.Options.UseFont = true;
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.Result = null;
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 30);
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.TabIndex = 1;
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.ube_UnPackBag_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl88
            // 
            this.labelControl88.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl88.Location = new System.Drawing.Point(608, 47);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(117, 24);
            this.labelControl88.TabIndex = 55;
            this.labelControl88.Text = "上一网点(F8)";
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.gc_BagBillDetail);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl12.Location = new System.Drawing.Point(0, 0);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(190, 377);
            this.panelControl12.TabIndex = 17;
            // 
            // gc_BagBillDetail
            // 
            this.gc_BagBillDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_BagBillDetail.Location = new System.Drawing.Point(2, 2);
            this.gc_BagBillDetail.MainView = this.gv_BagBillDetail;
            this.gc_BagBillDetail.Name = "gc_BagBillDetail";
            this.gc_BagBillDetail.Size = new System.Drawing.Size(186, 373);
            this.gc_BagBillDetail.TabIndex = 67;
            this.gc_BagBillDetail.TabStop = false;
            this.gc_BagBillDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_BagBillDetail});
            // 
            // gv_BagBillDetail
            // 
            this.gv_BagBillDetail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_BagBillDetail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BagBillDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_BagBillDetail.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_BagBillDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_BagBillDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BagBillDetail.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_BagBillDetail.Appearance.Row.Options.UseFont = true;
            this.gv_BagBillDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE1});
            this.gv_BagBillDetail.GridControl = this.gc_BagBillDetail;
            this.gv_BagBillDetail.Name = "gv_BagBillDetail";
            this.gv_BagBillDetail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_BagBillDetail.OptionsBehavior.Editable = false;
            this.gv_BagBillDetail.OptionsSelection.MultiSelect = true;
            this.gv_BagBillDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_BagBillDetail.OptionsView.ShowFooter = true;
            this.gv_BagBillDetail.OptionsView.ShowGroupPanel = false;
            this.gv_BagBillDetail.OptionsView.ShowIndicator = false;
            // 
            // BILL_CODE1
            // 
            this.BILL_CODE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BILL_CODE1.Caption = "袋内明细";
            this.BILL_CODE1.FieldName = "BILL_CODE";
            this.BILL_CODE1.Name = "BILL_CODE1";
            this.BILL_CODE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "记录数:{0}")});
            this.BILL_CODE1.Visible = true;
            this.BILL_CODE1.VisibleIndex = 0;
            // 
            // 疑难件扫描
            // 
            this.疑难件扫描.Controls.Add(this.gc_Difficult);
            this.疑难件扫描.Controls.Add(this.panelControl13);
            this.疑难件扫描.Name = "疑难件扫描";
            this.疑难件扫描.PageVisible = false;
            this.疑难件扫描.Size = new System.Drawing.Size(1342, 377);
            this.疑难件扫描.Text = "疑难件";
            // 
            // gc_Difficult
            // 
            this.gc_Difficult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Difficult.Location = new System.Drawing.Point(0, 80);
            this.gc_Difficult.MainView = this.gv_Difficult;
            this.gc_Difficult.Name = "gc_Difficult";
            this.gc_Difficult.Size = new System.Drawing.Size(1342, 297);
            this.gc_Difficult.TabIndex = 27;
            this.gc_Difficult.TabStop = false;
            this.gc_Difficult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Difficult});
            // 
            // gv_Difficult
            // 
            this.gv_Difficult.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Difficult.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_Difficult.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Difficult.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Difficult.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Difficult.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_Difficult.Appearance.HeaderPanel.Options.UseTextOptions = true;
        }
    }
}
