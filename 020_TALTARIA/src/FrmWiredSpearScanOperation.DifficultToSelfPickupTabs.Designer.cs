namespace TALTARIA
{
    partial class FrmWiredSpearScanOperation
    {
        #region 代码生成器生成的代码
        private void InitializeComponentPart7()
        {
            this.gv_Difficult.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Difficult.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Difficult.Appearance.Row.Options.UseFont = true;
            this.gv_Difficult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Difficult_BILL_CODE,
            this.Difficult_SCAN_DATE,
            this.Difficult_SCAN_TYPE,
            this.Difficult_PRE_OR_NEXT_STATION,
            this.Difficult_DISPATCH_OR_SEND_MAN,
            this.Difficult_OWNER_BAG_NO,
            this.Difficult_FAST_TYPE,
            this.Difficult_SCAN_SITE,
            this.Difficult_SCAN_MAN,
            this.Difficult_REMARK});
            this.gv_Difficult.GridControl = this.gc_Difficult;
            this.gv_Difficult.Name = "gv_Difficult";
            this.gv_Difficult.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Difficult.OptionsBehavior.Editable = false;
            this.gv_Difficult.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Difficult.OptionsSelection.MultiSelect = true;
            this.gv_Difficult.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Difficult.OptionsView.ColumnAutoWidth = false;
            this.gv_Difficult.OptionsView.ShowFooter = true;
            this.gv_Difficult.OptionsView.ShowGroupPanel = false;
            // 
            // Difficult_BILL_CODE
            // 
            this.Difficult_BILL_CODE.Caption = "扫描单号";
            this.Difficult_BILL_CODE.FieldName = "BILL_CODE";
            this.Difficult_BILL_CODE.Name = "Difficult_BILL_CODE";
            this.Difficult_BILL_CODE.Visible = true;
            this.Difficult_BILL_CODE.VisibleIndex = 0;
            this.Difficult_BILL_CODE.Width = 163;
            // 
            // Difficult_SCAN_DATE
            // 
            this.Difficult_SCAN_DATE.Caption = "扫描时间";
            this.Difficult_SCAN_DATE.FieldName = "SCAN_DATE";
            this.Difficult_SCAN_DATE.Name = "Difficult_SCAN_DATE";
            this.Difficult_SCAN_DATE.Visible = true;
            this.Difficult_SCAN_DATE.VisibleIndex = 1;
            this.Difficult_SCAN_DATE.Width = 168;
            // 
            // Difficult_SCAN_TYPE
            // 
            this.Difficult_SCAN_TYPE.Caption = "扫描类型";
            this.Difficult_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.Difficult_SCAN_TYPE.Name = "Difficult_SCAN_TYPE";
            this.Difficult_SCAN_TYPE.Visible = true;
            this.Difficult_SCAN_TYPE.VisibleIndex = 2;
            // 
            // Difficult_PRE_OR_NEXT_STATION
            // 
            this.Difficult_PRE_OR_NEXT_STATION.Caption = "上一网点";
            this.Difficult_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.Difficult_PRE_OR_NEXT_STATION.Name = "Difficult_PRE_OR_NEXT_STATION";
            this.Difficult_PRE_OR_NEXT_STATION.Visible = true;
            this.Difficult_PRE_OR_NEXT_STATION.VisibleIndex = 5;
            this.Difficult_PRE_OR_NEXT_STATION.Width = 161;
            // 
            // Difficult_DISPATCH_OR_SEND_MAN
            // 
            this.Difficult_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.Difficult_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.Difficult_DISPATCH_OR_SEND_MAN.Name = "Difficult_DISPATCH_OR_SEND_MAN";
            this.Difficult_DISPATCH_OR_SEND_MAN.Visible = true;
            this.Difficult_DISPATCH_OR_SEND_MAN.VisibleIndex = 4;
            // 
            // Difficult_OWNER_BAG_NO
            // 
            this.Difficult_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.Difficult_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.Difficult_OWNER_BAG_NO.Name = "Difficult_OWNER_BAG_NO";
            this.Difficult_OWNER_BAG_NO.Visible = true;
            this.Difficult_OWNER_BAG_NO.VisibleIndex = 3;
            // 
            // Difficult_FAST_TYPE
            // 
            this.Difficult_FAST_TYPE.Caption = "快件类型";
            this.Difficult_FAST_TYPE.FieldName = "FAST_TYPE";
            this.Difficult_FAST_TYPE.Name = "Difficult_FAST_TYPE";
            this.Difficult_FAST_TYPE.Visible = true;
            this.Difficult_FAST_TYPE.VisibleIndex = 6;
            this.Difficult_FAST_TYPE.Width = 81;
            // 
            // Difficult_SCAN_SITE
            // 
            this.Difficult_SCAN_SITE.Caption = "扫描网点";
            this.Difficult_SCAN_SITE.FieldName = "SCAN_SITE";
            this.Difficult_SCAN_SITE.Name = "Difficult_SCAN_SITE";
            this.Difficult_SCAN_SITE.Visible = true;
            this.Difficult_SCAN_SITE.VisibleIndex = 7;
            this.Difficult_SCAN_SITE.Width = 155;
            // 
            // Difficult_SCAN_MAN
            // 
            this.Difficult_SCAN_MAN.Caption = "扫描员工";
            this.Difficult_SCAN_MAN.FieldName = "SCAN_MAN";
            this.Difficult_SCAN_MAN.Name = "Difficult_SCAN_MAN";
            this.Difficult_SCAN_MAN.Visible = true;
            this.Difficult_SCAN_MAN.VisibleIndex = 8;
            // 
            // Difficult_REMARK
            // 
            this.Difficult_REMARK.Caption = "备注";
            this.Difficult_REMARK.FieldName = "REMARK";
            this.Difficult_REMARK.Name = "Difficult_REMARK";
            this.Difficult_REMARK.Visible = true;
            this.Difficult_REMARK.VisibleIndex = 9;
            this.Difficult_REMARK.Width = 183;
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.cbo_Difficult_FAST_TYPE);
            this.panelControl13.Controls.Add(this.de_Difficult_SCAN_DATE);
            this.panelControl13.Controls.Add(this.ck_Difficult_uptDate);
            this.panelControl13.Controls.Add(this.txt_Difficult_BILLCODE);
            this.panelControl13.Controls.Add(this.txt_Difficult_REMARK);
            this.panelControl13.Controls.Add(this.txt_Difficult_LISTING_CODE);
            this.panelControl13.Controls.Add(this.labelControl35);
            this.panelControl13.Controls.Add(this.labelControl36);
            this.panelControl13.Controls.Add(this.labelControl90);
            this.panelControl13.Controls.Add(this.labelControl91);
            this.panelControl13.Controls.Add(this.labelControl93);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl13.Location = new System.Drawing.Point(0, 0);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(1342, 80);
            this.panelControl13.TabIndex = 25;
            // 
            // cbo_Difficult_FAST_TYPE
            // 
            this.cbo_Difficult_FAST_TYPE.EditValue = "汽运";
            this.cbo_Difficult_FAST_TYPE.Location = new System.Drawing.Point(501, 4);
            this.cbo_Difficult_FAST_TYPE.Name = "cbo_Difficult_FAST_TYPE";
            this.cbo_Difficult_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbo_Difficult_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_Difficult_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Difficult_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_Difficult_FAST_TYPE.TabIndex = 83;
            this.cbo_Difficult_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_Difficult_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_Difficult_SCAN_DATE
            // 
            this.de_Difficult_SCAN_DATE.EditValue = null;
            this.de_Difficult_SCAN_DATE.EnterMoveNextControl = true;
            this.de_Difficult_SCAN_DATE.Location = new System.Drawing.Point(108, 4);
            this.de_Difficult_SCAN_DATE.Name = "de_Difficult_SCAN_DATE";
            this.de_Difficult_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.de_Difficult_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_Difficult_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_Difficult_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_Difficult_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_Difficult_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_Difficult_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_Difficult_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Difficult_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_Difficult_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Difficult_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_Difficult_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.de_Difficult_SCAN_DATE.TabIndex = 2;
            this.de_Difficult_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_Difficult_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_Difficult_uptDate
            // 
            this.ck_Difficult_uptDate.EditValue = true;
            this.ck_Difficult_uptDate.Enabled = false;
            this.ck_Difficult_uptDate.Location = new System.Drawing.Point(302, 6);
            this.ck_Difficult_uptDate.Name = "ck_Difficult_uptDate";
            this.ck_Difficult_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ck_Difficult_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_Difficult_uptDate.Properties.Caption = "自动更新";
            this.ck_Difficult_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_Difficult_uptDate.TabIndex = 3;
            this.ck_Difficult_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_Difficult_BILLCODE
            // 
            this.txt_Difficult_BILLCODE.EditValue = "";
            this.txt_Difficult_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_Difficult_BILLCODE.Location = new System.Drawing.Point(108, 34);
            this.txt_Difficult_BILLCODE.Name = "txt_Difficult_BILLCODE";
            this.txt_Difficult_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_Difficult_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_Difficult_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_Difficult_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Difficult_BILLCODE.Properties.AutoHeight = false;
            this.txt_Difficult_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_Difficult_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Difficult_BILLCODE.Size = new System.Drawing.Size(280, 40);
            this.txt_Difficult_BILLCODE.TabIndex = 0;
            this.txt_Difficult_BILLCODE.Tag = "BILL_CODE";
            this.txt_Difficult_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Difficult_BILLCODE_KeyDown);
            // 
            // txt_Difficult_REMARK
            // 
            this.txt_Difficult_REMARK.Location = new System.Drawing.Point(501, 41);
            this.txt_Difficult_REMARK.Name = "txt_Difficult_REMARK";
            this.txt_Difficult_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_Difficult_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_Difficult_REMARK.Size = new System.Drawing.Size(136, 30);
            this.txt_Difficult_REMARK.TabIndex = 1;
            this.txt_Difficult_REMARK.Tag = "REMARK";
            this.txt_Difficult_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_Difficult_LISTING_CODE
            // 
            this.txt_Difficult_LISTING_CODE.Enabled = false;
            this.txt_Difficult_LISTING_CODE.Location = new System.Drawing.Point(717, 4);
            this.txt_Difficult_LISTING_CODE.Name = "txt_Difficult_LISTING_CODE";
            this.txt_Difficult_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_Difficult_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_Difficult_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_Difficult_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Difficult_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_Difficult_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Difficult_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_Difficult_LISTING_CODE.TabIndex = 7;
            this.txt_Difficult_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_Difficult_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl35.Location = new System.Drawing.Point(463, 45);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(40, 24);
            this.labelControl35.TabIndex = 74;
            this.labelControl35.Text = "备注";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl36.Location = new System.Drawing.Point(647, 8);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(80, 24);
            this.labelControl36.TabIndex = 75;
            this.labelControl36.Text = "清单编号";
            // 
            // labelControl90
            // 
            this.labelControl90.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl90.Location = new System.Drawing.Point(9, 8);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(117, 24);
            this.labelControl90.TabIndex = 72;
            this.labelControl90.Text = "扫描时间(F5)";
            // 
            // labelControl91
            // 
            this.labelControl91.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl91.Location = new System.Drawing.Point(9, 45);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(117, 24);
            this.labelControl91.TabIndex = 73;
            this.labelControl91.Text = "扫描单号(F7)";
            // 
            // labelControl93
            // 
            this.labelControl93.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl93.Location = new System.Drawing.Point(399, 8);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(117, 24);
            this.labelControl93.TabIndex = 70;
            this.labelControl93.Text = "快件类型(F6)";
            // 
            // 货件留仓扫描
            // 
            this.货件留仓扫描.Controls.Add(this.gc_WareHouse);
            this.货件留仓扫描.Controls.Add(this.panelControl14);
            this.货件留仓扫描.Name = "货件留仓扫描";
            this.货件留仓扫描.Size = new System.Drawing.Size(1342, 377);
            this.货件留仓扫描.Text = "货件留仓";
            // 
            // gc_WareHouse
            // 
            this.gc_WareHouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_WareHouse.Location = new System.Drawing.Point(0, 80);
            this.gc_WareHouse.MainView = this.gv_WareHouse;
            this.gc_WareHouse.Name = "gc_WareHouse";
            this.gc_WareHouse.Size = new System.Drawing.Size(1342, 297);
            this.gc_WareHouse.TabIndex = 28;
            this.gc_WareHouse.TabStop = false;
            this.gc_WareHouse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_WareHouse});
            // 
            // gv_WareHouse
            // 
            this.gv_WareHouse.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_WareHouse.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_WareHouse.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_WareHouse.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_WareHouse.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_WareHouse.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_WareHouse.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_WareHouse.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_WareHouse.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_WareHouse.Appearance.Row.Options.UseFont = true;
            this.gv_WareHouse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WareHouse_BILL_CODE,
            this.WareHouse_SCAN_DATE,
            this.WareHouse_SCAN_TYPE,
            this.WareHouse_REMARK,
            this.WareHouse_FAST_TYPE,
            this.WareHouse_SCAN_SITE,
            this.WareHouse_SCAN_MAN});
            this.gv_WareHouse.GridControl = this.gc_WareHouse;
            this.gv_WareHouse.Name = "gv_WareHouse";
            this.gv_WareHouse.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_WareHouse.OptionsBehavior.Editable = false;
            this.gv_WareHouse.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_WareHouse.OptionsSelection.MultiSelect = true;
            this.gv_WareHouse.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_WareHouse.OptionsView.ColumnAutoWidth = false;
            this.gv_WareHouse.OptionsView.ShowFooter = true;
            this.gv_WareHouse.OptionsView.ShowGroupPanel = false;
            // 
            // WareHouse_BILL_CODE
            // 
            this.WareHouse_BILL_CODE.Caption = "扫描单号";
            this.WareHouse_BILL_CODE.FieldName = "BILL_CODE";
            this.WareHouse_BILL_CODE.Name = "WareHouse_BILL_CODE";
            this.WareHouse_BILL_CODE.Visible = true;
            this.WareHouse_BILL_CODE.VisibleIndex = 0;
            this.WareHouse_BILL_CODE.Width = 163;
            // 
            // WareHouse_SCAN_DATE
            // 
            this.WareHouse_SCAN_DATE.Caption = "扫描时间";
            this.WareHouse_SCAN_DATE.FieldName = "SCAN_DATE";
            this.WareHouse_SCAN_DATE.Name = "WareHouse_SCAN_DATE";
            this.WareHouse_SCAN_DATE.Visible = true;
            this.WareHouse_SCAN_DATE.VisibleIndex = 1;
            this.WareHouse_SCAN_DATE.Width = 168;
            // 
            // WareHouse_SCAN_TYPE
            // 
            this.WareHouse_SCAN_TYPE.Caption = "扫描类型";
            this.WareHouse_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.WareHouse_SCAN_TYPE.Name = "WareHouse_SCAN_TYPE";
            this.WareHouse_SCAN_TYPE.Visible = true;
            this.WareHouse_SCAN_TYPE.VisibleIndex = 2;
            // 
            // WareHouse_REMARK
            // 
            this.WareHouse_REMARK.Caption = "留仓原因";
            this.WareHouse_REMARK.FieldName = "REMARK";
            this.WareHouse_REMARK.Name = "WareHouse_REMARK";
            this.WareHouse_REMARK.Visible = true;
            this.WareHouse_REMARK.VisibleIndex = 6;
            this.WareHouse_REMARK.Width = 183;
            // 
            // WareHouse_FAST_TYPE
            // 
            this.WareHouse_FAST_TYPE.Caption = "快件类型";
            this.WareHouse_FAST_TYPE.FieldName = "FAST_TYPE";
            this.WareHouse_FAST_TYPE.Name = "WareHouse_FAST_TYPE";
            this.WareHouse_FAST_TYPE.Visible = true;
            this.WareHouse_FAST_TYPE.VisibleIndex = 3;
            this.WareHouse_FAST_TYPE.Width = 81;
            // 
            // WareHouse_SCAN_SITE
            // 
            this.WareHouse_SCAN_SITE.Caption = "扫描网点";
            this.WareHouse_SCAN_SITE.FieldName = "SCAN_SITE";
            this.WareHouse_SCAN_SITE.Name = "WareHouse_SCAN_SITE";
            this.WareHouse_SCAN_SITE.Visible = true;
            this.WareHouse_SCAN_SITE.VisibleIndex = 4;
            this.WareHouse_SCAN_SITE.Width = 155;
            // 
            // WareHouse_SCAN_MAN
            // 
            this.WareHouse_SCAN_MAN.Caption = "扫描员工";
            this.WareHouse_SCAN_MAN.FieldName = "SCAN_MAN";
            this.WareHouse_SCAN_MAN.Name = "WareHouse_SCAN_MAN";
            this.WareHouse_SCAN_MAN.Visible = true;
            this.WareHouse_SCAN_MAN.VisibleIndex = 5;
            // 
            // panelControl14
            // 
            this.panelControl14.Controls.Add(this.cmb_LC_TYPE);
            this.panelControl14.Controls.Add(this.cbo_WareHouse_FAST_TYPE);
            this.panelControl14.Controls.Add(this.de_WareHouse_SCAN_DATE);
            this.panelControl14.Controls.Add(this.ck_WareHouse_uptDate);
            this.panelControl14.Controls.Add(this.txt_WareHouse_BILLCODE);
            this.panelControl14.Controls.Add(this.txt_WareHouse_LISTING_CODE);
            this.panelControl14.Controls.Add(this.labelControl32);
            this.panelControl14.Controls.Add(this.labelControl33);
            this.panelControl14.Controls.Add(this.labelControl89);
            this.panelControl14.Controls.Add(this.labelControl92);
            this.panelControl14.Controls.Add(this.labelControl94);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl14.Location = new System.Drawing.Point(0, 0);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(1342, 80);
            this.panelControl14.TabIndex = 26;
            // 
            // cmb_LC_TYPE
            // 
            this.cmb_LC_TYPE.EditValue = "";
            this.cmb_LC_TYPE.Location = new System.Drawing.Point(501, 43);
            this.cmb_LC_TYPE.Name = "cmb_LC_TYPE";
            this.cmb_LC_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmb_LC_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cmb_LC_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_LC_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cmb_LC_TYPE.TabIndex = 85;
            this.cmb_LC_TYPE.Tag = "REMARK";
            // 
            // cbo_WareHouse_FAST_TYPE
            // 
            this.cbo_WareHouse_FAST_TYPE.EditValue = "汽运";
            this.cbo_WareHouse_FAST_TYPE.Location = new System.Drawing.Point(501, 2);
            this.cbo_WareHouse_FAST_TYPE.Name = "cbo_WareHouse_FAST_TYPE";
            this.cbo_WareHouse_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbo_WareHouse_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_WareHouse_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_WareHouse_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_WareHouse_FAST_TYPE.TabIndex = 84;
            this.cbo_WareHouse_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_WareHouse_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_WareHouse_SCAN_DATE
            // 
            this.de_WareHouse_SCAN_DATE.EditValue = null;
            this.de_WareHouse_SCAN_DATE.EnterMoveNextControl = true;
            this.de_WareHouse_SCAN_DATE.Location = new System.Drawing.Point(108, 5);
            this.de_WareHouse_SCAN_DATE.Name = "de_WareHouse_SCAN_DATE";
            this.de_WareHouse_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.de_WareHouse_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_WareHouse_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_WareHouse_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_WareHouse_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_WareHouse_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_WareHouse_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_WareHouse_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_WareHouse_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_WareHouse_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_WareHouse_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_WareHouse_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.de_WareHouse_SCAN_DATE.TabIndex = 2;
            this.de_WareHouse_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_WareHouse_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_WareHouse_uptDate
            // 
            this.ck_WareHouse_uptDate.EditValue = true;
            this.ck_WareHouse_uptDate.Enabled = false;
            this.ck_WareHouse_uptDate.Location = new System.Drawing.Point(302, 4);
            this.ck_WareHouse_uptDate.Name = "ck_WareHouse_uptDate";
            this.ck_WareHouse_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ck_WareHouse_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_WareHouse_uptDate.Properties.Caption = "自动更新";
            this.ck_WareHouse_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_WareHouse_uptDate.TabIndex = 3;
            this.ck_WareHouse_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_WareHouse_BILLCODE
            // 
            this.txt_WareHouse_BILLCODE.EditValue = "";
            this.txt_WareHouse_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_WareHouse_BILLCODE.Location = new System.Drawing.Point(108, 35);
            this.txt_WareHouse_BILLCODE.Name = "txt_WareHouse_BILLCODE";
            this.txt_WareHouse_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_WareHouse_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_WareHouse_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_WareHouse_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_WareHouse_BILLCODE.Properties.AutoHeight = false;
            this.txt_WareHouse_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_WareHouse_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_WareHouse_BILLCODE.Size = new System.Drawing.Size(280, 40);
            this.txt_WareHouse_BILLCODE.TabIndex = 0;
            this.txt_WareHouse_BILLCODE.Tag = "BILL_CODE";
            this.txt_WareHouse_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_WareHouse_BILLCODE_KeyDown);
            // 
            // txt_WareHouse_LISTING_CODE
            // 
            this.txt_WareHouse_LISTING_CODE.Enabled = false;
            this.txt_WareHouse_LISTING_CODE.Location = new System.Drawing.Point(717, 2);
            this.txt_WareHouse_LISTING_CODE.Name = "txt_WareHouse_LISTING_CODE";
            this.txt_WareHouse_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_WareHouse_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_WareHouse_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_WareHouse_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_WareHouse_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_WareHouse_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_WareHouse_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_WareHouse_LISTING_CODE.TabIndex = 5;
            this.txt_WareHouse_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_WareHouse_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl32.Location = new System.Drawing.Point(431, 45);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(80, 24);
            this.labelControl32.TabIndex = 74;
            this.labelControl32.Text = "留仓原因";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl33.Location = new System.Drawing.Point(647, 6);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(80, 24);
            this.labelControl33.TabIndex = 75;
            this.labelControl33.Text = "清单编号";
            // 
            // labelControl89
            // 
            this.labelControl89.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl89.Location = new System.Drawing.Point(9, 6);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(117, 24);
            this.labelControl89.TabIndex = 72;
            this.labelControl89.Text = "扫描时间(F5)";
            // 
            // labelControl92
            // 
            this.labelControl92.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl92.Location = new System.Drawing.Point(9, 46);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(117, 24);
            this.labelControl92.TabIndex = 73;
            this.labelControl92.Text = "扫描单号(F7)";
            // 
            // labelControl94
            // 
            this.labelControl94.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl94.Location = new System.Drawing.Point(399, 6);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(117, 24);
            this.labelControl94.TabIndex = 70;
            this.labelControl94.Text = "快件类型(F6)";
            // 
            // 自提件扫描
            // 
            this.自提件扫描.Controls.Add(this.gc_Self);
            this.自提件扫描.Controls.Add(this.panelControl15);
            this.自提件扫描.Name = "自提件扫描";
            this.自提件扫描.PageVisible = false;
            this.自提件扫描.Size = new System.Drawing.Size(1342, 377);
            this.自提件扫描.Text = "自提件";
            // 
            // gc_Self
            // 
            this.gc_Self.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Self.Location = new System.Drawing.Point(0, 80);
            this.gc_Self.MainView = this.gv_Self;
            this.gc_Self.Name = "gc_Self";
            this.gc_Self.Size = new System.Drawing.Size(1342, 297);
            this.gc_Self.TabIndex = 29;
            this.gc_Self.TabStop = false;
            this.gc_Self.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Self});
            // 
            // gv_Self
            // 
            this.gv_Self.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Self.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_Self.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Self.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Self.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Self.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_Self.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Self.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Self.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Self.Appearance.Row.Options.UseFont = true;
            this.gv_Self.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Self_BILL_CODE,
            this.Self_SCAN_DATE,
            this.Self_SCAN_TYPE,
            this.Self_PRE_OR_NEXT_STATION,
            this.Self_DISPATCH_OR_SEND_MAN,
            this.Self_OWNER_BAG_NO,
            this.Self_REMARK,
            this.Self_FAST_TYPE,
            this.Self_SCAN_SITE,
            this.Self_SCAN_MAN});
            this.gv_Self.GridControl = this.gc_Self;
            this.gv_Self.Name = "gv_Self";
            this.gv_Self.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Self.OptionsBehavior.Editable = false;
            this.gv_Self.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Self.OptionsSelection.MultiSelect = true;
            this.gv_Self.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Self.OptionsView.ColumnAutoWidth = false;
            this.gv_Self.OptionsView.ShowFooter = true;
            this.gv_Self.OptionsView.ShowGroupPanel = false;
            // 
            // Self_BILL_CODE
            // 
            this.Self_BILL_CODE.Caption = "扫描单号";
            this.Self_BILL_CODE.FieldName = "BILL_CODE";
            this.Self_BILL_CODE.Name = "Self_BILL_CODE";
            this.Self_BILL_CODE.Visible = true;
            this.Self_BILL_CODE.VisibleIndex = 0;
            this.Self_BILL_CODE.Width = 163;
            // 
            // Self_SCAN_DATE
            // 
            this.Self_SCAN_DATE.Caption = "扫描时间";
            this.Self_SCAN_DATE.FieldName = "SCAN_DATE";
            this.Self_SCAN_DATE.Name = "Self_SCAN_DATE";
            this.Self_SCAN_DATE.Visible = true;
            this.Self_SCAN_DATE.VisibleIndex = 1;
            this.Self_SCAN_DATE.Width = 168;
            // 
            // Self_SCAN_TYPE
            // 
            this.Self_SCAN_TYPE.Caption = "扫描类型";
            this.Self_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.Self_SCAN_TYPE.Name = "Self_SCAN_TYPE";
            this.Self_SCAN_TYPE.Visible = true;
            this.Self_SCAN_TYPE.VisibleIndex = 2;
            // 
            // Self_PRE_OR_NEXT_STATION
            // 
            this.Self_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.Self_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.Self_PRE_OR_NEXT_STATION.Name = "Self_PRE_OR_NEXT_STATION";
            this.Self_PRE_OR_NEXT_STATION.Visible = true;
            this.Self_PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.Self_PRE_OR_NEXT_STATION.Width = 109;
            // 
            // Self_DISPATCH_OR_SEND_MAN
            // 
            this.Self_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.Self_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.Self_DISPATCH_OR_SEND_MAN.Name = "Self_DISPATCH_OR_SEND_MAN";
            this.Self_DISPATCH_OR_SEND_MAN.Visible = true;
            this.Self_DISPATCH_OR_SEND_MAN.VisibleIndex = 4;
            this.Self_DISPATCH_OR_SEND_MAN.Width = 108;
            // 
            // Self_OWNER_BAG_NO
            // 
            this.Self_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.Self_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.Self_OWNER_BAG_NO.Name = "Self_OWNER_BAG_NO";
            this.Self_OWNER_BAG_NO.Visible = true;
            this.Self_OWNER_BAG_NO.VisibleIndex = 5;
            this.Self_OWNER_BAG_NO.Width = 108;
            // 
            // Self_REMARK
            // 
            this.Self_REMARK.Caption = "备注";
            this.Self_REMARK.FieldName = "REMARK";
            this.Self_REMARK.Name = "Self_REMARK";
            this.Self_REMARK.Visible = true;
            this.Self_REMARK.VisibleIndex = 9;
            this.Self_REMARK.Width = 183;
            // 
            // Self_FAST_TYPE
            // 
            this.Self_FAST_TYPE.Caption = "快件类型";
            this.Self_FAST_TYPE.FieldName = "FAST_TYPE";
            this.Self_FAST_TYPE.Name = "Self_FAST_TYPE";
            this.Self_FAST_TYPE.Visible = true;
            this.Self_FAST_TYPE.VisibleIndex = 6;
            this.Self_FAST_TYPE.Width = 81;
            // 
            // Self_SCAN_SITE
            // 
            this.Self_SCAN_SITE.Caption = "扫描网点";
            this.Self_SCAN_SITE.FieldName = "SCAN_SITE";
            this.Self_SCAN_SITE.Name = "Self_SCAN_SITE";
            this.Self_SCAN_SITE.Visible = true;
            this.Self_SCAN_SITE.VisibleIndex = 7;
            this.Self_SCAN_SITE.Width = 155;
            // 
            // Self_SCAN_MAN
            // 
            this.Self_SCAN_MAN.Caption = "扫描员工";
            this.Self_SCAN_MAN.FieldName = "SCAN_MAN";
            this.Self_SCAN_MAN.Name = "Self_SCAN_MAN";
            this.Self_SCAN_MAN.Visible = true;
            this.Self_SCAN_MAN.VisibleIndex = 8;
            // 
            // panelControl15
            // 
            this.panelControl15.Controls.Add(this.cbo_Self_FAST_TYPE);
            this.panelControl15.Controls.Add(this.de_Self_SCAN_DATE);
            this.panelControl15.Controls.Add(this.ck_Self_uptDate);
            this.panelControl15.Controls.Add(this.txt_Self_BILLCODE);
            this.panelControl15.Controls.Add(this.txt_Self_REMARK);
            this.panelControl15.Controls.Add(this.txt_Self_LISTING_CODE);
            this.panelControl15.Controls.Add(this.labelControl34);
            this.panelControl15.Controls.Add(this.labelControl95);
            this.panelControl15.Controls.Add(this.labelControl96);
            this.panelControl15.Controls.Add(this.labelControl97);
            this.panelControl15.Controls.Add(this.labelControl98);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl15.Location = new System.Drawing.Point(0, 0);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(1342, 80);
            this.panelControl15.TabIndex = 27;
            // 
            // cbo_Self_FAST_TYPE
            // 
            this.cbo_Self_FAST_TYPE.EditValue = "汽运";
            this.cbo_Self_FAST_TYPE.Location = new System.Drawing.Point(501, 5);
            this.cbo_Self_FAST_TYPE.Name = "cbo_Self_FAST_TYPE";
            this.cbo_Self_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbo_Self_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_Self_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Self_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_Self_FAST_TYPE.TabIndex = 85;
            this.cbo_Self_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_Self_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_Self_SCAN_DATE
            // 
            this.de_Self_SCAN_DATE.EditValue = null;
            this.de_Self_SCAN_DATE.EnterMoveNextControl = true;
            this.de_Self_SCAN_DATE.Location = new System.Drawing.Point(108, 5);
            this.de_Self_SCAN_DATE.Name = "de_Self_SCAN_DATE";
            this.de_Self_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.de_Self_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_Self_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_Self_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_Self_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_Self_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_Self_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_Self_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Self_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_Self_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Self_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_Self_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.de_Self_SCAN_DATE.TabIndex = 2;
            this.de_Self_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_Self_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_Self_uptDate
            // 
            this.ck_Self_uptDate.EditValue = true;
            this.ck_Self_uptDate.Enabled = false;
            this.ck_Self_uptDate.Location = new System.Drawing.Point(302, 7);
            this.ck_Self_uptDate.Name = "ck_Self_uptDate";
            this.ck_Self_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ck_Self_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_Self_uptDate.Properties.Caption = "自动更新";
            this.ck_Self_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_Self_uptDate.TabIndex = 3;
            this.ck_Self_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_Self_BILLCODE
            // 
            this.txt_Self_BILLCODE.EditValue = "";
            this.txt_Self_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_Self_BILLCODE.Location = new System.Drawing.Point(108, 35);
            this.txt_Self_BILLCODE.Name = "txt_Self_BILLCODE";
            this.txt_Self_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_Self_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_Self_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_Self_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Self_BILLCODE.Properties.AutoHeight = false;
            this.txt_Self_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_Self_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Self_BILLCODE.Size = new System.Drawing.Size(280, 40);
            this.txt_Self_BILLCODE.TabIndex = 0;
            this.txt_Self_BILLCODE.Tag = "BILL_CODE";
            this.txt_Self_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Self_BILLCODE_KeyDown);
            // 
            // txt_Self_REMARK
            // 
            this.txt_Self_REMARK.Location = new System.Drawing.Point(501, 43);
            this.txt_Self_REMARK.Name = "txt_Self_REMARK";
        }
        #endregion
    }
}
