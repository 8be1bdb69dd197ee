using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA
{
    partial class FrmWiredSpearScanOperation
    {
        /// <summary>
        /// 设计器所调用方法
        /// </summary>
        #region 设计器所调用方法
        private void InitializeComponentPart10()
        {
            this.ck_ReturnCome_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_ReturnCome_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_ReturnCome_uptDate.Properties.Caption = "自动更新";
            this.ck_ReturnCome_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_ReturnCome_uptDate.TabIndex = 5;
            this.ck_ReturnCome_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_ReturnCome_BILLCODE
            // 
            this.txt_ReturnCome_BILLCODE.EditValue = "";
            this.txt_ReturnCome_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ReturnCome_BILLCODE.Location = new System.Drawing.Point(108, 35);
            this.txt_ReturnCome_BILLCODE.Name = "txt_ReturnCome_BILLCODE";
            this.txt_ReturnCome_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_ReturnCome_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_ReturnCome_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_ReturnCome_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_ReturnCome_BILLCODE.Properties.AutoHeight = false;
            this.txt_ReturnCome_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_ReturnCome_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ReturnCome_BILLCODE.Size = new System.Drawing.Size(280, 40);
            this.txt_ReturnCome_BILLCODE.TabIndex = 0;
            this.txt_ReturnCome_BILLCODE.Tag = "BILL_CODE";
            this.txt_ReturnCome_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ReturnCome_BILLCODE_KeyDown);
            // 
            // txt_ReturnCome_REMARK
            // 
            this.txt_ReturnCome_REMARK.Location = new System.Drawing.Point(717, 42);
            this.txt_ReturnCome_REMARK.Name = "txt_ReturnCome_REMARK";
            this.txt_ReturnCome_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ReturnCome_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_ReturnCome_REMARK.Size = new System.Drawing.Size(136, 30);
            this.txt_ReturnCome_REMARK.TabIndex = 2;
            this.txt_ReturnCome_REMARK.Tag = "REMARK";
            this.txt_ReturnCome_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_ReturnCome_LISTING_CODE
            // 
            this.txt_ReturnCome_LISTING_CODE.Enabled = false;
            this.txt_ReturnCome_LISTING_CODE.Location = new System.Drawing.Point(717, 5);
            this.txt_ReturnCome_LISTING_CODE.Name = "txt_ReturnCome_LISTING_CODE";
            this.txt_ReturnCome_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_ReturnCome_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ReturnCome_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_ReturnCome_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_ReturnCome_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_ReturnCome_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_ReturnCome_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_ReturnCome_LISTING_CODE.TabIndex = 7;
            this.txt_ReturnCome_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_ReturnCome_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_ReturnCome_TRUCK_NUM
            // 
            this.ube_ReturnCome_TRUCK_NUM.Config = null;
            this.ube_ReturnCome_TRUCK_NUM.ConnectTxt = null;
            this.ube_ReturnCome_TRUCK_NUM.Location = new System.Drawing.Point(942, 42);
            this.ube_ReturnCome_TRUCK_NUM.Name = "ube_ReturnCome_TRUCK_NUM";
            this.ube_ReturnCome_TRUCK_NUM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_ReturnCome_TRUCK_NUM.Properties.Appearance.Options.UseFont = true;
            this.ube_ReturnCome_TRUCK_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_ReturnCome_TRUCK_NUM.Result = null;
            this.ube_ReturnCome_TRUCK_NUM.Searchcolumn = null;
            this.ube_ReturnCome_TRUCK_NUM.Showtextcolumn = null;
            this.ube_ReturnCome_TRUCK_NUM.Size = new System.Drawing.Size(132, 30);
            this.ube_ReturnCome_TRUCK_NUM.SourceData = null;
            this.ube_ReturnCome_TRUCK_NUM.TabIndex = 3;
            this.ube_ReturnCome_TRUCK_NUM.Tag = "TRUCK_NUM";
            this.ube_ReturnCome_TRUCK_NUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl61.Location = new System.Drawing.Point(679, 46);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(40, 24);
            this.labelControl61.TabIndex = 74;
            this.labelControl61.Text = "备注";
            // 
            // labelControl62
            // 
            this.labelControl62.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl62.Location = new System.Drawing.Point(647, 9);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(80, 24);
            this.labelControl62.TabIndex = 75;
            this.labelControl62.Text = "清单编号";
            // 
            // labelControl63
            // 
            this.labelControl63.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl63.Location = new System.Drawing.Point(9, 9);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(117, 24);
            this.labelControl63.TabIndex = 72;
            this.labelControl63.Text = "扫描时间(F5)";
            // 
            // labelControl64
            // 
            this.labelControl64.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl64.Location = new System.Drawing.Point(11, 46);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(117, 24);
            this.labelControl64.TabIndex = 73;
            this.labelControl64.Text = "扫描单号(F7)";
            // 
            // labelControl65
            // 
            this.labelControl65.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl65.Location = new System.Drawing.Point(859, 46);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(97, 24);
            this.labelControl65.TabIndex = 71;
            this.labelControl65.Text = "车牌号(F9)";
            // 
            // labelControl66
            // 
            this.labelControl66.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl66.Location = new System.Drawing.Point(399, 9);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(117, 24);
            this.labelControl66.TabIndex = 70;
            this.labelControl66.Text = "快件类型(F6)";
            // 
            // ube_ReturnCome_PRE_OR_NEXT_STATION
            // 
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.Config = null;
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(501, 42);
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.Name = "ube_ReturnCome_PRE_OR_NEXT_STATION";
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.Properties.Appearance.Options.UseFont = true;
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.Result = null;
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 30);
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.TabIndex = 1;
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.ube_ReturnCome_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl102
            // 
            this.labelControl102.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl102.Location = new System.Drawing.Point(399, 46);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Size = new System.Drawing.Size(117, 24);
            this.labelControl102.TabIndex = 55;
            this.labelControl102.Text = "上一网点(F8)";
            // 
            // gridControl6
            // 
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.Location = new System.Drawing.Point(0, 0);
            this.gridControl6.MainView = this.gridView23;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.Size = new System.Drawing.Size(1342, 377);
            this.gridControl6.TabIndex = 1;
            this.gridControl6.TabStop = false;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView23,
            this.gridView24});
            // 
            // gridView23
            // 
            this.gridView23.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView23.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView23.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridView23.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView23.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView23.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView23.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView23.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView23.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView23.Appearance.Row.Options.UseFont = true;
            this.gridView23.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60});
            this.gridView23.GridControl = this.gridControl6;
            this.gridView23.Name = "gridView23";
            this.gridView23.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridView23.OptionsBehavior.Editable = false;
            this.gridView23.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView23.OptionsSelection.MultiSelect = true;
            this.gridView23.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView23.OptionsView.ColumnAutoWidth = false;
            this.gridView23.OptionsView.ShowFooter = true;
            this.gridView23.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "运单编号";
            this.gridColumn49.FieldName = "SSC_CODE";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SSC_CODE", "记录数：{0}")});
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 0;
            this.gridColumn49.Width = 150;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "运输方式";
            this.gridColumn50.FieldName = "SSC_CLASS";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 1;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "收件员";
            this.gridColumn51.FieldName = "SSC_CDUSER";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 2;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "客户名称";
            this.gridColumn52.FieldName = "SSC_CUSTOMERNAME";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 3;
            // 
            // gridColumn53
            // 
            this.gridColumn53.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn53.Caption = "重量";
            this.gridColumn53.FieldName = "SSC_WEIGHT";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SSC_WEIGHT", "总重量：{0}")});
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 4;
            this.gridColumn53.Width = 120;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "目的网点";
            this.gridColumn54.FieldName = "SSC_DESTINATIONSITE";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 5;
            this.gridColumn54.Width = 120;
            // 
            // gridColumn55
            // 
            this.gridColumn55.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn55.Caption = "中转费";
            this.gridColumn55.FieldName = "SSC_TDFREE";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SSC_TDFREE", "总金额：{0}")});
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 6;
            this.gridColumn55.Width = 130;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "扫描时间";
            this.gridColumn56.FieldName = "SSC_SCANTIME";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 7;
            this.gridColumn56.Width = 150;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "扫描站点";
            this.gridColumn57.FieldName = "SSC_SCANSITE";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 8;
            this.gridColumn57.Width = 120;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "扫描人";
            this.gridColumn58.FieldName = "SSC_SCANER";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 9;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "货物类型";
            this.gridColumn59.FieldName = "SSC_GOODTYPE";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 10;
            this.gridColumn59.Width = 100;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "班次";
            this.gridColumn60.FieldName = "SSC_CLASSTYPE";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 11;
            this.gridColumn60.Width = 80;
            // 
            // gridView24
            // 
            this.gridView24.GridControl = this.gridControl6;
            this.gridView24.Name = "gridView24";
            // 
            // 转件扫描
            // 
            this.转件扫描.Controls.Add(this.gc_Turn);
            this.转件扫描.Controls.Add(this.panelControl34);
            this.转件扫描.Name = "转件扫描";
            this.转件扫描.PageVisible = false;
            this.转件扫描.Size = new System.Drawing.Size(1342, 377);
            this.转件扫描.Text = "转件扫描";
            // 
            // gc_Turn
            // 
            this.gc_Turn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Turn.Location = new System.Drawing.Point(0, 80);
            this.gc_Turn.MainView = this.gv_Turn;
            this.gc_Turn.Name = "gc_Turn";
            this.gc_Turn.Size = new System.Drawing.Size(1342, 297);
            this.gc_Turn.TabIndex = 30;
            this.gc_Turn.TabStop = false;
            this.gc_Turn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Turn});
            // 
            // gv_Turn
            // 
            this.gv_Turn.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Turn.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_Turn.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Turn.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Turn.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Turn.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_Turn.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Turn.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Turn.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Turn.Appearance.Row.Options.UseFont = true;
            this.gv_Turn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gv_Turn.GridControl = this.gc_Turn;
            this.gv_Turn.Name = "gv_Turn";
            this.gv_Turn.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Turn.OptionsBehavior.Editable = false;
            this.gv_Turn.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Turn.OptionsSelection.MultiSelect = true;
            this.gv_Turn.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Turn.OptionsView.ColumnAutoWidth = false;
            this.gv_Turn.OptionsView.ShowFooter = true;
            this.gv_Turn.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "扫描单号";
            this.gridColumn1.FieldName = "BILL_CODE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 163;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "扫描时间";
            this.gridColumn2.FieldName = "SCAN_DATE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 168;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "扫描类型";
            this.gridColumn3.FieldName = "SCAN_TYPE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "上/下一网点";
            this.gridColumn4.FieldName = "PRE_OR_NEXT_STATION";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 109;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "收/派件员";
            this.gridColumn5.FieldName = "DISPATCH_OR_SEND_MAN";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 108;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "主单号/袋号";
            this.gridColumn6.FieldName = "OWNER_BAG_NO";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 108;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "备注";
            this.gridColumn7.FieldName = "REMARK";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 9;
            this.gridColumn7.Width = 183;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "快件类型";
            this.gridColumn8.FieldName = "FAST_TYPE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 81;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "扫描网点";
            this.gridColumn9.FieldName = "SCAN_SITE";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 155;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "扫描员工";
            this.gridColumn10.FieldName = "SCAN_MAN";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            // 
            // panelControl34
            // 
            this.panelControl34.Controls.Add(this.turn_REC_FAST_TYPE);
            this.panelControl34.Controls.Add(this.turn_SCAN_DATE);
            this.panelControl34.Controls.Add(this.turn_Check);
            this.panelControl34.Controls.Add(this.turn_BILL_CODE);
            this.panelControl34.Controls.Add(this.turn_REMARK);
            this.panelControl34.Controls.Add(this.turn_LISTING_CODE);
            this.panelControl34.Controls.Add(this.labelControl103);
            this.panelControl34.Controls.Add(this.labelControl104);
            this.panelControl34.Controls.Add(this.labelControl105);
            this.panelControl34.Controls.Add(this.labelControl106);
            this.panelControl34.Controls.Add(this.labelControl107);
            this.panelControl34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl34.Location = new System.Drawing.Point(0, 0);
            this.panelControl34.Name = "panelControl34";
            this.panelControl34.Size = new System.Drawing.Size(1342, 80);
            this.panelControl34.TabIndex = 28;
            // 
            // turn_REC_FAST_TYPE
            // 
            this.turn_REC_FAST_TYPE.EditValue = "汽运";
            this.turn_REC_FAST_TYPE.Location = new System.Drawing.Point(501, 5);
            this.turn_REC_FAST_TYPE.Name = "turn_REC_FAST_TYPE";
            this.turn_REC_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.turn_REC_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.turn_REC_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.turn_REC_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.turn_REC_FAST_TYPE.TabIndex = 85;
            this.turn_REC_FAST_TYPE.Tag = "REC_FAST_TYPE";
            // 
            // turn_SCAN_DATE
            // 
            this.turn_SCAN_DATE.EditValue = null;
            this.turn_SCAN_DATE.EnterMoveNextControl = true;
            this.turn_SCAN_DATE.Location = new System.Drawing.Point(108, 6);
            this.turn_SCAN_DATE.Name = "turn_SCAN_DATE";
            this.turn_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.turn_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.turn_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.turn_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.turn_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.turn_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.turn_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.turn_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.turn_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.turn_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.turn_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.turn_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.turn_SCAN_DATE.TabIndex = 2;
            this.turn_SCAN_DATE.Tag = "SCAN_DATE";
            // 
            // turn_Check
            // 
            this.turn_Check.EditValue = true;
            this.turn_Check.Enabled = false;
            this.turn_Check.Location = new System.Drawing.Point(302, 7);
            this.turn_Check.Name = "turn_Check";
            this.turn_Check.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.turn_Check.Properties.Appearance.Options.UseFont = true;
            this.turn_Check.Properties.Caption = "自动更新";
            this.turn_Check.Size = new System.Drawing.Size(86, 28);
            this.turn_Check.TabIndex = 3;
            // 
            // turn_BILL_CODE
            // 
            this.turn_BILL_CODE.EditValue = "";
            this.turn_BILL_CODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.turn_BILL_CODE.Location = new System.Drawing.Point(108, 35);
            this.turn_BILL_CODE.Name = "turn_BILL_CODE";
            this.turn_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.turn_BILL_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.turn_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.turn_BILL_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.turn_BILL_CODE.Properties.AutoHeight = false;
            this.turn_BILL_CODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.turn_BILL_CODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.turn_BILL_CODE.Size = new System.Drawing.Size(280, 40);
            this.turn_BILL_CODE.TabIndex = 0;
            this.turn_BILL_CODE.Tag = "BILL_CODE";
            this.turn_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.turn_BILL_CODE_KeyDown);
            // 
            // turn_REMARK
            // 
            this.turn_REMARK.Location = new System.Drawing.Point(501, 43);
            this.turn_REMARK.Name = "turn_REMARK";
            this.turn_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.turn_REMARK.Properties.Appearance.Options.UseFont = true;
            this.turn_REMARK.Size = new System.Drawing.Size(136, 30);
            this.turn_REMARK.TabIndex = 1;
            this.turn_REMARK.Tag = "REMARK";
            // 
            // turn_LISTING_CODE
            // 
            this.turn_LISTING_CODE.Enabled = false;
            this.turn_LISTING_CODE.Location = new System.Drawing.Point(717, 5);
            this.turn_LISTING_CODE.Name = "turn_LISTING_CODE";
            this.turn_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.turn_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.turn_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.turn_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.turn_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.turn_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.turn_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.turn_LISTING_CODE.TabIndex = 5;
            this.turn_LISTING_CODE.Tag = "LISTING_CODE";
            // 
            // labelControl103
            // 
            this.labelControl103.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl103.Location = new System.Drawing.Point(463, 47);
            this.labelControl103.Name = "labelControl103";
            this.labelControl103.Size = new System.Drawing.Size(40, 24);
            this.labelControl103.TabIndex = 74;
            this.labelControl103.Text = "备注";
            // 
            // labelControl104
            // 
            this.labelControl104.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl104.Location = new System.Drawing.Point(647, 9);
            this.labelControl104.Name = "labelControl104";
            this.labelControl104.Size = new System.Drawing.Size(80, 24);
            this.labelControl104.TabIndex = 75;
            this.labelControl104.Text = "清单编号";
            // 
            // labelControl105
            // 
            this.labelControl105.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl105.Location = new System.Drawing.Point(9, 9);
            this.labelControl105.Name = "labelControl105";
            this.labelControl105.Size = new System.Drawing.Size(117, 24);
            this.labelControl105.TabIndex = 72;
            this.labelControl105.Text = "扫描时间(F5)";
            // 
            // labelControl106
            // 
            this.labelControl106.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl106.Location = new System.Drawing.Point(9, 46);
            this.labelControl106.Name = "labelControl106";
            this.labelControl106.Size = new System.Drawing.Size(117, 24);
            this.labelControl106.TabIndex = 73;
            this.labelControl106.Text = "扫描单号(F7)";
            // 
            // labelControl107
            // 
            this.labelControl107.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl107.Location = new System.Drawing.Point(399, 9);
            this.labelControl107.Name = "labelControl107";
            this.labelControl107.Size = new System.Drawing.Size(117, 24);
            this.labelControl107.TabIndex = 70;
            this.labelControl107.Text = "快件类型(F6)";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cds_rec
            // 
            this.cds_rec.CurAddCellValueChanged = true;
            this.cds_rec.CurAddLeave = true;
            this.cds_rec.CurGridControl = this.gc_RecScan;
            this.cds_rec.CurGridView = this.gv_RecScan;
            this.cds_rec.CurLockRow = true;
            this.cds_rec.CurPanelControl = null;
            this.cds_rec.FrmFullName = null;
            // 
            // cds_send
            // 
            this.cds_send.CurAddCellValueChanged = true;
            this.cds_send.CurAddLeave = true;
            this.cds_send.CurGridControl = this.gc_SendScan;
            this.cds_send.CurGridView = this.gv_SendScan;
            this.cds_send.CurLockRow = true;
            this.cds_send.CurPanelControl = null;
            this.cds_send.FrmFullName = null;
            // 
            // cds_rec_send
            // 
            this.cds_rec_send.CurAddCellValueChanged = true;
            this.cds_rec_send.CurAddLeave = true;
            this.cds_rec_send.CurGridControl = this.gc_Rec_Send;
            this.cds_rec_send.CurGridView = this.gv_Rec_Send;
            this.cds_rec_send.CurLockRow = true;
            this.cds_rec_send.CurPanelControl = null;
            this.cds_rec_send.FrmFullName = null;
            // 
            // cds_come
            // 
            this.cds_come.CurAddCellValueChanged = true;
            this.cds_come.CurAddLeave = true;
            this.cds_come.CurGridControl = this.gc_ComeScan;
            this.cds_come.CurGridView = this.gv_ComeScan;
            this.cds_come.CurLockRow = true;
            this.cds_come.CurPanelControl = null;
            this.cds_come.FrmFullName = null;
            // 
            // cds_come_disp
            // 
            this.cds_come_disp.CurAddCellValueChanged = true;
            this.cds_come_disp.CurAddLeave = true;
            this.cds_come_disp.CurGridControl = this.gc_Come_Disp;
            this.cds_come_disp.CurGridView = this.gv_Come_Disp;
            this.cds_come_disp.CurLockRow = true;
            this.cds_come_disp.CurPanelControl = null;
            this.cds_come_disp.FrmFullName = null;
            // 
            // cds_disp
            // 
            this.cds_disp.CurAddCellValueChanged = true;
            this.cds_disp.CurAddLeave = true;
            this.cds_disp.CurGridControl = this.gc_DispScan;
            this.cds_disp.CurGridView = this.gv_DispScan;
            this.cds_disp.CurLockRow = true;
            this.cds_disp.CurPanelControl = null;
            this.cds_disp.FrmFullName = null;
            // 
            // cds_packbag
            // 
            this.cds_packbag.CurAddCellValueChanged = true;
            this.cds_packbag.CurAddLeave = true;
            this.cds_packbag.CurGridControl = this.gc_PackBag;
            this.cds_packbag.CurGridView = this.gv_PackBag;
            this.cds_packbag.CurLockRow = true;
            this.cds_packbag.CurPanelControl = null;
            this.cds_packbag.FrmFullName = null;
            // 
            // cds_unpackbag
            // 
            this.cds_unpackbag.CurAddCellValueChanged = true;
            this.cds_unpackbag.CurAddLeave = true;
            this.cds_unpackbag.CurGridControl = this.gc_UnPackBag;
            this.cds_unpackbag.CurGridView = this.gv_UnPackBag;
            this.cds_unpackbag.CurLockRow = true;
            this.cds_unpackbag.CurPanelControl = null;
            this.cds_unpackbag.FrmFullName = null;
            // 
            // cds_difficult
            // 
            this.cds_difficult.CurAddCellValueChanged = true;
            this.cds_difficult.CurAddLeave = true;
            this.cds_difficult.CurGridControl = this.gc_Difficult;
            this.cds_difficult.CurGridView = this.gv_Difficult;
            this.cds_difficult.CurLockRow = true;
            this.cds_difficult.CurPanelControl = null;
            this.cds_difficult.FrmFullName = null;
            // 
            // cds_warehouse
            // 
            this.cds_warehouse.CurAddCellValueChanged = true;
            this.cds_warehouse.CurAddLeave = true;
            this.cds_warehouse.CurGridControl = this.gc_WareHouse;
            this.cds_warehouse.CurGridView = this.gv_WareHouse;
            this.cds_warehouse.CurLockRow = true;
            this.cds_warehouse.CurPanelControl = null;
            this.cds_warehouse.FrmFullName = null;
            // 
            // cds_Self
            // 
            this.cds_Self.CurAddCellValueChanged = true;
            this.cds_Self.CurAddLeave = true;
            this.cds_Self.CurGridControl = this.gc_Self;
            this.cds_Self.CurGridView = this.gv_Self;
            this.cds_Self.CurLockRow = true;
            this.cds_Self.CurPanelControl = null;
            this.cds_Self.FrmFullName = null;
            // 
            // cds_comeconfirm
            // 
            this.cds_comeconfirm.CurAddCellValueChanged = true;
            this.cds_comeconfirm.CurAddLeave = true;
            this.cds_comeconfirm.CurGridControl = this.gc_ComeConfirm;
            this.cds_comeconfirm.CurGridView = this.gv_ComeConfirm;
            this.cds_comeconfirm.CurLockRow = true;
            this.cds_comeconfirm.CurPanelControl = null;
            this.cds_comeconfirm.FrmFullName = null;
            // 
            // cds_SendConfirm
            // 
            this.cds_SendConfirm.CurAddCellValueChanged = true;
            this.cds_SendConfirm.CurAddLeave = true;
            this.cds_SendConfirm.CurGridControl = this.gc_SendConfirm;
            this.cds_SendConfirm.CurGridView = this.gv_SendConfirm;
            this.cds_SendConfirm.CurLockRow = true;
            this.cds_SendConfirm.CurPanelControl = null;
            this.cds_SendConfirm.FrmFullName = null;
            // 
            // cds_returnsend
            // 
            this.cds_returnsend.CurAddCellValueChanged = true;
            this.cds_returnsend.CurAddLeave = true;
            this.cds_returnsend.CurGridControl = this.gc_ReturnSend;
            this.cds_returnsend.CurGridView = this.gv_ReturnSend;
            this.cds_returnsend.CurLockRow = true;
            this.cds_returnsend.CurPanelControl = null;
            this.cds_returnsend.FrmFullName = null;
            // 
            // cds_returncome
            // 
            this.cds_returncome.CurAddCellValueChanged = true;
            this.cds_returncome.CurAddLeave = true;
            this.cds_returncome.CurGridControl = this.gc_ReturnCome;
            this.cds_returncome.CurGridView = this.gv_ReturnCome;
            this.cds_returncome.CurLockRow = true;
            this.cds_returncome.CurPanelControl = null;
            this.cds_returncome.FrmFullName = null;
            // 
            // cds_turn
            // 
            this.cds_turn.CurAddCellValueChanged = true;
            this.cds_turn.CurAddLeave = true;
            this.cds_turn.CurGridControl = this.gc_Turn;
            this.cds_turn.CurGridView = this.gv_Turn;
            this.cds_turn.CurLockRow = true;
            this.cds_turn.CurPanelControl = null;
            this.cds_turn.FrmFullName = null;
            // 
            // labelControl108
            // 
            this.labelControl108.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl108.Location = new System.Drawing.Point(711, 47);
            this.labelControl108.Name = "labelControl108";
            this.labelControl108.Size = new System.Drawing.Size(60, 24);
            this.labelControl108.TabIndex = 114;
            this.labelControl108.Text = "车牌号";
            // 
            // cur_TRUCK_NUM
            // 
            this.cur_TRUCK_NUM.Config = null;
            this.cur_TRUCK_NUM.ConnectTxt = null;
            this.cur_TRUCK_NUM.Location = new System.Drawing.Point(765, 44);
            this.cur_TRUCK_NUM.Name = "cur_TRUCK_NUM";
            this.cur_TRUCK_NUM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cur_TRUCK_NUM.Properties.Appearance.Options.UseFont = true;
            this.cur_TRUCK_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_TRUCK_NUM.Result = null;
            this.cur_TRUCK_NUM.Searchcolumn = null;
            this.cur_TRUCK_NUM.Showtextcolumn = null;
            this.cur_TRUCK_NUM.Size = new System.Drawing.Size(140, 30);
            this.cur_TRUCK_NUM.SourceData = null;
            this.cur_TRUCK_NUM.TabIndex = 1;
            this.cur_TRUCK_NUM.Tag = "TRUCK_NUM";
            this.cur_TRUCK_NUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.Caption = "车牌号";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 4;
            this.TRUCK_NUM.Width = 91;
            // 
            // FrmWiredSpearScanOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1348, 416);
            this.Controls.Add(this.xtc_SaoMiao);
            this.KeyPreview = true;
            this.Name = "FrmWiredSpearScanOperation";
            this.Text = "手工扫描录入";
            this.Activated += new System.EventHandler(this.FrmWiredSpearScanOperation_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmWiredSpearScanOperation_FormClosed);
            this.Load += new System.EventHandler(this.FrmWiredSpearScanOperation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmWiredSpearScanOperation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtc_SaoMiao)).EndInit();
            this.xtc_SaoMiao.ResumeLayout(false);
            this.收件扫描.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_RecScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_RecScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_REC_FAST_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_REC_uptDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_REC_SCANDATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_REC_SCANDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_LISTING_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_REC_DISPATCH_OR_SEND_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REC_BILLCODE.Properties)).EndInit();
            this.发件扫描.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SEND_FAST_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SEND_uptDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SEND_SCANDATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SEND_SCANDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SEND_TRANSFERE_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_TRANSFERE_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_LISTING_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_TRUCK_NUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).EndInit();
            this.panelControl23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).EndInit();
            this.panelControl22.ResumeLayout(false);
            this.panelControl22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).EndInit();
            this.panelControl21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SendAging.Properties)).EndInit();
        }
        #endregion
    }
}
