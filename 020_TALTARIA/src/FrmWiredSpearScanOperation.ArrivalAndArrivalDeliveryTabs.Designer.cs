namespace TALTARIA
{
	public partial class FrmWiredSpearScanOperation
	{
		private void InitializeComponentPart4()
		{
				this.gc_ComeScan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ComeScan});
				this.gv_ComeScan.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
				this.gv_ComeScan.Appearance.FooterPanel.Options.UseFont = true;
				this.gv_ComeScan.Appearance.FooterPanel.Options.UseTextOptions = true;
				this.gv_ComeScan.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.gv_ComeScan.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
				this.gv_ComeScan.Appearance.HeaderPanel.Options.UseFont = true;
				this.gv_ComeScan.Appearance.HeaderPanel.Options.UseTextOptions = true;
				this.gv_ComeScan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.gv_ComeScan.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
				this.gv_ComeScan.Appearance.Row.Options.UseFont = true;
				this.gv_ComeScan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.COME_BILL_CODE,
            this.COME_SCAN_DATE,
            this.COME_SCAN_TYPE,
            this.COME_PRE_OR_NEXT_STATION,
            this.COME_DISPATCH_OR_SEND_MAN,
            this.COME_OWNER_BAG_NO,
            this.COME_FAST_TYPE,
            this.COME_TRUCK_NUM,
            this.COME_SCAN_SITE,
            this.COME_SCAN_MAN,
            this.COME_REMARK});
				this.gv_ComeScan.GridControl = this.gc_ComeScan;
				this.gv_ComeScan.Name = "gv_ComeScan";
				this.gv_ComeScan.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
				this.gv_ComeScan.OptionsBehavior.Editable = false;
				this.gv_ComeScan.OptionsCustomization.AllowQuickHideColumns = false;
				this.gv_ComeScan.OptionsSelection.MultiSelect = true;
				this.gv_ComeScan.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
				this.gv_ComeScan.OptionsView.ColumnAutoWidth = false;
				this.gv_ComeScan.OptionsView.ShowFooter = true;
				this.gv_ComeScan.OptionsView.ShowGroupPanel = false;
				this.COME_BILL_CODE.Caption = "扫描单号";
				this.COME_BILL_CODE.FieldName = "BILL_CODE";
				this.COME_BILL_CODE.Name = "COME_BILL_CODE";
				this.COME_BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
				this.COME_BILL_CODE.Visible = true;
				this.COME_BILL_CODE.VisibleIndex = 0;
				this.COME_BILL_CODE.Width = 130;
				this.COME_SCAN_DATE.Caption = "扫描时间";
				this.COME_SCAN_DATE.FieldName = "SCAN_DATE";
				this.COME_SCAN_DATE.Name = "COME_SCAN_DATE";
				this.COME_SCAN_DATE.Visible = true;
				this.COME_SCAN_DATE.VisibleIndex = 1;
				this.COME_SCAN_DATE.Width = 127;
				this.COME_SCAN_TYPE.Caption = "扫描类型";
				this.COME_SCAN_TYPE.FieldName = "SCAN_TYPE";
				this.COME_SCAN_TYPE.Name = "COME_SCAN_TYPE";
				this.COME_SCAN_TYPE.Visible = true;
				this.COME_SCAN_TYPE.VisibleIndex = 2;
				this.COME_SCAN_TYPE.Width = 78;
				this.COME_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
				this.COME_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
				this.COME_PRE_OR_NEXT_STATION.Name = "COME_PRE_OR_NEXT_STATION";
				this.COME_PRE_OR_NEXT_STATION.Visible = true;
				this.COME_PRE_OR_NEXT_STATION.VisibleIndex = 3;
				this.COME_PRE_OR_NEXT_STATION.Width = 116;
				this.COME_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
				this.COME_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
				this.COME_DISPATCH_OR_SEND_MAN.Name = "COME_DISPATCH_OR_SEND_MAN";
				this.COME_DISPATCH_OR_SEND_MAN.Visible = true;
				this.COME_DISPATCH_OR_SEND_MAN.VisibleIndex = 4;
				this.COME_DISPATCH_OR_SEND_MAN.Width = 102;
				this.COME_OWNER_BAG_NO.Caption = "主单号/袋号";
				this.COME_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
				this.COME_OWNER_BAG_NO.Name = "COME_OWNER_BAG_NO";
				this.COME_OWNER_BAG_NO.Visible = true;
				this.COME_OWNER_BAG_NO.VisibleIndex = 6;
				this.COME_OWNER_BAG_NO.Width = 121;
				this.COME_FAST_TYPE.Caption = "快件类型";
				this.COME_FAST_TYPE.FieldName = "FAST_TYPE";
				this.COME_FAST_TYPE.Name = "COME_FAST_TYPE";
				this.COME_FAST_TYPE.Visible = true;
				this.COME_FAST_TYPE.VisibleIndex = 5;
				this.COME_FAST_TYPE.Width = 82;
				this.COME_TRUCK_NUM.Caption = "车牌号";
				this.COME_TRUCK_NUM.FieldName = "TRUCK_NUM";
				this.COME_TRUCK_NUM.Name = "COME_TRUCK_NUM";
				this.COME_TRUCK_NUM.Visible = true;
				this.COME_TRUCK_NUM.VisibleIndex = 7;
				this.COME_TRUCK_NUM.Width = 101;
				this.COME_SCAN_SITE.Caption = "扫描网点";
				this.COME_SCAN_SITE.FieldName = "SCAN_SITE";
				this.COME_SCAN_SITE.Name = "COME_SCAN_SITE";
				this.COME_SCAN_SITE.Visible = true;
				this.COME_SCAN_SITE.VisibleIndex = 8;
				this.COME_SCAN_SITE.Width = 98;
				this.COME_SCAN_MAN.Caption = "扫描员工";
				this.COME_SCAN_MAN.FieldName = "SCAN_MAN";
				this.COME_SCAN_MAN.Name = "COME_SCAN_MAN";
				this.COME_SCAN_MAN.Visible = true;
				this.COME_SCAN_MAN.VisibleIndex = 9;
				this.COME_REMARK.Caption = "备注";
				this.COME_REMARK.FieldName = "REMARK";
				this.COME_REMARK.Name = "COME_REMARK";
				this.COME_REMARK.Visible = true;
				this.COME_REMARK.VisibleIndex = 10;
				this.panelControl6.Controls.Add(this.cbo_COME_FAST_TYPE);
				this.panelControl6.Controls.Add(this.de_COME_SCAN_DATE);
				this.panelControl6.Controls.Add(this.ck_COME_uptDate);
				this.panelControl6.Controls.Add(this.txt_COME_BILLCODE);
				this.panelControl6.Controls.Add(this.ck_ComeForecast);
				this.panelControl6.Controls.Add(this.txt_COME_REMARK);
				this.panelControl6.Controls.Add(this.txt_COME_LISTING_CODE);
				this.panelControl6.Controls.Add(this.ube_COME_TRUCK_NUM);
				this.panelControl6.Controls.Add(this.labelControl8);
				this.panelControl6.Controls.Add(this.labelControl19);
				this.panelControl6.Controls.Add(this.labelControl20);
				this.panelControl6.Controls.Add(this.labelControl39);
				this.panelControl6.Controls.Add(this.labelControl77);
				this.panelControl6.Controls.Add(this.labelControl78);
				this.panelControl6.Controls.Add(this.ube_COME_PRE_OR_NEXT_STATION);
				this.panelControl6.Controls.Add(this.labelControl79);
				this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
				this.panelControl6.Location = new System.Drawing.Point(190, 0);
				this.panelControl6.Name = "panelControl6";
				this.panelControl6.Size = new System.Drawing.Size(1152, 114);
				this.panelControl6.TabIndex = 23;
				//
				// cbo_COME_FAST_TYPE
				//
				this.cbo_COME_FAST_TYPE.EditValue = "汽运";
				this.cbo_COME_FAST_TYPE.Location = new System.Drawing.Point(501, 5);
				this.cbo_COME_FAST_TYPE.Name = "cbo_COME_FAST_TYPE";
				this.cbo_COME_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.cbo_COME_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
				this.cbo_COME_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.cbo_COME_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
				this.cbo_COME_FAST_TYPE.TabIndex = 78;
				this.cbo_COME_FAST_TYPE.Tag = "REC_FAST_TYPE";
				this.cbo_COME_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// de_COME_SCAN_DATE
				//
				this.de_COME_SCAN_DATE.EditValue = null;
				this.de_COME_SCAN_DATE.EnterMoveNextControl = true;
				this.de_COME_SCAN_DATE.Location = new System.Drawing.Point(108, 5);
				this.de_COME_SCAN_DATE.Name = "de_COME_SCAN_DATE";
				this.de_COME_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.de_COME_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
				this.de_COME_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.de_COME_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.de_COME_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
				this.de_COME_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
				this.de_COME_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
				this.de_COME_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
				this.de_COME_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
				this.de_COME_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
				this.de_COME_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
				this.de_COME_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
				this.de_COME_SCAN_DATE.TabIndex = 5;
				this.de_COME_SCAN_DATE.Tag = "SCAN_DATE";
				this.de_COME_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// ck_COME_uptDate
				//
				this.ck_COME_uptDate.EditValue = true;
				this.ck_COME_uptDate.Enabled = false;
				this.ck_COME_uptDate.Location = new System.Drawing.Point(302, 7);
				this.ck_COME_uptDate.Name = "ck_COME_uptDate";
				this.ck_COME_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.ck_COME_uptDate.Properties.Appearance.Options.UseFont = true;
				this.ck_COME_uptDate.Properties.Caption = "自动更新";
				this.ck_COME_uptDate.Size = new System.Drawing.Size(86, 28);
				this.ck_COME_uptDate.TabIndex = 6;
				this.ck_COME_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// txt_COME_BILLCODE
				//
				this.txt_COME_BILLCODE.EditValue = "";
				this.txt_COME_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
				this.txt_COME_BILLCODE.Location = new System.Drawing.Point(108, 37);
				this.txt_COME_BILLCODE.Name = "txt_COME_BILLCODE";
				this.txt_COME_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
				this.txt_COME_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
				this.txt_COME_BILLCODE.Properties.Appearance.Options.UseFont = true;
				this.txt_COME_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
				this.txt_COME_BILLCODE.Properties.AutoHeight = false;
				this.txt_COME_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
				this.txt_COME_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
				this.txt_COME_BILLCODE.Size = new System.Drawing.Size(280, 40);
				this.txt_COME_BILLCODE.TabIndex = 0;
				this.txt_COME_BILLCODE.Tag = "BILL_CODE";
				this.txt_COME_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_COME_BILLCODE_KeyDown);
				//
				// ck_ComeForecast
				//
				this.ck_ComeForecast.AutoSize = true;
				this.ck_ComeForecast.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.ck_ComeForecast.Location = new System.Drawing.Point(108, 85);
				this.ck_ComeForecast.Name = "ck_ComeForecast";
				this.ck_ComeForecast.Size = new System.Drawing.Size(112, 28);
				this.ck_ComeForecast.TabIndex = 3;
				this.ck_ComeForecast.Text = "对比预报";
				this.ck_ComeForecast.UseVisualStyleBackColor = true;
				this.ck_ComeForecast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// txt_COME_REMARK
				//
				this.txt_COME_REMARK.Location = new System.Drawing.Point(717, 44);
				this.txt_COME_REMARK.Name = "txt_COME_REMARK";
				this.txt_COME_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.txt_COME_REMARK.Properties.Appearance.Options.UseFont = true;
				this.txt_COME_REMARK.Size = new System.Drawing.Size(136, 30);
				this.txt_COME_REMARK.TabIndex = 2;
				this.txt_COME_REMARK.Tag = "REMARK";
				this.txt_COME_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// txt_COME_LISTING_CODE
				//
				this.txt_COME_LISTING_CODE.Enabled = false;
				this.txt_COME_LISTING_CODE.Location = new System.Drawing.Point(717, 5);
				this.txt_COME_LISTING_CODE.Name = "txt_COME_LISTING_CODE";
				this.txt_COME_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
				this.txt_COME_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.txt_COME_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
				this.txt_COME_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
				this.txt_COME_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
				this.txt_COME_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
				this.txt_COME_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
				this.txt_COME_LISTING_CODE.TabIndex = 8;
				this.txt_COME_LISTING_CODE.Tag = "LISTING_CODE";
				this.txt_COME_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// ube_COME_TRUCK_NUM
				//
				this.ube_COME_TRUCK_NUM.Config = null;
				this.ube_COME_TRUCK_NUM.ConnectTxt = null;
				this.ube_COME_TRUCK_NUM.Location = new System.Drawing.Point(292, 83);
				this.ube_COME_TRUCK_NUM.Name = "ube_COME_TRUCK_NUM";
				this.ube_COME_TRUCK_NUM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.ube_COME_TRUCK_NUM.Properties.Appearance.Options.UseFont = true;
				this.ube_COME_TRUCK_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
				this.ube_COME_TRUCK_NUM.Result = null;
				this.ube_COME_TRUCK_NUM.Searchcolumn = null;
				this.ube_COME_TRUCK_NUM.Showtextcolumn = null;
				this.ube_COME_TRUCK_NUM.Size = new System.Drawing.Size(140, 30);
				this.ube_COME_TRUCK_NUM.SourceData = null;
				this.ube_COME_TRUCK_NUM.TabIndex = 4;
				this.ube_COME_TRUCK_NUM.Tag = "TRUCK_NUM";
				this.ube_COME_TRUCK_NUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// labelControl8
				//
				this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.labelControl8.Location = new System.Drawing.Point(679, 48);
				this.labelControl8.Name = "labelControl8";
				this.labelControl8.Size = new System.Drawing.Size(40, 24);
				this.labelControl8.TabIndex = 74;
				this.labelControl8.Text = "备注";
				//
				// labelControl19
				//
				this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.labelControl19.Location = new System.Drawing.Point(647, 9);
				this.labelControl19.Name = "labelControl19";
				this.labelControl19.Size = new System.Drawing.Size(80, 24);
				this.labelControl19.TabIndex = 75;
				this.labelControl19.Text = "清单编号";
				//
				// labelControl20
				//
				this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.labelControl20.Location = new System.Drawing.Point(9, 9);
				this.labelControl20.Name = "labelControl20";
				this.labelControl20.Size = new System.Drawing.Size(117, 24);
				this.labelControl20.TabIndex = 72;
				this.labelControl20.Text = "扫描时间(F5)";
				//
				// labelControl39
				//
				this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.labelControl39.Location = new System.Drawing.Point(9, 48);
				this.labelControl39.Name = "labelControl39";
				this.labelControl39.Size = new System.Drawing.Size(117, 24);
				this.labelControl39.TabIndex = 73;
				this.labelControl39.Text = "扫描单号(F7)";
				//
				// labelControl77
				//
				this.labelControl77.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.labelControl77.Location = new System.Drawing.Point(206, 87);
				this.labelControl77.Name = "labelControl77";
				this.labelControl77.Size = new System.Drawing.Size(97, 24);
				this.labelControl77.TabIndex = 71;
				this.labelControl77.Text = "车牌号(F9)";
				//
				// labelControl78
				//
				this.labelControl78.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.labelControl78.Location = new System.Drawing.Point(399, 9);
				this.labelControl78.Name = "labelControl78";
				this.labelControl78.Size = new System.Drawing.Size(117, 24);
				this.labelControl78.TabIndex = 70;
				this.labelControl78.Text = "快件类型(F6)";
				//
				// ube_COME_PRE_OR_NEXT_STATION
				//
				this.ube_COME_PRE_OR_NEXT_STATION.Config = null;
				this.ube_COME_PRE_OR_NEXT_STATION.ConnectTxt = null;
				this.ube_COME_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(501, 44);
				this.ube_COME_PRE_OR_NEXT_STATION.Name = "ube_COME_PRE_OR_NEXT_STATION";
				this.ube_COME_PRE_OR_NEXT_STATION.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.ube_COME_PRE_OR_NEXT_STATION.Properties.Appearance.Options.UseFont = true;
				this.ube_COME_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
				this.ube_COME_PRE_OR_NEXT_STATION.Result = null;
				this.ube_COME_PRE_OR_NEXT_STATION.Searchcolumn = null;
				this.ube_COME_PRE_OR_NEXT_STATION.Showtextcolumn = null;
				this.ube_COME_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 30);
				this.ube_COME_PRE_OR_NEXT_STATION.SourceData = null;
				this.ube_COME_PRE_OR_NEXT_STATION.TabIndex = 1;
				this.ube_COME_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
				this.ube_COME_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// labelControl79
				//
				this.labelControl79.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.labelControl79.Location = new System.Drawing.Point(399, 48);
				this.labelControl79.Name = "labelControl79";
				this.labelControl79.Size = new System.Drawing.Size(117, 24);
				this.labelControl79.TabIndex = 55;
				this.labelControl79.Text = "上一网点(F8)";
				//
				// panelControl7
				//
				this.panelControl7.Controls.Add(this.panelControl27);
				this.panelControl7.Controls.Add(this.panelControl26);
				this.panelControl7.Controls.Add(this.panelControl25);
				this.panelControl7.Controls.Add(this.panelControl24);
				this.panelControl7.Dock = System.Windows.Forms.DockStyle.Left;
				this.panelControl7.Location = new System.Drawing.Point(0, 0);
				this.panelControl7.Name = "panelControl7";
				this.panelControl7.Size = new System.Drawing.Size(190, 377);
				this.panelControl7.TabIndex = 15;
				//
				// panelControl27
				//
				this.panelControl27.Controls.Add(this.txt_ComeText);
				this.panelControl27.Dock = System.Windows.Forms.DockStyle.Fill;
				this.panelControl27.Location = new System.Drawing.Point(2, 277);
				this.panelControl27.Name = "panelControl27";
				this.panelControl27.Size = new System.Drawing.Size(186, 98);
				this.panelControl27.TabIndex = 66;
				//
				// txt_ComeText
				//
				this.txt_ComeText.Dock = System.Windows.Forms.DockStyle.Fill;
				this.txt_ComeText.Enabled = false;
				this.txt_ComeText.Location = new System.Drawing.Point(2, 2);
				this.txt_ComeText.Name = "txt_ComeText";
				this.txt_ComeText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
				this.txt_ComeText.Properties.Appearance.Options.UseFont = true;
				this.txt_ComeText.Size = new System.Drawing.Size(182, 94);
				this.txt_ComeText.TabIndex = 63;
				this.txt_ComeText.TabStop = false;
				this.txt_ComeText.UseOptimizedRendering = true;
				//
				// panelControl26
				//
				this.panelControl26.Controls.Add(this.labelControl15);
				this.panelControl26.Dock = System.Windows.Forms.DockStyle.Top;
				this.panelControl26.Location = new System.Drawing.Point(2, 251);
				this.panelControl26.Name = "panelControl26";
				this.panelControl26.Size = new System.Drawing.Size(186, 26);
				this.panelControl26.TabIndex = 67;
				//
				// panelControl25
				//
				this.panelControl25.Controls.Add(this.gc_Come);
				this.panelControl25.Dock = System.Windows.Forms.DockStyle.Top;
				this.panelControl25.Location = new System.Drawing.Point(2, 42);
				this.panelControl25.Name = "panelControl25";
				this.panelControl25.Size = new System.Drawing.Size(186, 209);
				this.panelControl25.TabIndex = 83;
				//
				// gc_Come
				//
				this.gc_Come.Dock = System.Windows.Forms.DockStyle.Fill;
				this.gc_Come.Location = new System.Drawing.Point(2, 2);
				this.gc_Come.MainView = this.gv_Come;
				this.gc_Come.Name = "gc_Come";
				this.gc_Come.Size = new System.Drawing.Size(182, 205);
				this.gc_Come.TabIndex = 68;
				this.gc_Come.TabStop = false;
				this.gc_Come.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Come});
				//
				// gv_Come
				//
				this.gv_Come.Appearance.FooterPanel.Options.UseTextOptions = true;
				this.gv_Come.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.gv_Come.Appearance.HeaderPanel.Options.UseTextOptions = true;
				this.gv_Come.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.gv_Come.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
				this.gv_Come.Appearance.Row.Options.UseFont = true;
				this.gv_Come.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODECome1});
				this.gv_Come.GridControl = this.gc_Come;
				this.gv_Come.Name = "gv_Come";
				this.gv_Come.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
				this.gv_Come.OptionsBehavior.Editable = false;
				this.gv_Come.OptionsCustomization.AllowQuickHideColumns = false;
				this.gv_Come.OptionsSelection.MultiSelect = true;
				this.gv_Come.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
				this.gv_Come.OptionsView.ColumnAutoWidth = false;
				this.gv_Come.OptionsView.ShowColumnHeaders = false;
				this.gv_Come.OptionsView.ShowFooter = true;
				this.gv_Come.OptionsView.ShowGroupPanel = false;
				this.gv_Come.OptionsView.ShowIndicator = false;
				this.gv_Come.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Come_RowClick);
				this.BILL_CODECome1.Caption = "运单编号";
				this.BILL_CODECome1.FieldName = "BILL_CODE";
				this.BILL_CODECome1.Name = "BILL_CODECome1";
				this.BILL_CODECome1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "记录数：{0}")});
				this.BILL_CODECome1.Visible = true;
				this.BILL_CODECome1.VisibleIndex = 0;
				this.BILL_CODECome1.Width = 200;
				//
				// panelControl24
				//
				this.panelControl24.Controls.Add(this.cb_ComeAging);
				this.panelControl24.Controls.Add(this.sb_ComeForecast);
				this.panelControl24.Controls.Add(this.labelControl16);
				this.panelControl24.Dock = System.Windows.Forms.DockStyle.Top;
				this.panelControl24.Location = new System.Drawing.Point(2, 2);
				this.panelControl24.Name = "panelControl24";
				this.panelControl24.Size = new System.Drawing.Size(186, 40);
				this.panelControl24.TabIndex = 0;
				//
				// cb_ComeAging
				//
				this.cb_ComeAging.EditValue = "12";
				this.cb_ComeAging.Location = new System.Drawing.Point(50, 6);
				this.cb_ComeAging.Name = "cb_ComeAging";
				this.cb_ComeAging.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
				this.cb_ComeAging.Properties.Appearance.Options.UseFont = true;
				this.cb_ComeAging.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.cb_ComeAging.Properties.Items.AddRange(new object[] {
            "6",
            "12",
            "18",
            "24",
            "36",
            "48"});
				this.cb_ComeAging.Size = new System.Drawing.Size(63, 30);
				this.cb_ComeAging.TabIndex = 1;
				//
				// sb_ComeForecast
				//
				this.sb_ComeForecast.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
				this.sb_ComeForecast.Appearance.Options.UseFont = true;
				this.sb_ComeForecast.Location = new System.Drawing.Point(118, 7);
				this.sb_ComeForecast.Name = "sb_ComeForecast";
				this.sb_ComeForecast.Size = new System.Drawing.Size(57, 26);
				this.sb_ComeForecast.TabIndex = 79;
				this.sb_ComeForecast.TabStop = false;
				this.sb_ComeForecast.Text = "预报";
				this.sb_ComeForecast.Click += new System.EventHandler(this.sb_ComeForecast_Click);
				//
				// labelControl16
				//
				this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
				this.labelControl16.Location = new System.Drawing.Point(12, 9);
				this.labelControl16.Name = "labelControl16";
				this.labelControl16.Size = new System.Drawing.Size(40, 24);
				this.labelControl16.TabIndex = 78;
				this.labelControl16.Text = "时效";
				//
				// 到件加派件扫描
				//
				this.到件加派件扫描.Controls.Add(this.gc_Come_Disp);
				this.到件加派件扫描.Controls.Add(this.panelControl20);
				this.到件加派件扫描.Name = "到件加派件扫描";
				this.到件加派件扫描.Size = new System.Drawing.Size(1342, 377);
				this.到件加派件扫描.Text = "到件+派件";
				//
				// gc_Come_Disp
				//
				this.gc_Come_Disp.Dock = System.Windows.Forms.DockStyle.Fill;
				this.gc_Come_Disp.Location = new System.Drawing.Point(0, 80);
				this.gc_Come_Disp.MainView = this.gv_Come_Disp;
				this.gc_Come_Disp.Name = "gc_Come_Disp";
				this.gc_Come_Disp.Size = new System.Drawing.Size(1342, 297);
				this.gc_Come_Disp.TabIndex = 21;
				this.gc_Come_Disp.TabStop = false;
				this.gc_Come_Disp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Come_Disp});
				//
				// gv_Come_Disp
				//
				this.gv_Come_Disp.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
				this.gv_Come_Disp.Appearance.FooterPanel.Options.UseFont = true;
				this.gv_Come_Disp.Appearance.FooterPanel.Options.UseTextOptions = true;
				this.gv_Come_Disp.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.gv_Come_Disp.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
				this.gv_Come_Disp.Appearance.HeaderPanel.Options.UseFont = true;
				this.gv_Come_Disp.Appearance.HeaderPanel.Options.UseTextOptions = true;
				this.gv_Come_Disp.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.gv_Come_Disp.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
				this.gv_Come_Disp.Appearance.Row.Options.UseFont = true;
				this.gv_Come_Disp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.COME_DISP_BILL_CODE,
            this.COME_DISP_SCAN_DATE,
            this.COME_DISP_SCAN_TYPE,
            this.COME_DISP_PRE_OR_NEXT_STATION,
            this.COME_DISP_DISPATCH_OR_SEND_MAN,
            this.COME_DISP_OWNER_BAG_NO,
            this.COME_DISP_FAST_TYPE,
            this.COME_DISP_REMARK,
            this.COME_DISP_SCAN_SITE,
            this.COME_DISP_SCAN_MAN});
				this.gv_Come_Disp.GridControl = this.gc_Come_Disp;
				this.gv_Come_Disp.Name = "gv_Come_Disp";
				this.gv_Come_Disp.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
				this.gv_Come_Disp.OptionsBehavior.Editable = false;
				this.gv_Come_Disp.OptionsCustomization.AllowQuickHideColumns = false;
				this.gv_Come_Disp.OptionsSelection.MultiSelect = true;
				this.gv_Come_Disp.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
				this.gv_Come_Disp.OptionsView.ColumnAutoWidth = false;
				this.gv_Come_Disp.OptionsView.ShowFooter = true;
				this.gv_Come_Disp.OptionsView.ShowGroupPanel = false;
				this.COME_DISP_BILL_CODE.Caption = "扫描单号";
				this.COME_DISP_BILL_CODE.FieldName = "BILL_CODE";
				this.COME_DISP_BILL_CODE.Name = "COME_DISP_BILL_CODE";
				this.COME_DISP_BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
				this.COME_DISP_BILL_CODE.Visible = true;
				this.COME_DISP_BILL_CODE.VisibleIndex = 0;
				this.COME_DISP_BILL_CODE.Width = 130;
				this.COME_DISP_SCAN_DATE.Caption = "扫描时间";
				this.COME_DISP_SCAN_DATE.FieldName = "SCAN_DATE";
				this.COME_DISP_SCAN_DATE.Name = "COME_DISP_SCAN_DATE";
				this.COME_DISP_SCAN_DATE.Visible = true;
				this.COME_DISP_SCAN_DATE.VisibleIndex = 1;
				this.COME_DISP_SCAN_DATE.Width = 127;
				this.COME_DISP_SCAN_TYPE.Caption = "扫描类型";
				this.COME_DISP_SCAN_TYPE.FieldName = "SCAN_TYPE";
				this.COME_DISP_SCAN_TYPE.Name = "COME_DISP_SCAN_TYPE";
				this.COME_DISP_SCAN_TYPE.Visible = true;
				this.COME_DISP_SCAN_TYPE.VisibleIndex = 2;
				this.COME_DISP_SCAN_TYPE.Width = 78;
				this.COME_DISP_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
				this.COME_DISP_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
				this.COME_DISP_PRE_OR_NEXT_STATION.Name = "COME_DISP_PRE_OR_NEXT_STATION";
				this.COME_DISP_PRE_OR_NEXT_STATION.Visible = true;
				this.COME_DISP_PRE_OR_NEXT_STATION.VisibleIndex = 3;
				this.COME_DISP_PRE_OR_NEXT_STATION.Width = 116;
				this.COME_DISP_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
				this.COME_DISP_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
				this.COME_DISP_DISPATCH_OR_SEND_MAN.Name = "COME_DISP_DISPATCH_OR_SEND_MAN";
				this.COME_DISP_DISPATCH_OR_SEND_MAN.Visible = true;
				this.COME_DISP_DISPATCH_OR_SEND_MAN.VisibleIndex = 4;
				this.COME_DISP_DISPATCH_OR_SEND_MAN.Width = 102;
				this.COME_DISP_OWNER_BAG_NO.Caption = "主单号/袋号";
				this.COME_DISP_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
				this.COME_DISP_OWNER_BAG_NO.Name = "COME_DISP_OWNER_BAG_NO";
				this.COME_DISP_OWNER_BAG_NO.Visible = true;
				this.COME_DISP_OWNER_BAG_NO.VisibleIndex = 6;
				this.COME_DISP_OWNER_BAG_NO.Width = 121;
				this.COME_DISP_FAST_TYPE.Caption = "快件类型";
				this.COME_DISP_FAST_TYPE.FieldName = "FAST_TYPE";
				this.COME_DISP_FAST_TYPE.Name = "COME_DISP_FAST_TYPE";
				this.COME_DISP_FAST_TYPE.Visible = true;
				this.COME_DISP_FAST_TYPE.VisibleIndex = 5;
				this.COME_DISP_FAST_TYPE.Width = 82;
				this.COME_DISP_REMARK.Caption = "备注";
				this.COME_DISP_REMARK.FieldName = "REMARK";
				this.COME_DISP_REMARK.Name = "COME_DISP_REMARK";
				this.COME_DISP_REMARK.Visible = true;
				this.COME_DISP_REMARK.VisibleIndex = 7;
				this.COME_DISP_REMARK.Width = 101;
				this.COME_DISP_SCAN_SITE.Caption = "扫描网点";
				this.COME_DISP_SCAN_SITE.FieldName = "SCAN_SITE";
				this.COME_DISP_SCAN_SITE.Name = "COME_DISP_SCAN_SITE";
				this.COME_DISP_SCAN_SITE.Visible = true;
				this.COME_DISP_SCAN_SITE.VisibleIndex = 8;
				this.COME_DISP_SCAN_SITE.Width = 98;
				this.COME_DISP_SCAN_MAN.Caption = "扫描员工";
				this.COME_DISP_SCAN_MAN.FieldName = "SCAN_MAN";
				this.COME_DISP_SCAN_MAN.Name = "COME_DISP_SCAN_MAN";
				this.COME_DISP_SCAN_MAN.Visible = true;
				this.COME_DISP_SCAN_MAN.VisibleIndex = 9;
				//
				// panelControl20
				//
				this.panelControl20.Controls.Add(this.cbo_COME_DISP_FAST_TYPE);
				this.panelControl20.Controls.Add(this.de_COME_DISP_SCAN_DATE);
				this.panelControl20.Controls.Add(this.ube_COME_DISP_DISPATCH_OR_SEND_MAN);
				this.panelControl20.Controls.Add(this.ck_COME_DISP_uptDate);
				this.panelControl20.Controls.Add(this.ck_COME_DISP_DISPATCH_OR_SEND_MAN);
				this.panelControl20.Controls.Add(this.txt_COME_DISP_BILLCODE);
				this.panelControl20.Controls.Add(this.txt_COME_DISP_REMARK);
				this.panelControl20.Controls.Add(this.txt_COME_DISP_LISTING_CODE);
				this.panelControl20.Controls.Add(this.labelControl42);
				this.panelControl20.Controls.Add(this.labelControl43);
				this.panelControl20.Controls.Add(this.labelControl44);
				this.panelControl20.Controls.Add(this.labelControl45);
				this.panelControl20.Controls.Add(this.labelControl46);
				this.panelControl20.Controls.Add(this.ube_COME_DISP_PRE_OR_NEXT_STATION);
				this.panelControl20.Controls.Add(this.labelControl47);
				this.panelControl20.Dock = System.Windows.Forms.DockStyle.Top;
				this.panelControl20.Location = new System.Drawing.Point(0, 0);
				this.panelControl20.Name = "panelControl20";
				this.panelControl20.Size = new System.Drawing.Size(1342, 80);
				this.panelControl20.TabIndex = 22;
				//
				// cbo_COME_DISP_FAST_TYPE
				//
				this.cbo_COME_DISP_FAST_TYPE.EditValue = "汽运";
				this.cbo_COME_DISP_FAST_TYPE.Location = new System.Drawing.Point(501, 4);
				this.cbo_COME_DISP_FAST_TYPE.Name = "cbo_COME_DISP_FAST_TYPE";
				this.cbo_COME_DISP_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.cbo_COME_DISP_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
				this.cbo_COME_DISP_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.cbo_COME_DISP_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
				this.cbo_COME_DISP_FAST_TYPE.TabIndex = 79;
				this.cbo_COME_DISP_FAST_TYPE.Tag = "REC_FAST_TYPE";
				this.cbo_COME_DISP_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// de_COME_DISP_SCAN_DATE
				//
				this.de_COME_DISP_SCAN_DATE.EditValue = null;
				this.de_COME_DISP_SCAN_DATE.EnterMoveNextControl = true;
				this.de_COME_DISP_SCAN_DATE.Location = new System.Drawing.Point(108, 4);
				this.de_COME_DISP_SCAN_DATE.Name = "de_COME_DISP_SCAN_DATE";
				this.de_COME_DISP_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.de_COME_DISP_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
				this.de_COME_DISP_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.de_COME_DISP_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.de_COME_DISP_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
				this.de_COME_DISP_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
				this.de_COME_DISP_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
				this.de_COME_DISP_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
				this.de_COME_DISP_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
				this.de_COME_DISP_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
				this.de_COME_DISP_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
				this.de_COME_DISP_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
				this.de_COME_DISP_SCAN_DATE.TabIndex = 5;
				this.de_COME_DISP_SCAN_DATE.Tag = "SCAN_DATE";
				this.de_COME_DISP_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// ube_COME_DISP_DISPATCH_OR_SEND_MAN
				//
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.Config = null;
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.ConnectTxt = null;
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point(757, 42);
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.Name = "ube_COME_DISP_DISPATCH_OR_SEND_MAN";
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.Properties.Appearance.Options.UseFont = true;
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.Result = null;
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.Searchcolumn = null;
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.Showtextcolumn = null;
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.Size = new System.Drawing.Size(140, 30);
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.SourceData = null;
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.TabIndex = 4;
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.Tag = "DISPATCH_OR_SEND_MAN";
				this.ube_COME_DISP_DISPATCH_OR_SEND_MAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// ck_COME_DISP_uptDate
				//
				this.ck_COME_DISP_uptDate.EditValue = true;
				this.ck_COME_DISP_uptDate.Enabled = false;
				this.ck_COME_DISP_uptDate.Location = new System.Drawing.Point(302, 6);
				this.ck_COME_DISP_uptDate.Name = "ck_COME_DISP_uptDate";
				this.ck_COME_DISP_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.ck_COME_DISP_uptDate.Properties.Appearance.Options.UseFont = true;
				this.ck_COME_DISP_uptDate.Properties.Caption = "自动更新";
				this.ck_COME_DISP_uptDate.Size = new System.Drawing.Size(86, 28);
				this.ck_COME_DISP_uptDate.TabIndex = 6;
				this.ck_COME_DISP_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// ck_COME_DISP_DISPATCH_OR_SEND_MAN
				//
				this.ck_COME_DISP_DISPATCH_OR_SEND_MAN.EditValue = true;
				this.ck_COME_DISP_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point(648, 45);
				this.ck_COME_DISP_DISPATCH_OR_SEND_MAN.Name = "ck_COME_DISP_DISPATCH_OR_SEND_MAN";
				this.ck_COME_DISP_DISPATCH_OR_SEND_MAN.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				this.ck_COME_DISP_DISPATCH_OR_SEND_MAN.Properties.Appearance.Options.UseFont = true;
				this.ck_COME_DISP_DISPATCH_OR_SEND_MAN.Properties.Caption = "派件员(F9)";
				this.ck_COME_DISP_DISPATCH_OR_SEND_MAN.Size = new System.Drawing.Size(102, 24);
				this.ck_COME_DISP_DISPATCH_OR_SEND_MAN.TabIndex = 3;
				this.ck_COME_DISP_DISPATCH_OR_SEND_MAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
				//
				// txt_COME_DISP_BILLCODE
				//
				this.txt_COME_DISP_BILLCODE.EditValue = "";
				this.txt_COME_DISP_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
				this.txt_COME_DISP_BILLCODE.Location = new System.Drawing.Point(108, 34);
				this.txt_COME_DISP_BILLCODE.Name = "txt_COME_DISP_BILLCODE";
				this.txt_COME_DISP_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
        }
	}
}
