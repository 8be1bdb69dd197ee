using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmWiredSpearScanOperation : BaseFrm
    {
        private void InitializeComponentPart9()
        {
            //  
            // txt_SendConfirm_LISTING_CODE
            // 
            this.txt_SendConfirm_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_SendConfirm_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SendConfirm_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_SendConfirm_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SendConfirm_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_SendConfirm_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_SendConfirm_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_SendConfirm_LISTING_CODE.TabIndex = 9;
            this.txt_SendConfirm_LISTING_CODE.Tag="LISTING_CODE";
            this.txt_SendConfirm_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_SendConfirm_TRUCK_NUM
            // 
            this.ube_SendConfirm_TRUCK_NUM.Config = null;
            this.ube_SendConfirm_TRUCK_NUM.ConnectTxt = null;
            this.ube_SendConfirm_TRUCK_NUM.Location = new System.Drawing.Point(1097, 42);
            this.ube_SendConfirm_TRUCK_NUM.Name = "ube_SendConfirm_TRUCK_NUM";
            this.ube_SendConfirm_TRUCK_NUM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_SendConfirm_TRUCK_NUM.Properties.Appearance.Options.UseFont = true;
            this.ube_SendConfirm_TRUCK_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SendConfirm_TRUCK_NUM.Result = null;
            this.ube_SendConfirm_TRUCK_NUM.Searchcolumn = null;
            this.ube_SendConfirm_TRUCK_NUM.Showtextcolumn = null;
            this.ube_SendConfirm_TRUCK_NUM.Size = new System.Drawing.Size(132, 30);
            this.ube_SendConfirm_TRUCK_NUM.SourceData = null;
            this.ube_SendConfirm_TRUCK_NUM.TabIndex = 5;
            this.ube_SendConfirm_TRUCK_NUM.Tag = "TRUCK_NUM";
            this.ube_SendConfirm_TRUCK_NUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl49.Location = new System.Drawing.Point(834, 46);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(40, 24);
            this.labelControl49.TabIndex = 74;
            this.labelControl49.Text = "备注";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl50.Location = new System.Drawing.Point(647, 8);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(80, 24);
            this.labelControl50.TabIndex = 75;
            this.labelControl50.Text = "清单编号";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl51.Location = new System.Drawing.Point(9, 8);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(117, 24);
            this.labelControl51.TabIndex = 72;
            this.labelControl51.Text = "扫描时间(F5)";
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl52.Location = new System.Drawing.Point(11, 46);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(117, 24);
            this.labelControl52.TabIndex = 73;
            this.labelControl52.Text = "扫描单号(F7)";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl53.Location = new System.Drawing.Point(1014, 46);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(97, 24);
            this.labelControl53.TabIndex = 71;
            this.labelControl53.Text = "车牌号(F9)";
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl54.Location = new System.Drawing.Point(399, 8);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(117, 24);
            this.labelControl54.TabIndex = 70;
            this.labelControl54.Text = "快件类型(F6)";
            // 
            // ube_SendConfirm_PRE_OR_NEXT_STATION
            // 
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.Config = null;
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(415, 42);
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.Name = "ube_SendConfirm_PRE_OR_NEXT_STATION";
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.Properties.Appearance.Options.UseFont = true;
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.Result = null;
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 30);
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.TabIndex = 1;
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.ube_SendConfirm_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl69
            // 
            this.labelControl69.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl69.Location = new System.Drawing.Point(316, 46);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(117, 24);
            this.labelControl69.TabIndex = 55;
            this.labelControl69.Text = "下一网点(F8)";
            // 
            // 回单发件扫描
            // 
            this.回单发件扫描.Controls.Add(this.gc_ReturnSend);
            this.回单发件扫描.Controls.Add(this.panelControl32);
            this.回单发件扫描.Name = "回单发件扫描";
            this.回单发件扫描.PageVisible = false;
            this.回单发件扫描.Size = new System.Drawing.Size(1342, 377);
            this.回单发件扫描.Text = "回单发件";
            // 
            // gc_ReturnSend
            // 
            this.gc_ReturnSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ReturnSend.Location = new System.Drawing.Point(0, 80);
            this.gc_ReturnSend.MainView = this.gv_ReturnSend;
            this.gc_ReturnSend.Name = "gc_ReturnSend";
            this.gc_ReturnSend.Size = new System.Drawing.Size(1342, 297);
            this.gc_ReturnSend.TabIndex = 28;
            this.gc_ReturnSend.TabStop = false;
            this.gc_ReturnSend.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ReturnSend});
            // 
            // gv_ReturnSend
            // 
            this.gv_ReturnSend.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ReturnSend.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_ReturnSend.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ReturnSend.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ReturnSend.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ReturnSend.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_ReturnSend.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ReturnSend.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ReturnSend.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ReturnSend.Appearance.Row.Options.UseFont = true;
            this.gv_ReturnSend.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ReturnSend_BILL_CODE,
            this.ReturnSend_SCAN_DATE,
            this.ReturnSend_SCAN_TYPE,
            this.ReturnSend_PRE_OR_NEXT_STATION,
            this.ReturnSend_DISPATCH_OR_SEND_MAN,
            this.ReturnSend_OWNER_BAG_NO,
            this.ReturnSend_FAST_TYPE,
            this.ReturnSend_TRANSFERE_BILL_CODE,
            this.ReturnSend_TRUCK_NUM,
            this.ReturnSend_SCAN_SITE,
            this.ReturnSend_SCAN_MAN,
            this.ReturnSend_REMARK});
            this.gv_ReturnSend.GridControl = this.gc_ReturnSend;
            this.gv_ReturnSend.Name = "gv_ReturnSend";
            this.gv_ReturnSend.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ReturnSend.OptionsBehavior.Editable = false;
            this.gv_ReturnSend.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ReturnSend.OptionsSelection.MultiSelect = true;
            this.gv_ReturnSend.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ReturnSend.OptionsView.ColumnAutoWidth = false;
            this.gv_ReturnSend.OptionsView.ShowFooter = true;
            this.gv_ReturnSend.OptionsView.ShowGroupPanel = false;
            // 
            // ReturnSend_BILL_CODE
            // 
            this.ReturnSend_BILL_CODE.Caption = "扫描单号";
            this.ReturnSend_BILL_CODE.FieldName = "BILL_CODE";
            this.ReturnSend_BILL_CODE.Name = "ReturnSend_BILL_CODE";
            this.ReturnSend_BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.ReturnSend_BILL_CODE.Visible = true;
            this.ReturnSend_BILL_CODE.VisibleIndex = 0;
            this.ReturnSend_BILL_CODE.Width = 130;
            // 
            // ReturnSend_SCAN_DATE
            // 
            this.ReturnSend_SCAN_DATE.Caption = "扫描时间";
            this.ReturnSend_SCAN_DATE.FieldName = "SCAN_DATE";
            this.ReturnSend_SCAN_DATE.Name = "ReturnSend_SCAN_DATE";
            this.ReturnSend_SCAN_DATE.Visible = true;
            this.ReturnSend_SCAN_DATE.VisibleIndex = 1;
            this.ReturnSend_SCAN_DATE.Width = 127;
            // 
            // ReturnSend_SCAN_TYPE
            // 
            this.ReturnSend_SCAN_TYPE.Caption = "扫描类型";
            this.ReturnSend_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.ReturnSend_SCAN_TYPE.Name = "ReturnSend_SCAN_TYPE";
            this.ReturnSend_SCAN_TYPE.Visible = true;
            this.ReturnSend_SCAN_TYPE.VisibleIndex = 2;
            this.ReturnSend_SCAN_TYPE.Width = 78;
            // 
            // ReturnSend_PRE_OR_NEXT_STATION
            // 
            this.ReturnSend_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.ReturnSend_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.ReturnSend_PRE_OR_NEXT_STATION.Name = "ReturnSend_PRE_OR_NEXT_STATION";
            this.ReturnSend_PRE_OR_NEXT_STATION.Visible = true;
            this.ReturnSend_PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.ReturnSend_PRE_OR_NEXT_STATION.Width = 116;
            // 
            // ReturnSend_DISPATCH_OR_SEND_MAN
            // 
            this.ReturnSend_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.ReturnSend_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.ReturnSend_DISPATCH_OR_SEND_MAN.Name = "ReturnSend_DISPATCH_OR_SEND_MAN";
            this.ReturnSend_DISPATCH_OR_SEND_MAN.Visible = true;
            this.ReturnSend_DISPATCH_OR_SEND_MAN.VisibleIndex = 4;
            this.ReturnSend_DISPATCH_OR_SEND_MAN.Width = 102;
            // 
            // ReturnSend_OWNER_BAG_NO
            // 
            this.ReturnSend_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.ReturnSend_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.ReturnSend_OWNER_BAG_NO.Name = "ReturnSend_OWNER_BAG_NO";
            this.ReturnSend_OWNER_BAG_NO.Visible = true;
            this.ReturnSend_OWNER_BAG_NO.VisibleIndex = 6;
            this.ReturnSend_OWNER_BAG_NO.Width = 121;
            // 
            // ReturnSend_FAST_TYPE
            // 
            this.ReturnSend_FAST_TYPE.Caption = "快件类型";
            this.ReturnSend_FAST_TYPE.FieldName = "FAST_TYPE";
            this.ReturnSend_FAST_TYPE.Name = "ReturnSend_FAST_TYPE";
            this.ReturnSend_FAST_TYPE.Visible = true;
            this.ReturnSend_FAST_TYPE.VisibleIndex = 5;
            this.ReturnSend_FAST_TYPE.Width = 82;
            // 
            // ReturnSend_TRANSFERE_BILL_CODE
            // 
            this.ReturnSend_TRANSFERE_BILL_CODE.Caption = "转出单号";
            this.ReturnSend_TRANSFERE_BILL_CODE.FieldName = "TRANSFERE_BILL_CODE";
            this.ReturnSend_TRANSFERE_BILL_CODE.Name = "ReturnSend_TRANSFERE_BILL_CODE";
            this.ReturnSend_TRANSFERE_BILL_CODE.Visible = true;
            this.ReturnSend_TRANSFERE_BILL_CODE.VisibleIndex = 7;
            // 
            // ReturnSend_TRUCK_NUM
            // 
            this.ReturnSend_TRUCK_NUM.Caption = "车牌号";
            this.ReturnSend_TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.ReturnSend_TRUCK_NUM.Name = "ReturnSend_TRUCK_NUM";
            this.ReturnSend_TRUCK_NUM.Visible = true;
            this.ReturnSend_TRUCK_NUM.VisibleIndex = 8;
            this.ReturnSend_TRUCK_NUM.Width = 101;
            // 
            // ReturnSend_SCAN_SITE
            // 
            this.ReturnSend_SCAN_SITE.Caption = "扫描网点";
            this.ReturnSend_SCAN_SITE.FieldName = "SCAN_SITE";
            this.ReturnSend_SCAN_SITE.Name = "ReturnSend_SCAN_SITE";
            this.ReturnSend_SCAN_SITE.Visible = true;
            this.ReturnSend_SCAN_SITE.VisibleIndex = 9;
            this.ReturnSend_SCAN_SITE.Width = 98;
            // 
            // ReturnSend_SCAN_MAN
            // 
            this.ReturnSend_SCAN_MAN.Caption = "扫描员工";
            this.ReturnSend_SCAN_MAN.FieldName = "SCAN_MAN";
            this.ReturnSend_SCAN_MAN.Name = "ReturnSend_SCAN_MAN";
            this.ReturnSend_SCAN_MAN.Visible = true;
            this.ReturnSend_SCAN_MAN.VisibleIndex = 10;
            // 
            // ReturnSend_REMARK
            // 
            this.ReturnSend_REMARK.Caption = "备注";
            this.ReturnSend_REMARK.FieldName = "REMARK";
            this.ReturnSend_REMARK.Name = "ReturnSend_REMARK";
            this.ReturnSend_REMARK.Visible = true;
            this.ReturnSend_REMARK.VisibleIndex = 11;
            // 
            // panelControl32
            // 
            this.panelControl32.Controls.Add(this.cbo_ReturnSend_FAST_TYPE);
            this.panelControl32.Controls.Add(this.ck_ReturnSend_TRANSFERE_BILL_CODE);
            this.panelControl32.Controls.Add(this.txt_ReturnSend_TRANSFERE_BILL_CODE);
            this.panelControl32.Controls.Add(this.de_ReturnSend_SCAN_DATE);
            this.panelControl32.Controls.Add(this.ck_ReturnSend_uptDate);
            this.panelControl32.Controls.Add(this.txt_ReturnSend_BILLCODE);
            this.panelControl32.Controls.Add(this.txt_ReturnSend_REMARK);
            this.panelControl32.Controls.Add(this.txt_ReturnSend_LISTING_CODE);
            this.panelControl32.Controls.Add(this.ube_ReturnSend_TRUCK_NUM);
            this.panelControl32.Controls.Add(this.labelControl55);
            this.panelControl32.Controls.Add(this.labelControl56);
            this.panelControl32.Controls.Add(this.labelControl57);
            this.panelControl32.Controls.Add(this.labelControl58);
            this.panelControl32.Controls.Add(this.labelControl59);
            this.panelControl32.Controls.Add(this.labelControl60);
            this.panelControl32.Controls.Add(this.ube_ReturnSend_PRE_OR_NEXT_STATION);
            this.panelControl32.Controls.Add(this.labelControl101);
            this.panelControl32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl32.Location = new System.Drawing.Point(0, 0);
            this.panelControl32.Name = "panelControl32";
            this.panelControl32.Size = new System.Drawing.Size(1342, 80);
            this.panelControl32.TabIndex = 27;
            // 
            // cbo_ReturnSend_FAST_TYPE
            // 
            this.cbo_ReturnSend_FAST_TYPE.EditValue = "汽运";
            this.cbo_ReturnSend_FAST_TYPE.Location = new System.Drawing.Point(501, 5);
            this.cbo_ReturnSend_FAST_TYPE.Name = "cbo_ReturnSend_FAST_TYPE";
            this.cbo_ReturnSend_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ReturnSend_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_ReturnSend_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_ReturnSend_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_ReturnSend_FAST_TYPE.TabIndex = 88;
            this.cbo_ReturnSend_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_ReturnSend_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_ReturnSend_TRANSFERE_BILL_CODE
            // 
            this.ck_ReturnSend_TRANSFERE_BILL_CODE.Location = new System.Drawing.Point(568, 45);
            this.ck_ReturnSend_TRANSFERE_BILL_CODE.Name = "ck_ReturnSend_TRANSFERE_BILL_CODE";
            this.ck_ReturnSend_TRANSFERE_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ck_ReturnSend_TRANSFERE_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.ck_ReturnSend_TRANSFERE_BILL_CODE.Properties.Caption = "转出单号(F11)";
            this.ck_ReturnSend_TRANSFERE_BILL_CODE.Size = new System.Drawing.Size(131, 24);
            this.ck_ReturnSend_TRANSFERE_BILL_CODE.TabIndex = 2;
            this.ck_ReturnSend_TRANSFERE_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_ReturnSend_TRANSFERE_BILL_CODE
            // 
            this.txt_ReturnSend_TRANSFERE_BILL_CODE.Location = new System.Drawing.Point(705, 42);
            this.txt_ReturnSend_TRANSFERE_BILL_CODE.Name = "txt_ReturnSend_TRANSFERE_BILL_CODE";
            this.txt_ReturnSend_TRANSFERE_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ReturnSend_TRANSFERE_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_ReturnSend_TRANSFERE_BILL_CODE.Size = new System.Drawing.Size(118, 30);
            this.txt_ReturnSend_TRANSFERE_BILL_CODE.TabIndex = 3;
            this.txt_ReturnSend_TRANSFERE_BILL_CODE.Tag = "TRANSFERE_BILL_CODE";
            this.txt_ReturnSend_TRANSFERE_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_ReturnSend_SCAN_DATE
            // 
            this.de_ReturnSend_SCAN_DATE.EditValue = null;
            this.de_ReturnSend_SCAN_DATE.EnterMoveNextControl = true;
            this.de_ReturnSend_SCAN_DATE.Location = new System.Drawing.Point(108, 5);
            this.de_ReturnSend_SCAN_DATE.Name = "de_ReturnSend_SCAN_DATE";
            this.de_ReturnSend_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_ReturnSend_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_ReturnSend_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ReturnSend_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ReturnSend_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_ReturnSend_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_ReturnSend_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_ReturnSend_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ReturnSend_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_ReturnSend_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ReturnSend_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_ReturnSend_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.de_ReturnSend_SCAN_DATE.TabIndex = 6;
            this.de_ReturnSend_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_ReturnSend_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_ReturnSend_uptDate
            // 
            this.ck_ReturnSend_uptDate.EditValue = true;
            this.ck_ReturnSend_uptDate.Enabled = false;
            this.ck_ReturnSend_uptDate.Location = new System.Drawing.Point(302, 7);
            this.ck_ReturnSend_uptDate.Name = "ck_ReturnSend_uptDate";
            this.ck_ReturnSend_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_ReturnSend_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_ReturnSend_uptDate.Properties.Caption = "自动更新";
            this.ck_ReturnSend_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_ReturnSend_uptDate.TabIndex = 7;
            this.ck_ReturnSend_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_ReturnSend_BILLCODE
            // 
            this.txt_ReturnSend_BILLCODE.EditValue = "";
            this.txt_ReturnSend_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ReturnSend_BILLCODE.Location = new System.Drawing.Point(108, 35);
            this.txt_ReturnSend_BILLCODE.Name = "txt_ReturnSend_BILLCODE";
            this.txt_ReturnSend_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_ReturnSend_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_ReturnSend_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_ReturnSend_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_ReturnSend_BILLCODE.Properties.AutoHeight = false;
            this.txt_ReturnSend_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_ReturnSend_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ReturnSend_BILLCODE.Size = new System.Drawing.Size(198, 40);
            this.txt_ReturnSend_BILLCODE.TabIndex = 0;
            this.txt_ReturnSend_BILLCODE.Tag = "BILL_CODE";
            this.txt_ReturnSend_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ReturnSend_BILLCODE_KeyDown);
            // 
            // txt_ReturnSend_REMARK
            // 
            this.txt_ReturnSend_REMARK.Location = new System.Drawing.Point(872, 42);
            this.txt_ReturnSend_REMARK.Name = "txt_ReturnSend_REMARK";
            this.txt_ReturnSend_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ReturnSend_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_ReturnSend_REMARK.Size = new System.Drawing.Size(136, 30);
            this.txt_ReturnSend_REMARK.TabIndex = 4;
            this.txt_ReturnSend_REMARK.Tag = "REMARK";
            this.txt_ReturnSend_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_ReturnSend_LISTING_CODE
            // 
            this.txt_ReturnSend_LISTING_CODE.Enabled = false;
            this.txt_ReturnSend_LISTING_CODE.Location = new System.Drawing.Point(717, 5);
            this.txt_ReturnSend_LISTING_CODE.Name = "txt_ReturnSend_LISTING_CODE";
            this.txt_ReturnSend_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_ReturnSend_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ReturnSend_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_ReturnSend_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_ReturnSend_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_ReturnSend_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_ReturnSend_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_ReturnSend_LISTING_CODE.TabIndex = 9;
            this.txt_ReturnSend_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_ReturnSend_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_ReturnSend_TRUCK_NUM
            // 
            this.ube_ReturnSend_TRUCK_NUM.Config = null;
            this.ube_ReturnSend_TRUCK_NUM.ConnectTxt = null;
            this.ube_ReturnSend_TRUCK_NUM.Location = new System.Drawing.Point(1097, 42);
            this.ube_ReturnSend_TRUCK_NUM.Name = "ube_ReturnSend_TRUCK_NUM";
            this.ube_ReturnSend_TRUCK_NUM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_ReturnSend_TRUCK_NUM.Properties.Appearance.Options.UseFont = true;
            this.ube_ReturnSend_TRUCK_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_ReturnSend_TRUCK_NUM.Result = null;
            this.ube_ReturnSend_TRUCK_NUM.Searchcolumn = null;
            this.ube_ReturnSend_TRUCK_NUM.Showtextcolumn = null;
            this.ube_ReturnSend_TRUCK_NUM.Size = new System.Drawing.Size(132, 30);
            this.ube_ReturnSend_TRUCK_NUM.SourceData = null;
            this.ube_ReturnSend_TRUCK_NUM.TabIndex = 5;
            this.ube_ReturnSend_TRUCK_NUM.Tag = "TRUCK_NUM";
            this.ube_ReturnSend_TRUCK_NUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl55.Location = new System.Drawing.Point(834, 46);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(40, 24);
            this.labelControl55.TabIndex = 74;
            this.labelControl55.Text = "备注";
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl56.Location = new System.Drawing.Point(647, 9);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(80, 24);
            this.labelControl56.TabIndex = 75;
            this.labelControl56.Text = "清单编号";
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl57.Location = new System.Drawing.Point(9, 9);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(117, 24);
            this.labelControl57.TabIndex = 72;
            this.labelControl57.Text = "扫描时间(F5)";
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl58.Location = new System.Drawing.Point(11, 46);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(117, 24);
            this.labelControl58.TabIndex = 73;
            this.labelControl58.Text = "扫描单号(F7)";
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl59.Location = new System.Drawing.Point(1014, 46);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(97, 24);
            this.labelControl59.TabIndex = 71;
            this.labelControl59.Text = "车牌号(F9)";
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl60.Location = new System.Drawing.Point(399, 9);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(117, 24);
            this.labelControl60.TabIndex = 70;
            this.labelControl60.Text = "快件类型(F6)";
            // 
            // ube_ReturnSend_PRE_OR_NEXT_STATION
            // 
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.Config = null;
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(415, 42);
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.Name = "ube_ReturnSend_PRE_OR_NEXT_STATION";
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.Properties.Appearance.Options.UseFont = true;
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.Result = null;
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 30);
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.TabIndex = 1;
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.ube_ReturnSend_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl101
            // 
            this.labelControl101.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl101.Location = new System.Drawing.Point(316, 46);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(117, 24);
            this.labelControl101.TabIndex = 55;
            this.labelControl101.Text = "下一网点(F8)";
            // 
            // 回单到件扫描
            // 
            this.回单到件扫描.Controls.Add(this.gc_ReturnCome);
            this.回单到件扫描.Controls.Add(this.panelControl33);
            this.回单到件扫描.Controls.Add(this.gridControl6);
            this.回单到件扫描.Name = "回单到件扫描";
            this.回单到件扫描.PageVisible = false;
            this.回单到件扫描.Size = new System.Drawing.Size(1342, 377);
            this.回单到件扫描.Text = "回单到件";
            // 
            // gc_ReturnCome
            // 
            this.gc_ReturnCome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ReturnCome.Location = new System.Drawing.Point(0, 80);
            this.gc_ReturnCome.MainView = this.gv_ReturnCome;
            this.gc_ReturnCome.Name = "gc_ReturnCome";
            this.gc_ReturnCome.Size = new System.Drawing.Size(1342, 297);
            this.gc_ReturnCome.TabIndex = 29;
            this.gc_ReturnCome.TabStop = false;
            this.gc_ReturnCome.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ReturnCome});
            // 
            // gv_ReturnCome
            // 
            this.gv_ReturnCome.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ReturnCome.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_ReturnCome.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ReturnCome.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ReturnCome.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ReturnCome.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_ReturnCome.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ReturnCome.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ReturnCome.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ReturnCome.Appearance.Row.Options.UseFont = true;
            this.gv_ReturnCome.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ReturnCome_BILL_CODE,
            this.ReturnCome_SCAN_DATE,
            this.ReturnCome_SCAN_TYPE,
            this.ReturnCome_PRE_OR_NEXT_STATION,
            this.ReturnCome_DISPATCH_OR_SEND_MAN,
            this.ReturnCome_OWNER_BAG_NO,
            this.ReturnCome_FAST_TYPE,
            this.ReturnCome_TRUCK_NUM,
            this.ReturnCome_SCAN_SITE,
            this.ReturnCome_SCAN_MAN,
            this.ReturnCome_REMARK});
            this.gv_ReturnCome.GridControl = this.gc_ReturnCome;
            this.gv_ReturnCome.Name = "gv_ReturnCome";
            this.gv_ReturnCome.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ReturnCome.OptionsBehavior.Editable = false;
            this.gv_ReturnCome.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ReturnCome.OptionsSelection.MultiSelect = true;
            this.gv_ReturnCome.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ReturnCome.OptionsView.ColumnAutoWidth = false;
            this.gv_ReturnCome.OptionsView.ShowFooter = true;
            this.gv_ReturnCome.OptionsView.ShowGroupPanel = false;
            // 
            // ReturnCome_BILL_CODE
            // 
            this.ReturnCome_BILL_CODE.Caption = "扫描单号";
            this.ReturnCome_BILL_CODE.FieldName = "BILL_CODE";
            this.ReturnCome_BILL_CODE.Name = "ReturnCome_BILL_CODE";
            this.ReturnCome_BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.ReturnCome_BILL_CODE.Visible = true;
            this.ReturnCome_BILL_CODE.VisibleIndex = 0;
            this.ReturnCome_BILL_CODE.Width = 130;
            // 
            // ReturnCome_SCAN_DATE
            // 
            this.ReturnCome_SCAN_DATE.Caption = "扫描时间";
            this.ReturnCome_SCAN_DATE.FieldName = "SCAN_DATE";
            this.ReturnCome_SCAN_DATE.Name = "ReturnCome_SCAN_DATE";
            this.ReturnCome_SCAN_DATE.Visible = true;
            this.ReturnCome_SCAN_DATE.VisibleIndex = 1;
            this.ReturnCome_SCAN_DATE.Width = 127;
            // 
            // ReturnCome_SCAN_TYPE
            // 
            this.ReturnCome_SCAN_TYPE.Caption = "扫描类型";
            this.ReturnCome_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.ReturnCome_SCAN_TYPE.Name = "ReturnCome_SCAN_TYPE";
            this.ReturnCome_SCAN_TYPE.Visible = true;
            this.ReturnCome_SCAN_TYPE.VisibleIndex = 2;
            this.ReturnCome_SCAN_TYPE.Width = 78;
            // 
            // ReturnCome_PRE_OR_NEXT_STATION
            // 
            this.ReturnCome_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.ReturnCome_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.ReturnCome_PRE_OR_NEXT_STATION.Name = "ReturnCome_PRE_OR_NEXT_STATION";
            this.ReturnCome_PRE_OR_NEXT_STATION.Visible = true;
            this.ReturnCome_PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.ReturnCome_PRE_OR_NEXT_STATION.Width = 116;
            // 
            // ReturnCome_DISPATCH_OR_SEND_MAN
            // 
            this.ReturnCome_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.ReturnCome_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.ReturnCome_DISPATCH_OR_SEND_MAN.Name = "ReturnCome_DISPATCH_OR_SEND_MAN";
            this.ReturnCome_DISPATCH_OR_SEND_MAN.Visible = true;
            this.ReturnCome_DISPATCH_OR_SEND_MAN.VisibleIndex = 4;
            this.ReturnCome_DISPATCH_OR_SEND_MAN.Width = 102;
            // 
            // ReturnCome_OWNER_BAG_NO
            // 
            this.ReturnCome_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.ReturnCome_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.ReturnCome_OWNER_BAG_NO.Name = "ReturnCome_OWNER_BAG_NO";
            this.ReturnCome_OWNER_BAG_NO.Visible = true;
            this.ReturnCome_OWNER_BAG_NO.VisibleIndex = 6;
            this.ReturnCome_OWNER_BAG_NO.Width = 121;
            // 
            // ReturnCome_FAST_TYPE
            // 
            this.ReturnCome_FAST_TYPE.Caption = "快件类型";
            this.ReturnCome_FAST_TYPE.FieldName = "FAST_TYPE";
            this.ReturnCome_FAST_TYPE.Name = "ReturnCome_FAST_TYPE";
            this.ReturnCome_FAST_TYPE.Visible = true;
            this.ReturnCome_FAST_TYPE.VisibleIndex = 5;
            this.ReturnCome_FAST_TYPE.Width = 82;
            // 
            // ReturnCome_TRUCK_NUM
            // 
            this.ReturnCome_TRUCK_NUM.Caption = "车牌号";
            this.ReturnCome_TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.ReturnCome_TRUCK_NUM.Name = "ReturnCome_TRUCK_NUM";
            this.ReturnCome_TRUCK_NUM.Visible = true;
            this.ReturnCome_TRUCK_NUM.VisibleIndex = 7;
            this.ReturnCome_TRUCK_NUM.Width = 101;
            // 
            // ReturnCome_SCAN_SITE
            // 
            this.ReturnCome_SCAN_SITE.Caption = "扫描网点";
            this.ReturnCome_SCAN_SITE.FieldName = "SCAN_SITE";
            this.ReturnCome_SCAN_SITE.Name = "ReturnCome_SCAN_SITE";
            this.ReturnCome_SCAN_SITE.Visible = true;
            this.ReturnCome_SCAN_SITE.VisibleIndex = 8;
            this.ReturnCome_SCAN_SITE.Width = 98;
            // 
            // ReturnCome_SCAN_MAN
            // 
            this.ReturnCome_SCAN_MAN.Caption = "扫描员工";
            this.ReturnCome_SCAN_MAN.FieldName = "SCAN_MAN";
            this.ReturnCome_SCAN_MAN.Name = "ReturnCome_SCAN_MAN";
            this.ReturnCome_SCAN_MAN.Visible = true;
            this.ReturnCome_SCAN_MAN.VisibleIndex = 9;
            // 
            // ReturnCome_REMARK
            // 
            this.ReturnCome_REMARK.Caption = "备注";
            this.ReturnCome_REMARK.FieldName = "REMARK";
            this.ReturnCome_REMARK.Name = "ReturnCome_REMARK";
            this.ReturnCome_REMARK.Visible = true;
            this.ReturnCome_REMARK.VisibleIndex = 10;
            // 
            // panelControl33
            // 
            this.panelControl33.Controls.Add(this.cbo_ReturnCome_FAST_TYPE);
            this.panelControl33.Controls.Add(this.de_ReturnCome_SCAN_DATE);
            this.panelControl33.Controls.Add(this.ck_ReturnCome_uptDate);
            this.panelControl33.Controls.Add(this.txt_ReturnCome_BILLCODE);
            this.panelControl33.Controls.Add(this.txt_ReturnCome_REMARK);
            this.panelControl33.Controls.Add(this.txt_ReturnCome_LISTING_CODE);
            this.panelControl33.Controls.Add(this.ube_ReturnCome_TRUCK_NUM);
            this.panelControl33.Controls.Add(this.labelControl61);
            this.panelControl33.Controls.Add(this.labelControl62);
            this.panelControl33.Controls.Add(this.labelControl63);
            this.panelControl33.Controls.Add(this.labelControl64);
            this.panelControl33.Controls.Add(this.labelControl65);
            this.panelControl33.Controls.Add(this.labelControl66);
            this.panelControl33.Controls.Add(this.ube_ReturnCome_PRE_OR_NEXT_STATION);
            this.panelControl33.Controls.Add(this.labelControl102);
            this.panelControl33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl33.Location = new System.Drawing.Point(0, 0);
            this.panelControl33.Name = "panelControl33";
            this.panelControl33.Size = new System.Drawing.Size(1342, 80);
            this.panelControl33.TabIndex = 28;
            // 
            // cbo_ReturnCome_FAST_TYPE
            // 
            this.cbo_ReturnCome_FAST_TYPE.EditValue = "汽运";
            this.cbo_ReturnCome_FAST_TYPE.Location = new System.Drawing.Point(501, 5);
            this.cbo_ReturnCome_FAST_TYPE.Name = "cbo_ReturnCome_FAST_TYPE";
            this.cbo_ReturnCome_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ReturnCome_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_ReturnCome_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_ReturnCome_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_ReturnCome_FAST_TYPE.TabIndex = 89;
            this.cbo_ReturnCome_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_ReturnCome_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // de_ReturnCome_SCAN_DATE
            // 
            this.de_ReturnCome_SCAN_DATE.EditValue = null;
            this.de_ReturnCome_SCAN_DATE.EnterMoveNextControl = true;
            this.de_ReturnCome_SCAN_DATE.Location = new System.Drawing.Point(108, 5);
            this.de_ReturnCome_SCAN_DATE.Name = "de_ReturnCome_SCAN_DATE";
            this.de_ReturnCome_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_ReturnCome_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_ReturnCome_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ReturnCome_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ReturnCome_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_ReturnCome_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_ReturnCome_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_ReturnCome_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ReturnCome_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_ReturnCome_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ReturnCome_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_ReturnCome_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.de_ReturnCome_SCAN_DATE.TabIndex = 4;
            this.de_ReturnCome_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_ReturnCome_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_ReturnCome_uptDate
            // 
            this.ck_ReturnCome_uptDate.EditValue = true;
            this.ck_ReturnCome_uptDate.Enabled = false;
            this.ck_ReturnCome_uptDate.Location = new System.Drawing.Point(302, 7);
            this.ck_ReturnCome_uptDate.Name = "ck_ReturnCome_uptDate";
        }
    }
}
