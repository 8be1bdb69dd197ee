using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Drawing;

namespace TALTARIA
{
    public partial class FrmWiredSpearScanOperation
    {
        #region InitializeComponent

        private void InitializeComponentPart8()
        {
            // 
            // txt_Self_REMARK
            // 
            this.txt_Self_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Self_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_Self_REMARK.Size = new System.Drawing.Size(136, 30);
            this.txt_Self_REMARK.TabIndex = 1;
            this.txt_Self_REMARK.Tag = "REMARK";
            this.txt_Self_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_Self_LISTING_CODE
            // 
            this.txt_Self_LISTING_CODE.Enabled = false;
            this.txt_Self_LISTING_CODE.Location = new System.Drawing.Point(717, 5);
            this.txt_Self_LISTING_CODE.Name = "txt_Self_LISTING_CODE";
            this.txt_Self_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_Self_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Self_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_Self_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Self_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_Self_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Self_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_Self_LISTING_CODE.TabIndex = 5;
            this.txt_Self_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_Self_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl34.Location = new System.Drawing.Point(463, 47);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(40, 24);
            this.labelControl34.TabIndex = 74;
            this.labelControl34.Text = "备注";
            // 
            // labelControl95
            // 
            this.labelControl95.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl95.Location = new System.Drawing.Point(647, 9);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(80, 24);
            this.labelControl95.TabIndex = 75;
            this.labelControl95.Text = "清单编号";
            // 
            // labelControl96
            // 
            this.labelControl96.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl96.Location = new System.Drawing.Point(9, 9);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(117, 24);
            this.labelControl96.TabIndex = 72;
            this.labelControl96.Text = "扫描时间(F5)";
            // 
            // labelControl97
            // 
            this.labelControl97.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl97.Location = new System.Drawing.Point(9, 46);
            this.labelControl97.Name = "labelControl97";
            this.labelControl97.Size = new System.Drawing.Size(117, 24);
            this.labelControl97.TabIndex = 73;
            this.labelControl97.Text = "扫描单号(F7)";
            // 
            // labelControl98
            // 
            this.labelControl98.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl98.Location = new System.Drawing.Point(399, 9);
            this.labelControl98.Name = "labelControl98";
            this.labelControl98.Size = new System.Drawing.Size(117, 24);
            this.labelControl98.TabIndex = 70;
            this.labelControl98.Text = "快件类型(F6)";
            // 
            // 到件确认扫描
            // 
            this.到件确认扫描.Controls.Add(this.gc_ComeConfirm);
            this.到件确认扫描.Controls.Add(this.panelControl16);
            this.到件确认扫描.Name = "到件确认扫描";
            this.到件确认扫描.PageVisible = false;
            this.到件确认扫描.Size = new System.Drawing.Size(1342, 377);
            this.到件确认扫描.Text = "到件确认";
            // 
            // gc_ComeConfirm
            // 
            this.gc_ComeConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ComeConfirm.Location = new System.Drawing.Point(0, 80);
            this.gc_ComeConfirm.MainView = this.gv_ComeConfirm;
            this.gc_ComeConfirm.Name = "gc_ComeConfirm";
            this.gc_ComeConfirm.Size = new System.Drawing.Size(1342, 297);
            this.gc_ComeConfirm.TabIndex = 26;
            this.gc_ComeConfirm.TabStop = false;
            this.gc_ComeConfirm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ComeConfirm});
            // 
            // gv_ComeConfirm
            // 
            this.gv_ComeConfirm.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ComeConfirm.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_ComeConfirm.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ComeConfirm.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ComeConfirm.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ComeConfirm.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_ComeConfirm.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ComeConfirm.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ComeConfirm.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ComeConfirm.Appearance.Row.Options.UseFont = true;
            this.gv_ComeConfirm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ComeConfirm_BILL_CODE,
            this.ComeConfirm_SCAN_DATE,
            this.ComeConfirm_SCAN_TYPE,
            this.ComeConfirm_PRE_OR_NEXT_STATION,
            this.ComeConfirm_DISPATCH_OR_SEND_MAN,
            this.ComeConfirm_OWNER_BAG_NO,
            this.ComeConfirm_FAST_TYPE,
            this.ComeConfirm_TRUCK_NUM,
            this.ComeConfirm_SCAN_SITE,
            this.ComeConfirm_SCAN_MAN,
            this.ComeConfirm_REMARK});
            this.gv_ComeConfirm.GridControl = this.gc_ComeConfirm;
            this.gv_ComeConfirm.Name = "gv_ComeConfirm";
            this.gv_ComeConfirm.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ComeConfirm.OptionsBehavior.Editable = false;
            this.gv_ComeConfirm.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ComeConfirm.OptionsSelection.MultiSelect = true;
            this.gv_ComeConfirm.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ComeConfirm.OptionsView.ColumnAutoWidth = false;
            this.gv_ComeConfirm.OptionsView.ShowFooter = true;
            this.gv_ComeConfirm.OptionsView.ShowGroupPanel = false;
            // 
            // ComeConfirm_BILL_CODE
            // 
            this.ComeConfirm_BILL_CODE.Caption = "扫描单号";
            this.ComeConfirm_BILL_CODE.FieldName = "BILL_CODE";
            this.ComeConfirm_BILL_CODE.Name = "ComeConfirm_BILL_CODE";
            this.ComeConfirm_BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.ComeConfirm_BILL_CODE.Visible = true;
            this.ComeConfirm_BILL_CODE.VisibleIndex = 0;
            this.ComeConfirm_BILL_CODE.Width = 130;
            // 
            // ComeConfirm_SCAN_DATE
            // 
            this.ComeConfirm_SCAN_DATE.Caption = "扫描时间";
            this.ComeConfirm_SCAN_DATE.FieldName = "SCAN_DATE";
            this.ComeConfirm_SCAN_DATE.Name = "ComeConfirm_SCAN_DATE";
            this.ComeConfirm_SCAN_DATE.Visible = true;
            this.ComeConfirm_SCAN_DATE.VisibleIndex = 1;
            this.ComeConfirm_SCAN_DATE.Width = 127;
            // 
            // ComeConfirm_SCAN_TYPE
            // 
            this.ComeConfirm_SCAN_TYPE.Caption = "扫描类型";
            this.ComeConfirm_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.ComeConfirm_SCAN_TYPE.Name = "ComeConfirm_SCAN_TYPE";
            this.ComeConfirm_SCAN_TYPE.Visible = true;
            this.ComeConfirm_SCAN_TYPE.VisibleIndex = 2;
            this.ComeConfirm_SCAN_TYPE.Width = 78;
            // 
            // ComeConfirm_PRE_OR_NEXT_STATION
            // 
            this.ComeConfirm_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.ComeConfirm_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.ComeConfirm_PRE_OR_NEXT_STATION.Name = "ComeConfirm_PRE_OR_NEXT_STATION";
            this.ComeConfirm_PRE_OR_NEXT_STATION.Visible = true;
            this.ComeConfirm_PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.ComeConfirm_PRE_OR_NEXT_STATION.Width = 116;
            // 
            // ComeConfirm_DISPATCH_OR_SEND_MAN
            // 
            this.ComeConfirm_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.ComeConfirm_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.ComeConfirm_DISPATCH_OR_SEND_MAN.Name = "ComeConfirm_DISPATCH_OR_SEND_MAN";
            this.ComeConfirm_DISPATCH_OR_SEND_MAN.Visible = true;
            this.ComeConfirm_DISPATCH_OR_SEND_MAN.VisibleIndex = 4;
            this.ComeConfirm_DISPATCH_OR_SEND_MAN.Width = 102;
            // 
            // ComeConfirm_OWNER_BAG_NO
            // 
            this.ComeConfirm_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.ComeConfirm_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.ComeConfirm_OWNER_BAG_NO.Name = "ComeConfirm_OWNER_BAG_NO";
            this.ComeConfirm_OWNER_BAG_NO.Visible = true;
            this.ComeConfirm_OWNER_BAG_NO.VisibleIndex = 6;
            this.ComeConfirm_OWNER_BAG_NO.Width = 121;
            // 
            // ComeConfirm_FAST_TYPE
            // 
            this.ComeConfirm_FAST_TYPE.Caption = "快件类型";
            this.ComeConfirm_FAST_TYPE.FieldName = "FAST_TYPE";
            this.ComeConfirm_FAST_TYPE.Name = "ComeConfirm_FAST_TYPE";
            this.ComeConfirm_FAST_TYPE.Visible = true;
            this.ComeConfirm_FAST_TYPE.VisibleIndex = 5;
            this.ComeConfirm_FAST_TYPE.Width = 82;
            // 
            // ComeConfirm_TRUCK_NUM
            // 
            this.ComeConfirm_TRUCK_NUM.Caption = "车牌号";
            this.ComeConfirm_TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.ComeConfirm_TRUCK_NUM.Name = "ComeConfirm_TRUCK_NUM";
            this.ComeConfirm_TRUCK_NUM.Visible = true;
            this.ComeConfirm_TRUCK_NUM.VisibleIndex = 7;
            this.ComeConfirm_TRUCK_NUM.Width = 101;
            // 
            // ComeConfirm_SCAN_SITE
            // 
            this.ComeConfirm_SCAN_SITE.Caption = "扫描网点";
            this.ComeConfirm_SCAN_SITE.FieldName = "SCAN_SITE";
            this.ComeConfirm_SCAN_SITE.Name = "ComeConfirm_SCAN_SITE";
            this.ComeConfirm_SCAN_SITE.Visible = true;
            this.ComeConfirm_SCAN_SITE.VisibleIndex = 8;
            this.ComeConfirm_SCAN_SITE.Width = 98;
            // 
            // ComeConfirm_SCAN_MAN
            // 
            this.ComeConfirm_SCAN_MAN.Caption = "扫描员工";
            this.ComeConfirm_SCAN_MAN.FieldName = "SCAN_MAN";
            this.ComeConfirm_SCAN_MAN.Name = "ComeConfirm_SCAN_MAN";
            this.ComeConfirm_SCAN_MAN.Visible = true;
            this.ComeConfirm_SCAN_MAN.VisibleIndex = 9;
            // 
            // ComeConfirm_REMARK
            // 
            this.ComeConfirm_REMARK.Caption = "备注";
            this.ComeConfirm_REMARK.FieldName = "REMARK";
            this.ComeConfirm_REMARK.Name = "ComeConfirm_REMARK";
            this.ComeConfirm_REMARK.Visible = true;
            this.ComeConfirm_REMARK.VisibleIndex = 10;
            // 
            // panelControl16
            // 
            this.panelControl16.Controls.Add(this.cbo_ComeConfirm_FAST_TYPE);
            this.panelControl16.Controls.Add(this.de_ComeConfirm_SCAN_DATE);
            this.panelControl16.Controls.Add(this.ck_ComeConfirm_uptDate);
            this.panelControl16.Controls.Add(this.txt_ComeConfirm_BILLCODE);
            this.panelControl16.Controls.Add(this.txt_ComeConfirm_REMARK);
            this.panelControl16.Controls.Add(this.txt_ComeConfirm_LISTING_CODE);
            this.panelControl16.Controls.Add(this.ube_ComeConfirm_TRUCK_NUM);
            this.panelControl16.Controls.Add(this.labelControl67);
            this.panelControl16.Controls.Add(this.labelControl68);
            this.panelControl16.Controls.Add(this.labelControl70);
            this.panelControl16.Controls.Add(this.labelControl71);
            this.panelControl16.Controls.Add(this.labelControl72);
            this.panelControl16.Controls.Add(this.labelControl99);
            this.panelControl16.Controls.Add(this.ube_ComeConfirm_PRE_OR_NEXT_STATION);
            this.panelControl16.Controls.Add(this.labelControl100);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl16.Location = new System.Drawing.Point(0, 0);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(1342, 80);
            this.panelControl16.TabIndex = 25;
            // 
            // cbo_ComeConfirm_FAST_TYPE
            // 
            this.cbo_ComeConfirm_FAST_TYPE.EditValue = "汽运";
            this.cbo_ComeConfirm_FAST_TYPE.Location = new System.Drawing.Point(501, 4);
            this.cbo_ComeConfirm_FAST_TYPE.Name = "cbo_ComeConfirm_FAST_TYPE";
            this.cbo_ComeConfirm_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ComeConfirm_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_ComeConfirm_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_ComeConfirm_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_ComeConfirm_FAST_TYPE.TabIndex = 86;
            this.cbo_ComeConfirm_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_ComeConfirm_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_ComeConfirm_SCAN_DATE
            // 
            this.de_ComeConfirm_SCAN_DATE.EditValue = null;
            this.de_ComeConfirm_SCAN_DATE.EnterMoveNextControl = true;
            this.de_ComeConfirm_SCAN_DATE.Location = new System.Drawing.Point(108, 4);
            this.de_ComeConfirm_SCAN_DATE.Name = "de_ComeConfirm_SCAN_DATE";
            this.de_ComeConfirm_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_ComeConfirm_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_ComeConfirm_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ComeConfirm_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ComeConfirm_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_ComeConfirm_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.de_ComeConfirm_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_ComeConfirm_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ComeConfirm_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_ComeConfirm_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ComeConfirm_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_ComeConfirm_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.de_ComeConfirm_SCAN_DATE.TabIndex = 4;
            this.de_ComeConfirm_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_ComeConfirm_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_ComeConfirm_uptDate
            // 
            this.ck_ComeConfirm_uptDate.EditValue = true;
            this.ck_ComeConfirm_uptDate.Enabled = false;
            this.ck_ComeConfirm_uptDate.Location = new System.Drawing.Point(302, 6);
            this.ck_ComeConfirm_uptDate.Name = "ck_ComeConfirm_uptDate";
            this.ck_ComeConfirm_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_ComeConfirm_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_ComeConfirm_uptDate.Properties.Caption = "自动更新";
            this.ck_ComeConfirm_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_ComeConfirm_uptDate.TabIndex = 5;
            this.ck_ComeConfirm_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_ComeConfirm_BILLCODE
            // 
            this.txt_ComeConfirm_BILLCODE.EditValue = "";
            this.txt_ComeConfirm_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ComeConfirm_BILLCODE.Location = new System.Drawing.Point(108, 34);
            this.txt_ComeConfirm_BILLCODE.Name = "txt_ComeConfirm_BILLCODE";
            this.txt_ComeConfirm_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_ComeConfirm_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_ComeConfirm_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_ComeConfirm_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_ComeConfirm_BILLCODE.Properties.AutoHeight = false;
            this.txt_ComeConfirm_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_ComeConfirm_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ComeConfirm_BILLCODE.Size = new System.Drawing.Size(280, 40);
            this.txt_ComeConfirm_BILLCODE.TabIndex = 0;
            this.txt_ComeConfirm_BILLCODE.Tag = "BILL_CODE";
            this.txt_ComeConfirm_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ComeConfirm_BILLCODE_KeyDown);
            // 
            // txt_ComeConfirm_REMARK
            // 
            this.txt_ComeConfirm_REMARK.Location = new System.Drawing.Point(685, 42);
            this.txt_ComeConfirm_REMARK.Name = "txt_ComeConfirm_REMARK";
            this.txt_ComeConfirm_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ComeConfirm_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_ComeConfirm_REMARK.Size = new System.Drawing.Size(136, 30);
            this.txt_ComeConfirm_REMARK.TabIndex = 2;
            this.txt_ComeConfirm_REMARK.Tag = "REMARK";
            this.txt_ComeConfirm_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_ComeConfirm_LISTING_CODE
            // 
            this.txt_ComeConfirm_LISTING_CODE.Enabled = false;
            this.txt_ComeConfirm_LISTING_CODE.Location = new System.Drawing.Point(717, 4);
            this.txt_ComeConfirm_LISTING_CODE.Name = "txt_ComeConfirm_LISTING_CODE";
            this.txt_ComeConfirm_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_ComeConfirm_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ComeConfirm_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_ComeConfirm_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_ComeConfirm_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_ComeConfirm_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_ComeConfirm_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_ComeConfirm_LISTING_CODE.TabIndex = 7;
            this.txt_ComeConfirm_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_ComeConfirm_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_ComeConfirm_TRUCK_NUM
            // 
            this.ube_ComeConfirm_TRUCK_NUM.Config = null;
            this.ube_ComeConfirm_TRUCK_NUM.ConnectTxt = null;
            this.ube_ComeConfirm_TRUCK_NUM.Location = new System.Drawing.Point(910, 42);
            this.ube_ComeConfirm_TRUCK_NUM.Name = "ube_ComeConfirm_TRUCK_NUM";
            this.ube_ComeConfirm_TRUCK_NUM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_ComeConfirm_TRUCK_NUM.Properties.Appearance.Options.UseFont = true;
            this.ube_ComeConfirm_TRUCK_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_ComeConfirm_TRUCK_NUM.Result = null;
            this.ube_ComeConfirm_TRUCK_NUM.Searchcolumn = null;
            this.ube_ComeConfirm_TRUCK_NUM.Showtextcolumn = null;
            this.ube_ComeConfirm_TRUCK_NUM.Size = new System.Drawing.Size(132, 30);
            this.ube_ComeConfirm_TRUCK_NUM.SourceData = null;
            this.ube_ComeConfirm_TRUCK_NUM.TabIndex = 3;
            this.ube_ComeConfirm_TRUCK_NUM.Tag = "TRUCK_NUM";
            this.ube_ComeConfirm_TRUCK_NUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl67
            // 
            this.labelControl67.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl67.Location = new System.Drawing.Point(647, 46);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(40, 24);
            this.labelControl67.TabIndex = 74;
            this.labelControl67.Text = "备注";
            // 
            // labelControl68
            // 
            this.labelControl68.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl68.Location = new System.Drawing.Point(647, 8);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(80, 24);
            this.labelControl68.TabIndex = 75;
            this.labelControl68.Text = "清单编号";
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl70.Location = new System.Drawing.Point(9, 8);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(117, 24);
            this.labelControl70.TabIndex = 72;
            this.labelControl70.Text = "扫描时间(F5)";
            // 
            // labelControl71
            // 
            this.labelControl71.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl71.Location = new System.Drawing.Point(11, 45);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(117, 24);
            this.labelControl71.TabIndex = 73;
            this.labelControl71.Text = "扫描单号(F7)";
            // 
            // labelControl72
            // 
            this.labelControl72.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl72.Location = new System.Drawing.Point(827, 46);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(97, 24);
            this.labelControl72.TabIndex = 71;
            this.labelControl72.Text = "车牌号(F9)";
            // 
            // labelControl99
            // 
            this.labelControl99.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl99.Location = new System.Drawing.Point(399, 8);
            this.labelControl99.Name = "labelControl99";
            this.labelControl99.Size = new System.Drawing.Size(117, 24);
            this.labelControl99.TabIndex = 70;
            this.labelControl99.Text = "快件类型(F6)";
            // 
            // ube_ComeConfirm_PRE_OR_NEXT_STATION
            // 
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Config = null;
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(501, 42);
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Name = "ube_ComeConfirm_PRE_OR_NEXT_STATION";
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Properties.Appearance.Options.UseFont = true;
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Result = null;
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 30);
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.TabIndex = 1;
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.ube_ComeConfirm_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl100
            // 
            this.labelControl100.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl100.Location = new System.Drawing.Point(402, 46);
            this.labelControl100.Name = "labelControl100";
            this.labelControl100.Size = new System.Drawing.Size(117, 24);
            this.labelControl100.TabIndex = 55;
            this.labelControl100.Text = "上一网点(F8)";
            // 
            // 发件确认扫描
            // 
            this.发件确认扫描.Controls.Add(this.gc_SendConfirm);
            this.发件确认扫描.Controls.Add(this.panelControl19);
            this.发件确认扫描.Name = "发件确认扫描";
            this.发件确认扫描.PageVisible = false;
            this.发件确认扫描.Size = new System.Drawing.Size(1342, 377);
            this.发件确认扫描.Text = "发件确认";
            // 
            // gc_SendConfirm
            // 
            this.gc_SendConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SendConfirm.Location = new System.Drawing.Point(0, 80);
            this.gc_SendConfirm.MainView = this.gv_SendConfirm;
            this.gc_SendConfirm.Name = "gc_SendConfirm";
            this.gc_SendConfirm.Size = new System.Drawing.Size(1342, 297);
            this.gc_SendConfirm.TabIndex = 27;
            this.gc_SendConfirm.TabStop = false;
            this.gc_SendConfirm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SendConfirm});
            // 
            // gv_SendConfirm
            // 
            this.gv_SendConfirm.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_SendConfirm.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_SendConfirm.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SendConfirm.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendConfirm.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_SendConfirm.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_SendConfirm.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SendConfirm.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendConfirm.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_SendConfirm.Appearance.Row.Options.UseFont = true;
            this.gv_SendConfirm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SendConfirm_BILL_CODE,
            this.SendConfirm_SCAN_DATE,
            this.SendConfirm_SCAN_TYPE,
            this.SendConfirm_PRE_OR_NEXT_STATION,
            this.SendConfirm_DISPATCH_OR_SEND_MAN,
            this.SendConfirm_OWNER_BAG_NO,
            this.SendConfirm_FAST_TYPE,
            this.SendConfirm_TRANSFERE_BILL_CODE,
            this.SendConfirm_TRUCK_NUM,
            this.SendConfirm_SCAN_SITE,
            this.SendConfirm_SCAN_MAN,
            this.SendConfirm_REMARK});
            this.gv_SendConfirm.GridControl = this.gc_SendConfirm;
            this.gv_SendConfirm.Name = "gv_SendConfirm";
            this.gv_SendConfirm.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SendConfirm.OptionsBehavior.Editable = false;
            this.gv_SendConfirm.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SendConfirm.OptionsSelection.MultiSelect = true;
            this.gv_SendConfirm.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SendConfirm.OptionsView.ColumnAutoWidth = false;
            this.gv_SendConfirm.OptionsView.ShowFooter = true;
            this.gv_SendConfirm.OptionsView.ShowGroupPanel = false;
            // 
            // SendConfirm_BILL_CODE
            // 
            this.SendConfirm_BILL_CODE.Caption = "扫描单号";
            this.SendConfirm_BILL_CODE.FieldName = "BILL_CODE";
            this.SendConfirm_BILL_CODE.Name = "SendConfirm_BILL_CODE";
            this.SendConfirm_BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.SendConfirm_BILL_CODE.Visible = true;
            this.SendConfirm_BILL_CODE.VisibleIndex = 0;
            this.SendConfirm_BILL_CODE.Width = 130;
            // 
            // SendConfirm_SCAN_DATE
            // 
            this.SendConfirm_SCAN_DATE.Caption = "扫描时间";
            this.SendConfirm_SCAN_DATE.FieldName = "SCAN_DATE";
            this.SendConfirm_SCAN_DATE.Name = "SendConfirm_SCAN_DATE";
            this.SendConfirm_SCAN_DATE.Visible = true;
            this.SendConfirm_SCAN_DATE.VisibleIndex = 1;
            this.SendConfirm_SCAN_DATE.Width = 127;
            // 
            // SendConfirm_SCAN_TYPE
            // 
            this.SendConfirm_SCAN_TYPE.Caption = "扫描类型";
            this.SendConfirm_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SendConfirm_SCAN_TYPE.Name = "SendConfirm_SCAN_TYPE";
            this.SendConfirm_SCAN_TYPE.Visible = true;
            this.SendConfirm_SCAN_TYPE.VisibleIndex = 2;
            this.SendConfirm_SCAN_TYPE.Width = 78;
            // 
            // SendConfirm_PRE_OR_NEXT_STATION
            // 
            this.SendConfirm_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.SendConfirm_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.SendConfirm_PRE_OR_NEXT_STATION.Name = "SendConfirm_PRE_OR_NEXT_STATION";
            this.SendConfirm_PRE_OR_NEXT_STATION.Visible = true;
            this.SendConfirm_PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.SendConfirm_PRE_OR_NEXT_STATION.Width = 116;
            // 
            // SendConfirm_DISPATCH_OR_SEND_MAN
            // 
            this.SendConfirm_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.SendConfirm_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.SendConfirm_DISPATCH_OR_SEND_MAN.Name = "SendConfirm_DISPATCH_OR_SEND_MAN";
            this.SendConfirm_DISPATCH_OR_SEND_MAN.Visible = true;
            this.SendConfirm_DISPATCH_OR_SEND_MAN.VisibleIndex = 4;
            this.SendConfirm_DISPATCH_OR_SEND_MAN.Width = 102;
            // 
            // SendConfirm_OWNER_BAG_NO
            // 
            this.SendConfirm_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.SendConfirm_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.SendConfirm_OWNER_BAG_NO.Name = "SendConfirm_OWNER_BAG_NO";
            this.SendConfirm_OWNER_BAG_NO.Visible = true;
            this.SendConfirm_OWNER_BAG_NO.VisibleIndex = 6;
            this.SendConfirm_OWNER_BAG_NO.Width = 121;
            // 
            // SendConfirm_FAST_TYPE
            // 
            this.SendConfirm_FAST_TYPE.Caption = "快件类型";
            this.SendConfirm_FAST_TYPE.FieldName = "FAST_TYPE";
            this.SendConfirm_FAST_TYPE.Name = "SendConfirm_FAST_TYPE";
            this.SendConfirm_FAST_TYPE.Visible = true;
            this.SendConfirm_FAST_TYPE.VisibleIndex = 5;
            this.SendConfirm_FAST_TYPE.Width = 82;
            // 
            // SendConfirm_TRANSFERE_BILL_CODE
            // 
            this.SendConfirm_TRANSFERE_BILL_CODE.Caption = "转出单号";
            this.SendConfirm_TRANSFERE_BILL_CODE.FieldName = "TRANSFERE_BILL_CODE";
            this.SendConfirm_TRANSFERE_BILL_CODE.Name = "SendConfirm_TRANSFERE_BILL_CODE";
            this.SendConfirm_TRANSFERE_BILL_CODE.Visible = true;
            this.SendConfirm_TRANSFERE_BILL_CODE.VisibleIndex = 7;
            // 
            // SendConfirm_TRUCK_NUM
            // 
            this.SendConfirm_TRUCK_NUM.Caption = "车牌号";
            this.SendConfirm_TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.SendConfirm_TRUCK_NUM.Name = "SendConfirm_TRUCK_NUM";
            this.SendConfirm_TRUCK_NUM.Visible = true;
            this.SendConfirm_TRUCK_NUM.VisibleIndex = 8;
            this.SendConfirm_TRUCK_NUM.Width = 101;
            // 
            // SendConfirm_SCAN_SITE
            // 
            this.SendConfirm_SCAN_SITE.Caption = "扫描网点";
            this.SendConfirm_SCAN_SITE.FieldName = "SCAN_SITE";
            this.SendConfirm_SCAN_SITE.Name = "SendConfirm_SCAN_SITE";
            this.SendConfirm_SCAN_SITE.Visible = true;
            this.SendConfirm_SCAN_SITE.VisibleIndex = 9;
            this.SendConfirm_SCAN_SITE.Width = 98;
            // 
            // SendConfirm_SCAN_MAN
            // 
            this.SendConfirm_SCAN_MAN.Caption = "扫描员工";
            this.SendConfirm_SCAN_MAN.FieldName = "SCAN_MAN";
            this.SendConfirm_SCAN_MAN.Name = "SendConfirm_SCAN_MAN";
            this.SendConfirm_SCAN_MAN.Visible = true;
            this.SendConfirm_SCAN_MAN.VisibleIndex = 10;
            // 
            // SendConfirm_REMARK
            // 
            this.SendConfirm_REMARK.Caption = "备注";
            this.SendConfirm_REMARK.FieldName = "REMARK";
            this.SendConfirm_REMARK.Name = "SendConfirm_REMARK";
            this.SendConfirm_REMARK.Visible = true;
            this.SendConfirm_REMARK.VisibleIndex = 11;
            // 
            // panelControl19
            // 
            this.panelControl19.Controls.Add(this.cbo_SendConfirm_FAST_TYPE);
            this.panelControl19.Controls.Add(this.ck_SendConfirm_TRANSFERE_BILL_CODE);
            this.panelControl19.Controls.Add(this.txt_SendConfirm_TRANSFERE_BILL_CODE);
            this.panelControl19.Controls.Add(this.de_SendConfirm_SCAN_DATE);
            this.panelControl19.Controls.Add(this.ck_SendConfirm_uptDate);
            this.panelControl19.Controls.Add(this.txt_SendConfirm_BILLCODE);
            this.panelControl19.Controls.Add(this.txt_SendConfirm_REMARK);
            this.panelControl19.Controls.Add(this.txt_SendConfirm_LISTING_CODE);
            this.panelControl19.Controls.Add(this.ube_SendConfirm_TRUCK_NUM);
            this.panelControl19.Controls.Add(this.labelControl49);
            this.panelControl19.Controls.Add(this.labelControl50);
            this.panelControl19.Controls.Add(this.labelControl51);
            this.panelControl19.Controls.Add(this.labelControl52);
            this.panelControl19.Controls.Add(this.labelControl53);
            this.panelControl19.Controls.Add(this.labelControl54);
            this.panelControl19.Controls.Add(this.ube_SendConfirm_PRE_OR_NEXT_STATION);
            this.panelControl19.Controls.Add(this.labelControl69);
            this.panelControl19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl19.Location = new System.Drawing.Point(0, 0);
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(1342, 80);
            this.panelControl19.TabIndex = 26;
            // 
            // cbo_SendConfirm_FAST_TYPE
            // 
            this.cbo_SendConfirm_FAST_TYPE.EditValue = "汽运";
            this.cbo_SendConfirm_FAST_TYPE.Location = new System.Drawing.Point(501, 4);
            this.cbo_SendConfirm_FAST_TYPE.Name = "cbo_SendConfirm_FAST_TYPE";
            this.cbo_SendConfirm_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_SendConfirm_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_SendConfirm_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_SendConfirm_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_SendConfirm_FAST_TYPE.TabIndex = 87;
            this.cbo_SendConfirm_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_SendConfirm_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_SendConfirm_TRANSFERE_BILL_CODE
            // 
            this.ck_SendConfirm_TRANSFERE_BILL_CODE.Location = new System.Drawing.Point(568, 45);
            this.ck_SendConfirm_TRANSFERE_BILL_CODE.Name = "ck_SendConfirm_TRANSFERE_BILL_CODE";
            this.ck_SendConfirm_TRANSFERE_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ck_SendConfirm_TRANSFERE_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.ck_SendConfirm_TRANSFERE_BILL_CODE.Properties.Caption = "转出单号(F11)";
            this.ck_SendConfirm_TRANSFERE_BILL_CODE.Size = new System.Drawing.Size(131, 24);
            this.ck_SendConfirm_TRANSFERE_BILL_CODE.TabIndex = 2;
            this.ck_SendConfirm_TRANSFERE_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_SendConfirm_TRANSFERE_BILL_CODE
            // 
            this.txt_SendConfirm_TRANSFERE_BILL_CODE.Location = new System.Drawing.Point(705, 42);
            this.txt_SendConfirm_TRANSFERE_BILL_CODE.Name = "txt_SendConfirm_TRANSFERE_BILL_CODE";
            this.txt_SendConfirm_TRANSFERE_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SendConfirm_TRANSFERE_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_SendConfirm_TRANSFERE_BILL_CODE.Size = new System.Drawing.Size(118, 30);
            this.txt_SendConfirm_TRANSFERE_BILL_CODE.TabIndex = 3;
            this.txt_SendConfirm_TRANSFERE_BILL_CODE.Tag = "TRANSFERE_BILL_CODE";
            this.txt_SendConfirm_TRANSFERE_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_SendConfirm_SCAN_DATE
            // 
            this.de_SendConfirm_SCAN_DATE.EditValue = null;
            this.de_SendConfirm_SCAN_DATE.EnterMoveNextControl = true;
            this.de_SendConfirm_SCAN_DATE.Location = new System.Drawing.Point(108, 4);
            this.de_SendConfirm_SCAN_DATE.Name = "de_SendConfirm_SCAN_DATE";
            this.de_SendConfirm_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_SendConfirm_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_SendConfirm_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SendConfirm_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SendConfirm_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_SendConfirm_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.de_SendConfirm_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SendConfirm_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SendConfirm_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SendConfirm_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SendConfirm_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_SendConfirm_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.de_SendConfirm_SCAN_DATE.TabIndex = 6;
            this.de_SendConfirm_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_SendConfirm_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_SendConfirm_uptDate
            // 
            this.ck_SendConfirm_uptDate.EditValue = true;
            this.ck_SendConfirm_uptDate.Enabled = false;
            this.ck_SendConfirm_uptDate.Location = new System.Drawing.Point(302, 6);
            this.ck_SendConfirm_uptDate.Name = "ck_SendConfirm_uptDate";
            this.ck_SendConfirm_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_SendConfirm_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_SendConfirm_uptDate.Properties.Caption = "自动更新";
            this.ck_SendConfirm_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_SendConfirm_uptDate.TabIndex = 7;
            this.ck_SendConfirm_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_SendConfirm_BILLCODE
            // 
            this.txt_SendConfirm_BILLCODE.EditValue = "";
            this.txt_SendConfirm_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_SendConfirm_BILLCODE.Location = new System.Drawing.Point(108, 35);
            this.txt_SendConfirm_BILLCODE.Name = "txt_SendConfirm_BILLCODE";
            this.txt_SendConfirm_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_SendConfirm_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_SendConfirm_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_SendConfirm_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_SendConfirm_BILLCODE.Properties.AutoHeight = false;
            this.txt_SendConfirm_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_SendConfirm_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_SendConfirm_BILLCODE.Size = new System.Drawing.Size(198, 40);
            this.txt_SendConfirm_BILLCODE.TabIndex = 0;
            this.txt_SendConfirm_BILLCODE.Tag = "BILL_CODE";
            this.txt_SendConfirm_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_SendConfirm__BILLCODE_KeyDown);
            // 
            // txt_SendConfirm_REMARK
            // 
            this.txt_SendConfirm_REMARK.Location = new System.Drawing.Point(872, 42);
            this.txt_SendConfirm_REMARK.Name = "txt_SendConfirm_REMARK";
            this.txt_SendConfirm_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SendConfirm_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_SendConfirm_REMARK.Size = new System.Drawing.Size(136, 30);
            this.txt_SendConfirm_REMARK.TabIndex = 4;
            this.txt_SendConfirm_REMARK.Tag = "REMARK";
            this.txt_SendConfirm_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_SendConfirm_LISTING_CODE
            // 
            this.txt_SendConfirm_LISTING_CODE.Enabled = false;
            this.txt_SendConfirm_LISTING_CODE.Location = new System.Drawing.Point(717, 4);
            this.txt_SendConfirm_LISTING_CODE.Name = "txt_SendConfirm_LISTING_CODE";
        }
        #endregion
    }
}
