#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;



using System.Net.Sockets;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;

#endregion

namespace TALTARIA
{
    partial class FrmWiredSpearScanOperation
    {

        private void InitializeComponentPart3() {

            //
            // txt_SEND_BILLCODE
            //
            this.txt_SEND_BILLCODE.EditValue = "";
            this.txt_SEND_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_SEND_BILLCODE.Location = new System.Drawing.Point(108, 37);
            this.txt_SEND_BILLCODE.Name = "txt_SEND_BILLCODE";
            this.txt_SEND_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_SEND_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_SEND_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_SEND_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_SEND_BILLCODE.Properties.AutoHeight = false;
            this.txt_SEND_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_SEND_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_SEND_BILLCODE.Size = new System.Drawing.Size(280, 40);
            this.txt_SEND_BILLCODE.TabIndex = 0;
            this.txt_SEND_BILLCODE.Tag = "BILL_CODE";
            this.txt_SEND_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_SEND_BILLCODE_KeyDown);
            // 
            // txt_SEND_TRANSFERE_BILL_CODE
            // 
            this.txt_SEND_TRANSFERE_BILL_CODE.Location = new System.Drawing.Point(270, 81);
            this.txt_SEND_TRANSFERE_BILL_CODE.Name = "txt_SEND_TRANSFERE_BILL_CODE";
            this.txt_SEND_TRANSFERE_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SEND_TRANSFERE_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_SEND_TRANSFERE_BILL_CODE.Size = new System.Drawing.Size(118, 30);
            this.txt_SEND_TRANSFERE_BILL_CODE.TabIndex = 3;
            this.txt_SEND_TRANSFERE_BILL_CODE.Tag = "TRANSFERE_BILL_CODE";
            this.txt_SEND_TRANSFERE_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            //
            // ck_SendForecast
            //
            this.ck_SendForecast.AutoSize = true;
            this.ck_SendForecast.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_SendForecast.Location = new System.Drawing.Point(36, 83);
            this.ck_SendForecast.Name = "ck_SendForecast";
            this.ck_SendForecast.Size = new System.Drawing.Size(112, 28);
            this.ck_SendForecast.TabIndex = 4;
            this.ck_SendForecast.Text = "对比预报";
            this.ck_SendForecast.UseVisualStyleBackColor = true;
            this.ck_SendForecast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_SEND_REMARK
            // 
            this.txt_SEND_REMARK.Location = new System.Drawing.Point(718, 41);
            this.txt_SEND_REMARK.Name = "txt_SEND_REMARK";
            this.txt_SEND_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SEND_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_SEND_REMARK.Size = new System.Drawing.Size(139, 30);
            this.txt_SEND_REMARK.TabIndex = 5;
            this.txt_SEND_REMARK.Tag = "REMARK";
            this.txt_SEND_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_SEND_LISTING_CODE
            // 
            this.txt_SEND_LISTING_CODE.Enabled = false;
            this.txt_SEND_LISTING_CODE.Location = new System.Drawing.Point(717, 5);
            this.txt_SEND_LISTING_CODE.Name = "txt_SEND_LISTING_CODE";
            this.txt_SEND_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_SEND_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SEND_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_SEND_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SEND_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_SEND_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_SEND_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_SEND_LISTING_CODE.TabIndex = 10;
            this.txt_SEND_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_SEND_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_SEND_TRUCK_NUM
            // 
            this.ube_SEND_TRUCK_NUM.Config = null;
            this.ube_SEND_TRUCK_NUM.ConnectTxt = null;
            this.ube_SEND_TRUCK_NUM.Location = new System.Drawing.Point(501, 83);
            this.ube_SEND_TRUCK_NUM.Name = "ube_SEND_TRUCK_NUM";
            this.ube_SEND_TRUCK_NUM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_SEND_TRUCK_NUM.Properties.Appearance.Options.UseFont = true;
            this.ube_SEND_TRUCK_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SEND_TRUCK_NUM.Result = null;
            this.ube_SEND_TRUCK_NUM.Searchcolumn = null;
            this.ube_SEND_TRUCK_NUM.Showtextcolumn = null;
            this.ube_SEND_TRUCK_NUM.Size = new System.Drawing.Size(140, 30);
            this.ube_SEND_TRUCK_NUM.SourceData = null;
            this.ube_SEND_TRUCK_NUM.TabIndex = 6;
            this.ube_SEND_TRUCK_NUM.Tag = "TRUCK_NUM";
            this.ube_SEND_TRUCK_NUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(681, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 24);
            this.labelControl4.TabIndex = 74;
            this.labelControl4.Text = "备注";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(647, 9);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 24);
            this.labelControl9.TabIndex = 75;
            this.labelControl9.Text = "清单编号";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(9, 9);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(117, 24);
            this.labelControl12.TabIndex = 72;
            this.labelControl12.Text = "扫描时间(F5)";
            // 
            // labelControl74
            // 
            this.labelControl74.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl74.Location = new System.Drawing.Point(9, 48);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(117, 24);
            this.labelControl74.TabIndex = 73;
            this.labelControl74.Text = "扫描单号(F7)";
            // 
            // labelControl75
            // 
            this.labelControl75.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl75.Location = new System.Drawing.Point(415, 87);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(97, 24);
            this.labelControl75.TabIndex = 71;
            this.labelControl75.Text = "车牌号(F9)";
            // 
            // labelControl76
            // 
            this.labelControl76.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl76.Location = new System.Drawing.Point(399, 9);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(117, 24);
            this.labelControl76.TabIndex = 70;
            this.labelControl76.Text = "快件类型(F6)";
            //
            // ube_SEND_PRE_OR_NEXT_STATION
            //
            this.ube_SEND_PRE_OR_NEXT_STATION.Config = null;
            this.ube_SEND_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_SEND_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(501, 44);
            this.ube_SEND_PRE_OR_NEXT_STATION.Name = "ube_SEND_PRE_OR_NEXT_STATION";
            this.ube_SEND_PRE_OR_NEXT_STATION.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_SEND_PRE_OR_NEXT_STATION.Properties.Appearance.Options.UseFont = true;
            this.ube_SEND_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SEND_PRE_OR_NEXT_STATION.Result = null;
            this.ube_SEND_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_SEND_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_SEND_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 30);
            this.ube_SEND_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_SEND_PRE_OR_NEXT_STATION.TabIndex = 1;
            this.ube_SEND_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.ube_SEND_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(399, 48);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(117, 24);
            this.labelControl11.TabIndex = 55;
            this.labelControl11.Text = "下一站点(F8)";
            //
            // panelControl5
            //
            this.panelControl5.Controls.Add(this.panelControl23);
            this.panelControl5.Controls.Add(this.panelControl22);
            this.panelControl5.Controls.Add(this.panelControl21);
            this.panelControl5.Controls.Add(this.panelControl2);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(190, 377);
            this.panelControl5.TabIndex = 14;
            //
            // panelControl23
            //
            this.panelControl23.Controls.Add(this.txt_SendText);
            this.panelControl23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl23.Location = new System.Drawing.Point(2, 322);
            this.panelControl23.Name = "panelControl23";
            this.panelControl23.Size = new System.Drawing.Size(186, 280);
            this.panelControl23.TabIndex = 71;
            //
            // txt_SendText
            //
            this.txt_SendText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_SendText.Enabled = false;
            this.txt_SendText.Location = new System.Drawing.Point(2, 2);
            this.txt_SendText.Name = "txt_SendText";
            this.txt_SendText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txt_SendText.Properties.Appearance.Options.UseFont = true;
            this.txt_SendText.Size = new System.Drawing.Size(182, 276);
            this.txt_SendText.TabIndex = 68;
            this.txt_SendText.TabStop = false;
            this.txt_SendText.UseOptimizedRendering = true;
            //
            // panelControl22
            //
            this.panelControl22.Controls.Add(this.labelControl14);
            this.panelControl22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl22.Location = new System.Drawing.Point(2, 292);
            this.panelControl22.Name = "panelControl22";
            this.panelControl22.Size = new System.Drawing.Size(186, 30);
            this.panelControl22.TabIndex = 70;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl14.Location = new System.Drawing.Point(3, 5);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(140, 24);
            this.labelControl14.TabIndex = 66;
            this.labelControl14.Text = "无收、到多发件";
            //
            // panelControl21
            //
            this.panelControl21.Controls.Add(this.gc_Send);
            this.panelControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl21.Location = new System.Drawing.Point(2, 77);
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(186, 215);
            this.panelControl21.TabIndex = 69;
            //
            // gc_Send
            //
            this.gc_Send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Send.Location = new System.Drawing.Point(2, 2);
            this.gc_Send.MainView = this.gv_Send;
            this.gc_Send.Name = "gc_Send";
            this.gc_Send.Size = new System.Drawing.Size(182, 211);
            this.gc_Send.TabIndex = 67;
            this.gc_Send.TabStop = false;
            this.gc_Send.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                    this.gv_Send});
            //
            // gv_Send
            //
            this.gv_Send.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Send.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Send.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Send.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Send.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Send.Appearance.Row.Options.UseFont = true;
            this.gv_Send.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.BILL_CODEF});
            this.gv_Send.GridControl = this.gc_Send;
            this.gv_Send.Name = "gv_Send";
            this.gv_Send.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Send.OptionsBehavior.Editable = false;
            this.gv_Send.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Send.OptionsSelection.MultiSelect = true;
            this.gv_Send.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Send.OptionsView.ColumnAutoWidth = false;
            this.gv_Send.OptionsView.ShowColumnHeaders = false;
            this.gv_Send.OptionsView.ShowFooter = true;
            this.gv_Send.OptionsView.ShowGroupPanel = false;
            this.gv_Send.OptionsView.ShowIndicator = false;
            this.gv_Send.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Send_RowClick);
            //
            // BILL_CODEF
            //
            this.BILL_CODEF.Caption = "运单编号";
            this.BILL_CODEF.FieldName = "BILL_CODE";
            this.BILL_CODEF.Name = "BILL_CODEF";
            this.BILL_CODEF.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "记录数：{0}") });
            this.BILL_CODEF.Visible = true;
            this.BILL_CODEF.VisibleIndex = 0;
            this.BILL_CODEF.Width = 200;
            //
            // panelControl2
            //
            this.panelControl2.Controls.Add(this.sb_SendForecast);
            this.panelControl2.Controls.Add(this.cb_SendAging);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.cb_BL_SendState);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(186, 75);
            this.panelControl2.TabIndex = 19;
            //
            // sb_SendForecast
            //
            this.sb_SendForecast.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sb_SendForecast.Appearance.Options.UseFont = true;
            this.sb_SendForecast.Location = new System.Drawing.Point(117, 36);
            this.sb_SendForecast.Name = "sb_SendForecast";
            this.sb_SendForecast.Size = new System.Drawing.Size(58, 27);
            this.sb_SendForecast.TabIndex = 6;
            this.sb_SendForecast.TabStop = false;
            this.sb_SendForecast.Text = "预报";
            this.sb_SendForecast.Click += new System.EventHandler(this.sb_SendForecast_Click);
            // 
            // cb_SendAging
            // 
            this.cb_SendAging.EditValue = "12";
            this.cb_SendAging.Location = new System.Drawing.Point(48, 37);
            this.cb_SendAging.Name = "cb_SendAging";
            this.cb_SendAging.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cb_SendAging.Properties.Appearance.Options.UseFont = true;
            this.cb_SendAging.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_SendAging.Properties.Items.AddRange(new object[] {
            "6",
            "12",
            "18",
            "24",
            "36",
            "48"});
            this.cb_SendAging.Size = new System.Drawing.Size(63, 30);
            this.cb_SendAging.TabIndex = 4;
            this.cb_SendAging.TabStop = false;
            //
            // labelControl7
            //
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Location = new System.Drawing.Point(10, 42);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(40, 24);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "时效";
            //
            // cb_BL_SendState
            //
            this.cb_BL_SendState.EditValue = "有收、到未发";
            this.cb_BL_SendState.Location = new System.Drawing.Point(12, 5);
            this.cb_BL_SendState.Name = "cb_BL_SendState";
            this.cb_BL_SendState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cb_BL_SendState.Properties.Appearance.Options.UseFont = true;
            this.cb_BL_SendState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_SendState.Properties.Items.AddRange(new object[] {
            "有收、到未发",
            "有收未发",
            "有到未发"});
            this.cb_BL_SendState.Size = new System.Drawing.Size(163, 30);
            this.cb_BL_SendState.TabIndex = 3;
            this.cb_BL_SendState.TabStop = false;
            //
            // 收件加发件扫描
            //
            this.收件加发件扫描.Controls.Add(this.gc_Rec_Send);
            this.收件加发件扫描.Controls.Add(this.panelControl1);
            this.收件加发件扫描.Name = "收件加发件扫描";
            this.收件加发件扫描.Size = new System.Drawing.Size(1342, 377);
            this.收件加发件扫描.Text = "收件+发件";
            //
            // gc_Rec_Send
            //
            this.gc_Rec_Send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Rec_Send.Location = new System.Drawing.Point(0, 80);
            this.gc_Rec_Send.MainView = this.gv_Rec_Send;
            this.gc_Rec_Send.Name = "gc_Rec_Send";
            this.gc_Rec_Send.Size = new System.Drawing.Size(1342, 297);
            this.gc_Rec_Send.TabIndex = 19;
            this.gc_Rec_Send.TabStop = false;
            this.gc_Rec_Send.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Rec_Send});
            // 
            // gv_Rec_Send
            // 
            this.gv_Rec_Send.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Rec_Send.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_Rec_Send.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Rec_Send.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Rec_Send.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Rec_Send.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_Rec_Send.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Rec_Send.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Rec_Send.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_Rec_Send.Appearance.Row.Options.UseFont = true;
            this.gv_Rec_Send.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.REC_SEND_BILL_CODE,
            this.REC_SEND_SCAN_DATE,
            this.REC_SEND_SCAN_TYPE,
            this.REC_SEND_PRE_OR_NEXT_STATION,
            this.TRUCK_NUM,
            this.REC_SEND_DISPATCH_OR_SEND_MAN,
            this.REC_SEND_OWNER_BAG_NO,
            this.REC_SEND_FAST_TYPE,
            this.REC_SEND_REMARK,
            this.REC_SEND_SCAN_SITE,
            this.REC_SEND_SCAN_MAN});
            this.gv_Rec_Send.GridControl = this.gc_Rec_Send;
            this.gv_Rec_Send.Name = "gv_Rec_Send";
            this.gv_Rec_Send.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Rec_Send.OptionsBehavior.Editable = false;
            this.gv_Rec_Send.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Rec_Send.OptionsSelection.MultiSelect = true;
            this.gv_Rec_Send.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Rec_Send.OptionsView.ColumnAutoWidth = false;
            this.gv_Rec_Send.OptionsView.ShowFooter = true;
            this.gv_Rec_Send.OptionsView.ShowGroupPanel = false;
            // 
            // REC_SEND_BILL_CODE
            // 
            this.REC_SEND_BILL_CODE.Caption = "扫描单号";
            this.REC_SEND_BILL_CODE.FieldName = "BILL_CODE";
            this.REC_SEND_BILL_CODE.Name = "REC_SEND_BILL_CODE";
            this.REC_SEND_BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}") });
            this.REC_SEND_BILL_CODE.Visible = true;
            this.REC_SEND_BILL_CODE.VisibleIndex = 0;
            this.REC_SEND_BILL_CODE.Width = 130;
            // 
            // REC_SEND_SCAN_DATE
            // 
            this.REC_SEND_SCAN_DATE.Caption = "扫描时间";
            this.REC_SEND_SCAN_DATE.FieldName = "SCAN_DATE";
            this.REC_SEND_SCAN_DATE.Name = "REC_SEND_SCAN_DATE";
            this.REC_SEND_SCAN_DATE.Visible = true;
            this.REC_SEND_SCAN_DATE.VisibleIndex = 1;
            this.REC_SEND_SCAN_DATE.Width = 127;
            // 
            // REC_SEND_SCAN_TYPE
            // 
            this.REC_SEND_SCAN_TYPE.Caption = "扫描类型";
            this.REC_SEND_SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.REC_SEND_SCAN_TYPE.Name = "REC_SEND_SCAN_TYPE";
            this.REC_SEND_SCAN_TYPE.Visible = true;
            this.REC_SEND_SCAN_TYPE.VisibleIndex = 2;
            this.REC_SEND_SCAN_TYPE.Width = 78;
            // 
            // REC_SEND_PRE_OR_NEXT_STATION
            // 
            this.REC_SEND_PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.REC_SEND_PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.REC_SEND_PRE_OR_NEXT_STATION.Name = "REC_SEND_PRE_OR_NEXT_STATION";
            this.REC_SEND_PRE_OR_NEXT_STATION.Visible = true;
            this.REC_SEND_PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.REC_SEND_PRE_OR_NEXT_STATION.Width = 116;
            // 
            // REC_SEND_DISPATCH_OR_SEND_MAN
            // 
            this.REC_SEND_DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.REC_SEND_DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.REC_SEND_DISPATCH_OR_SEND_MAN.Name = "REC_SEND_DISPATCH_OR_SEND_MAN";
            this.REC_SEND_DISPATCH_OR_SEND_MAN.Visible = true;
            this.REC_SEND_DISPATCH_OR_SEND_MAN.VisibleIndex = 5;
            this.REC_SEND_DISPATCH_OR_SEND_MAN.Width = 102;
            // 
            // REC_SEND_OWNER_BAG_NO
            // 
            this.REC_SEND_OWNER_BAG_NO.Caption = "主单号/袋号";
            this.REC_SEND_OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.REC_SEND_OWNER_BAG_NO.Name = "REC_SEND_OWNER_BAG_NO";
            this.REC_SEND_OWNER_BAG_NO.Visible = true;
            this.REC_SEND_OWNER_BAG_NO.VisibleIndex = 7;
            this.REC_SEND_OWNER_BAG_NO.Width = 121;
            // 
            // REC_SEND_FAST_TYPE
            // 
            this.REC_SEND_FAST_TYPE.Caption = "快件类型";
            this.REC_SEND_FAST_TYPE.FieldName = "FAST_TYPE";
            this.REC_SEND_FAST_TYPE.Name = "REC_SEND_FAST_TYPE";
            this.REC_SEND_FAST_TYPE.Visible = true;
            this.REC_SEND_FAST_TYPE.VisibleIndex = 6;
            this.REC_SEND_FAST_TYPE.Width = 82;
            // 
            // REC_SEND_REMARK
            // 
            this.REC_SEND_REMARK.Caption = "备注";
            this.REC_SEND_REMARK.FieldName = "REMARK";
            this.REC_SEND_REMARK.Name = "REC_SEND_REMARK";
            this.REC_SEND_REMARK.Visible = true;
            this.REC_SEND_REMARK.VisibleIndex = 8;
            this.REC_SEND_REMARK.Width = 101;
            // 
            // REC_SEND_SCAN_SITE
            // 
            this.REC_SEND_SCAN_SITE.Caption = "扫描网点";
            this.REC_SEND_SCAN_SITE.FieldName = "SCAN_SITE";
            this.REC_SEND_SCAN_SITE.Name = "REC_SEND_SCAN_SITE";
            this.REC_SEND_SCAN_SITE.Visible = true;
            this.REC_SEND_SCAN_SITE.VisibleIndex = 9;
            this.REC_SEND_SCAN_SITE.Width = 98;
            // 
            // REC_SEND_SCAN_MAN
            // 
            this.REC_SEND_SCAN_MAN.Caption = "扫描员工";
            this.REC_SEND_SCAN_MAN.FieldName = "SCAN_MAN";
            this.REC_SEND_SCAN_MAN.Name = "REC_SEND_SCAN_MAN";
            this.REC_SEND_SCAN_MAN.Visible = true;
            this.REC_SEND_SCAN_MAN.VisibleIndex = 10;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbo_REC_SEND_FAST_TYPE);
            this.panelControl1.Controls.Add(this.de_REC_SEND_SCAN_DATE);
            this.panelControl1.Controls.Add(this.ube_REC_SEND_DISPATCH_OR_SEND_MAN);
            this.panelControl1.Controls.Add(this.ck_REC_SEND_uptDate);
            this.panelControl1.Controls.Add(this.ck_REC_SEND_DISPATCH_OR_SEND_MAN);
            this.panelControl1.Controls.Add(this.txt_REC_SEND_BILLCODE);
            this.panelControl1.Controls.Add(this.txt_REC_SEND_REMARK);
            this.panelControl1.Controls.Add(this.txt_REC_SEND_LISTING_CODE);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl28);
            this.panelControl1.Controls.Add(this.labelControl37);
            this.panelControl1.Controls.Add(this.labelControl38);
            this.panelControl1.Controls.Add(this.labelControl40);
            this.panelControl1.Controls.Add(this.cur_TRUCK_NUM);
            this.panelControl1.Controls.Add(this.ube_REC_SEND_PRE_OR_NEXT_STATION);
            this.panelControl1.Controls.Add(this.labelControl41);
            this.panelControl1.Controls.Add(this.labelControl108);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1342, 80);
            this.panelControl1.TabIndex = 20;
            // 
            // cbo_REC_SEND_FAST_TYPE
            // 
            this.cbo_REC_SEND_FAST_TYPE.EditValue = "汽运";
            this.cbo_REC_SEND_FAST_TYPE.Location = new System.Drawing.Point(513, 4);
            this.cbo_REC_SEND_FAST_TYPE.Name = "cbo_REC_SEND_FAST_TYPE";
            this.cbo_REC_SEND_FAST_TYPE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_REC_SEND_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_REC_SEND_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_REC_SEND_FAST_TYPE.Size = new System.Drawing.Size(140, 30);
            this.cbo_REC_SEND_FAST_TYPE.TabIndex = 77;
            this.cbo_REC_SEND_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_REC_SEND_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            //
            // de_REC_SEND_SCAN_DATE
            //
            this.de_REC_SEND_SCAN_DATE.EditValue = null;
            this.de_REC_SEND_SCAN_DATE.EnterMoveNextControl = true;
            this.de_REC_SEND_SCAN_DATE.Location = new System.Drawing.Point(120, 4);
            this.de_REC_SEND_SCAN_DATE.Name = "de_REC_SEND_SCAN_DATE";
            this.de_REC_SEND_SCAN_DATE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.de_REC_SEND_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_REC_SEND_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_REC_SEND_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_REC_SEND_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_REC_SEND_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.de_REC_SEND_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_REC_SEND_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_REC_SEND_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_REC_SEND_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_REC_SEND_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_REC_SEND_SCAN_DATE.Size = new System.Drawing.Size(188, 24);
            this.de_REC_SEND_SCAN_DATE.TabIndex = 5;
            this.de_REC_SEND_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_REC_SEND_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_REC_SEND_DISPATCH_OR_SEND_MAN
            // 
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.Config = null;
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.ConnectTxt = null;
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point(1021, 43);
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.Name = "ube_REC_SEND_DISPATCH_OR_SEND_MAN";
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.Properties.Appearance.Options.UseFont = true;
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.Result = null;
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.Searchcolumn = null;
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.Showtextcolumn = null;
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.Size = new System.Drawing.Size(140, 30);
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.SourceData = null;
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.TabIndex = 4;
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.Tag = "DISPATCH_OR_SEND_MAN";
            this.ube_REC_SEND_DISPATCH_OR_SEND_MAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_REC_SEND_uptDate
            // 
            this.ck_REC_SEND_uptDate.EditValue = true;
            this.ck_REC_SEND_uptDate.Enabled = false;
            this.ck_REC_SEND_uptDate.Location = new System.Drawing.Point(314, 6);
            this.ck_REC_SEND_uptDate.Name = "ck_REC_SEND_uptDate";
            this.ck_REC_SEND_uptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_REC_SEND_uptDate.Properties.Appearance.Options.UseFont = true;
            this.ck_REC_SEND_uptDate.Properties.Caption = "自动更新";
            this.ck_REC_SEND_uptDate.Size = new System.Drawing.Size(86, 28);
            this.ck_REC_SEND_uptDate.TabIndex = 6;
            this.ck_REC_SEND_uptDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_REC_SEND_DISPATCH_OR_SEND_MAN
            // 
            this.ck_REC_SEND_DISPATCH_OR_SEND_MAN.EditValue = true;
            this.ck_REC_SEND_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point(913, 47);
            this.ck_REC_SEND_DISPATCH_OR_SEND_MAN.Name = "ck_REC_SEND_DISPATCH_OR_SEND_MAN";
            this.ck_REC_SEND_DISPATCH_OR_SEND_MAN.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ck_REC_SEND_DISPATCH_OR_SEND_MAN.Properties.Appearance.Options.UseFont = true;
            this.ck_REC_SEND_DISPATCH_OR_SEND_MAN.Properties.Caption = "收件员(F9)";
            this.ck_REC_SEND_DISPATCH_OR_SEND_MAN.Size = new System.Drawing.Size(102, 24);
            this.ck_REC_SEND_DISPATCH_OR_SEND_MAN.TabIndex = 3;
            this.ck_REC_SEND_DISPATCH_OR_SEND_MAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_REC_SEND_BILLCODE
            //
            this.txt_REC_SEND_BILLCODE.EditValue = "";
            this.txt_REC_SEND_BILLCODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_REC_SEND_BILLCODE.Location = new System.Drawing.Point(120, 36);
            this.txt_REC_SEND_BILLCODE.Name = "txt_REC_SEND_BILLCODE";
            this.txt_REC_SEND_BILLCODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_REC_SEND_BILLCODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_REC_SEND_BILLCODE.Properties.Appearance.Options.UseFont = true;
            this.txt_REC_SEND_BILLCODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_REC_SEND_BILLCODE.Properties.AutoHeight = false;
            this.txt_REC_SEND_BILLCODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_REC_SEND_BILLCODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_REC_SEND_BILLCODE.Size = new System.Drawing.Size(280, 40);
            this.txt_REC_SEND_BILLCODE.TabIndex = 0;
            this.txt_REC_SEND_BILLCODE.Tag = "BILL_CODE";
            this.txt_REC_SEND_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_REC_SEND_BILLCODE_KeyDown);
            // 
            // txt_REC_SEND_REMARK
            // 
            this.txt_REC_SEND_REMARK.Location = new System.Drawing.Point(1225, 44);
            this.txt_REC_SEND_REMARK.Name = "txt_REC_SEND_REMARK";
            this.txt_REC_SEND_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_REC_SEND_REMARK.Properties.Appearance.Options.UseFont = true;
            this.txt_REC_SEND_REMARK.Size = new System.Drawing.Size(140, 30);
            this.txt_REC_SEND_REMARK.TabIndex = 2;
            this.txt_REC_SEND_REMARK.Tag = "REMARK";
            this.txt_REC_SEND_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_REC_SEND_LISTING_CODE
            // 
            this.txt_REC_SEND_LISTING_CODE.Enabled = false;
            this.txt_REC_SEND_LISTING_CODE.Location = new System.Drawing.Point(765, 4);
            this.txt_REC_SEND_LISTING_CODE.Name = "txt_REC_SEND_LISTING_CODE";
            this.txt_REC_SEND_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_REC_SEND_LISTING_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_REC_SEND_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_REC_SEND_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_REC_SEND_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_REC_SEND_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_REC_SEND_LISTING_CODE.Size = new System.Drawing.Size(140, 30);
            this.txt_REC_SEND_LISTING_CODE.TabIndex = 8;
            this.txt_REC_SEND_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_REC_SEND_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(1187, 47);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 24);
            this.labelControl10.TabIndex = 74;
            this.labelControl10.Text = "备注";
            // 
            // labelControl28
            //
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl28.Location = new System.Drawing.Point(695, 8);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(80, 24);
            this.labelControl28.TabIndex = 75;
            this.labelControl28.Text = "清单编号";
            //
            // labelControl37
            //
            this.labelControl37.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl37.Location = new System.Drawing.Point(21, 8);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(117, 24);
            this.labelControl37.TabIndex = 72;
            this.labelControl37.Text = "扫描时间(F5)";
            //
            // labelControl38
            //
            this.labelControl38.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl38.Location = new System.Drawing.Point(21, 47);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(117, 24);
            this.labelControl38.TabIndex = 73;
            this.labelControl38.Text = "扫描单号(F7)";
            //
            // labelControl40
            //
            this.labelControl40.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl40.Location = new System.Drawing.Point(411, 8);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(117, 24);
            this.labelControl40.TabIndex = 70;
            this.labelControl40.Text = "快件类型(F6)";
            // 
            // ube_REC_SEND_PRE_OR_NEXT_STATION
            // 
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.Config = null;
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(513, 43);
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.Name = "ube_REC_SEND_PRE_OR_NEXT_STATION";
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.Properties.Appearance.Options.UseFont = true;
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.Result = null;
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(140, 30);
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.SourceData = null;
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.TabIndex = 1;
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            this.ube_REC_SEND_PRE_OR_NEXT_STATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl41.Location = new System.Drawing.Point(411, 47);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(117, 24);
            this.labelControl41.TabIndex = 55;
            this.labelControl41.Text = "下一站点(F8)";
            // 
            // 到件扫描
            // 
            this.到件扫描.Controls.Add(this.gc_ComeScan);
            this.到件扫描.Controls.Add(this.panelControl6);
            this.到件扫描.Controls.Add(this.panelControl7);
            this.到件扫描.Name = "到件扫描";
            this.到件扫描.Size = new System.Drawing.Size(1342, 377);
            this.到件扫描.Text = "到件扫描";
            // 
            // gc_ComeScan
            // 
            this.gc_ComeScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ComeScan.Location = new System.Drawing.Point(190, 114);
            this.gc_ComeScan.MainView = this.gv_ComeScan;
            this.gc_ComeScan.Name = "gc_ComeScan";
            this.gc_ComeScan.Size = new System.Drawing.Size(1152, 263);
            this.gc_ComeScan.TabIndex = 22;
            this.gc_ComeScan.TabStop = false;
        }



    }
}
