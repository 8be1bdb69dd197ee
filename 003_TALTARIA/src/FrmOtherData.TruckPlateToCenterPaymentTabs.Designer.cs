namespace TALTARIA
{
    partial class FrmOtherData
    {
        private void InitializeComponentPart6()
        {

            this.labelControl56.Location = new System.Drawing.Point(666, 26);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(72, 14);
            this.labelControl56.TabIndex = 12;
            this.labelControl56.Text = "车线成员网点";
            // 
            // textEdit52
            // 
            this.textEdit52.EnterMoveNextControl = true;
            this.textEdit52.Location = new System.Drawing.Point(91, 77);
            this.textEdit52.Name = "textEdit52";
            this.textEdit52.Size = new System.Drawing.Size(549, 20);
            this.textEdit52.TabIndex = 5;
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(64, 80);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(24, 14);
            this.labelControl55.TabIndex = 10;
            this.labelControl55.Text = "备注";
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(269, 47);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(48, 14);
            this.labelControl54.TabIndex = 8;
            this.labelControl54.Text = "罚款网点";
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(40, 47);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(48, 14);
            this.labelControl53.TabIndex = 6;
            this.labelControl53.Text = "责任网点";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EnterMoveNextControl = true;
            this.comboBoxEdit1.Location = new System.Drawing.Point(524, 15);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(117, 20);
            this.comboBoxEdit1.TabIndex = 2;
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(497, 18);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(24, 14);
            this.labelControl52.TabIndex = 4;
            this.labelControl52.Text = "班次";
            // 
            // textEdit50
            // 
            this.textEdit50.EnterMoveNextControl = true;
            this.textEdit50.Location = new System.Drawing.Point(320, 15);
            this.textEdit50.Name = "textEdit50";
            this.textEdit50.Size = new System.Drawing.Size(140, 20);
            this.textEdit50.TabIndex = 1;
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(269, 18);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(48, 14);
            this.labelControl50.TabIndex = 2;
            this.labelControl50.Text = "车线名称";
            // 
            // textEdit51
            // 
            this.textEdit51.EnterMoveNextControl = true;
            this.textEdit51.Location = new System.Drawing.Point(91, 15);
            this.textEdit51.Name = "textEdit51";
            this.textEdit51.Size = new System.Drawing.Size(140, 20);
            this.textEdit51.TabIndex = 0;
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(40, 18);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(48, 14);
            this.labelControl51.TabIndex = 0;
            this.labelControl51.Text = "线路片区";
            // 
            // 车牌号
            // 
            this.车牌号.Controls.Add(this.panelControl45);
            this.车牌号.Name = "车牌号";
            this.车牌号.Size = new System.Drawing.Size(1161, 473);
            this.车牌号.Text = "车牌号";
            // 
            // panelControl45
            // 
            this.panelControl45.Controls.Add(this.gc_Truckplate);
            this.panelControl45.Controls.Add(this.pc_Truckplate);
            this.panelControl45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl45.Location = new System.Drawing.Point(0, 0);
            this.panelControl45.Name = "panelControl45";
            this.panelControl45.Size = new System.Drawing.Size(1161, 473);
            this.panelControl45.TabIndex = 6;
            // 
            // gc_Truckplate
            // 
            this.gc_Truckplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Truckplate.Location = new System.Drawing.Point(2, 53);
            this.gc_Truckplate.MainView = this.gv_Truckplate;
            this.gc_Truckplate.Name = "gc_Truckplate";
            this.gc_Truckplate.Size = new System.Drawing.Size(1157, 418);
            this.gc_Truckplate.TabIndex = 3;
            this.gc_Truckplate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Truckplate});
            // 
            // gv_Truckplate
            // 
            this.gv_Truckplate.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Truckplate.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Truckplate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TRUCK_PLATE_CODE,
            this.TRUCK_PLATE_NAME,
            this.TRUCK_PLATE_NAMECODE});
            this.gv_Truckplate.GridControl = this.gc_Truckplate;
            this.gv_Truckplate.Name = "gv_Truckplate";
            this.gv_Truckplate.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Truckplate.OptionsBehavior.Editable = false;
            this.gv_Truckplate.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Truckplate.OptionsSelection.MultiSelect = true;
            this.gv_Truckplate.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Truckplate.OptionsView.ColumnAutoWidth = false;
            this.gv_Truckplate.OptionsView.ShowFooter = true;
            this.gv_Truckplate.OptionsView.ShowGroupPanel = false;
            // 
            // TRUCK_PLATE_CODE
            // 
            this.TRUCK_PLATE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_PLATE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_PLATE_CODE.Caption = "车牌序号";
            this.TRUCK_PLATE_CODE.FieldName = "TRUCK_PLATE_CODE";
            this.TRUCK_PLATE_CODE.Name = "TRUCK_PLATE_CODE";
            this.TRUCK_PLATE_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TRUCK_PLATE_CODE", "总行数:{0}")});
            this.TRUCK_PLATE_CODE.Visible = true;
            this.TRUCK_PLATE_CODE.VisibleIndex = 0;
            this.TRUCK_PLATE_CODE.Width = 120;
            // 
            // TRUCK_PLATE_NAME
            // 
            this.TRUCK_PLATE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_PLATE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_PLATE_NAME.Caption = "车牌汉字";
            this.TRUCK_PLATE_NAME.FieldName = "TRUCK_PLATE_NAME";
            this.TRUCK_PLATE_NAME.Name = "TRUCK_PLATE_NAME";
            this.TRUCK_PLATE_NAME.Visible = true;
            this.TRUCK_PLATE_NAME.VisibleIndex = 1;
            this.TRUCK_PLATE_NAME.Width = 100;
            // 
            // TRUCK_PLATE_NAMECODE
            // 
            this.TRUCK_PLATE_NAMECODE.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_PLATE_NAMECODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_PLATE_NAMECODE.Caption = "车牌汉字编号";
            this.TRUCK_PLATE_NAMECODE.FieldName = "TRUCK_PLATE_NAMECODE";
            this.TRUCK_PLATE_NAMECODE.Name = "TRUCK_PLATE_NAMECODE";
            this.TRUCK_PLATE_NAMECODE.Visible = true;
            this.TRUCK_PLATE_NAMECODE.VisibleIndex = 2;
            this.TRUCK_PLATE_NAMECODE.Width = 120;
            // 
            // pc_Truckplate
            // 
            this.pc_Truckplate.Controls.Add(this.labelControl114);
            this.pc_Truckplate.Controls.Add(this.labelControl113);
            this.pc_Truckplate.Controls.Add(this.txt_TRUCK_PLATE_NAMECODE);
            this.pc_Truckplate.Controls.Add(this.labelControl62);
            this.pc_Truckplate.Controls.Add(this.txt_TRUCK_PLATE_NAME);
            this.pc_Truckplate.Controls.Add(this.labelControl60);
            this.pc_Truckplate.Controls.Add(this.txt_TRUCK_PLATE_CODE);
            this.pc_Truckplate.Controls.Add(this.labelControl61);
            this.pc_Truckplate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Truckplate.Location = new System.Drawing.Point(2, 2);
            this.pc_Truckplate.Name = "pc_Truckplate";
            this.pc_Truckplate.Size = new System.Drawing.Size(1157, 51);
            this.pc_Truckplate.TabIndex = 2;
            // 
            // labelControl114
            // 
            this.labelControl114.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl114.Location = new System.Drawing.Point(462, 17);
            this.labelControl114.Name = "labelControl114";
            this.labelControl114.Size = new System.Drawing.Size(7, 14);
            this.labelControl114.TabIndex = 198;
            this.labelControl114.Text = "*";
            // 
            // labelControl113
            // 
            this.labelControl113.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl113.Location = new System.Drawing.Point(234, 17);
            this.labelControl113.Name = "labelControl113";
            this.labelControl113.Size = new System.Drawing.Size(7, 14);
            this.labelControl113.TabIndex = 197;
            this.labelControl113.Text = "*";
            // 
            // txt_TRUCK_PLATE_NAMECODE
            // 
            this.txt_TRUCK_PLATE_NAMECODE.Location = new System.Drawing.Point(567, 15);
            this.txt_TRUCK_PLATE_NAMECODE.Name = "txt_TRUCK_PLATE_NAMECODE";
            this.txt_TRUCK_PLATE_NAMECODE.Properties.MaxLength = 15;
            this.txt_TRUCK_PLATE_NAMECODE.Size = new System.Drawing.Size(140, 20);
            this.txt_TRUCK_PLATE_NAMECODE.TabIndex = 2;
            this.txt_TRUCK_PLATE_NAMECODE.Tag = "TRUCK_PLATE_NAMECODE";
            // 
            // labelControl62
            // 
            this.labelControl62.Location = new System.Drawing.Point(492, 17);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(72, 14);
            this.labelControl62.TabIndex = 4;
            this.labelControl62.Text = "车牌汉子编号";
            // 
            // txt_TRUCK_PLATE_NAME
            // 
            this.txt_TRUCK_PLATE_NAME.EnterMoveNextControl = true;
            this.txt_TRUCK_PLATE_NAME.Location = new System.Drawing.Point(319, 15);
            this.txt_TRUCK_PLATE_NAME.Name = "txt_TRUCK_PLATE_NAME";
            this.txt_TRUCK_PLATE_NAME.Properties.MaxLength = 15;
            this.txt_TRUCK_PLATE_NAME.Size = new System.Drawing.Size(140, 20);
            this.txt_TRUCK_PLATE_NAME.TabIndex = 1;
            this.txt_TRUCK_PLATE_NAME.Tag = "TRUCK_PLATE_NAME";
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(268, 18);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(48, 14);
            this.labelControl60.TabIndex = 2;
            this.labelControl60.Text = "车牌汉字";
            // 
            // txt_TRUCK_PLATE_CODE
            // 
            this.txt_TRUCK_PLATE_CODE.EnterMoveNextControl = true;
            this.txt_TRUCK_PLATE_CODE.Location = new System.Drawing.Point(91, 15);
            this.txt_TRUCK_PLATE_CODE.Name = "txt_TRUCK_PLATE_CODE";
            this.txt_TRUCK_PLATE_CODE.Properties.MaxLength = 25;
            this.txt_TRUCK_PLATE_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_TRUCK_PLATE_CODE.TabIndex = 0;
            this.txt_TRUCK_PLATE_CODE.Tag = "TRUCK_PLATE_CODE";
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(40, 18);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(48, 14);
            this.labelControl61.TabIndex = 0;
            this.labelControl61.Text = "车牌序号";
            // 
            // 投诉理赔类型
            // 
            this.投诉理赔类型.Controls.Add(this.panelControl47);
            this.投诉理赔类型.Name = "投诉理赔类型";
            this.投诉理赔类型.Size = new System.Drawing.Size(1161, 473);
            this.投诉理赔类型.Text = "投诉理赔类型";
            // 
            // panelControl47
            // 
            this.panelControl47.Controls.Add(this.gc_Arbitrationtype);
            this.panelControl47.Controls.Add(this.pc_Arbitrationtype);
            this.panelControl47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl47.Location = new System.Drawing.Point(0, 0);
            this.panelControl47.Name = "panelControl47";
            this.panelControl47.Size = new System.Drawing.Size(1161, 473);
            this.panelControl47.TabIndex = 7;
            // 
            // gc_Arbitrationtype
            // 
            this.gc_Arbitrationtype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Arbitrationtype.Location = new System.Drawing.Point(2, 68);
            this.gc_Arbitrationtype.MainView = this.gv_Arbitrationtype;
            this.gc_Arbitrationtype.Name = "gc_Arbitrationtype";
            this.gc_Arbitrationtype.Size = new System.Drawing.Size(1157, 403);
            this.gc_Arbitrationtype.TabIndex = 3;
            this.gc_Arbitrationtype.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Arbitrationtype});
            // 
            // gv_Arbitrationtype
            // 
            this.gv_Arbitrationtype.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Arbitrationtype.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Arbitrationtype.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TYPE_CODE,
            this.TYPE_NAME,
            this.SUBJECT_TYPE});
            this.gv_Arbitrationtype.GridControl = this.gc_Arbitrationtype;
            this.gv_Arbitrationtype.Name = "gv_Arbitrationtype";
            this.gv_Arbitrationtype.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Arbitrationtype.OptionsBehavior.Editable = false;
            this.gv_Arbitrationtype.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Arbitrationtype.OptionsSelection.MultiSelect = true;
            this.gv_Arbitrationtype.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Arbitrationtype.OptionsView.ColumnAutoWidth = false;
            this.gv_Arbitrationtype.OptionsView.ShowFooter = true;
            this.gv_Arbitrationtype.OptionsView.ShowGroupPanel = false;
            // 
            // TYPE_CODE
            // 
            this.TYPE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_CODE.Caption = "类型编号";
            this.TYPE_CODE.FieldName = "TYPE_CODE";
            this.TYPE_CODE.Name = "TYPE_CODE";
            this.TYPE_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TYPE_CODE", "总行数:{0}")});
            this.TYPE_CODE.Visible = true;
            this.TYPE_CODE.VisibleIndex = 0;
            this.TYPE_CODE.Width = 141;
            // 
            // TYPE_NAME
            // 
            this.TYPE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_NAME.Caption = "类型名称";
            this.TYPE_NAME.FieldName = "TYPE_NAME";
            this.TYPE_NAME.Name = "TYPE_NAME";
            this.TYPE_NAME.Visible = true;
            this.TYPE_NAME.VisibleIndex = 1;
            this.TYPE_NAME.Width = 140;
            // 
            // SUBJECT_TYPE
            // 
            this.SUBJECT_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.SUBJECT_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUBJECT_TYPE.Caption = "类别";
            this.SUBJECT_TYPE.FieldName = "SUBJECT_TYPE";
            this.SUBJECT_TYPE.Name = "SUBJECT_TYPE";
            this.SUBJECT_TYPE.Visible = true;
            this.SUBJECT_TYPE.VisibleIndex = 2;
            this.SUBJECT_TYPE.Width = 181;
            // 
            // pc_Arbitrationtype
            // 
            this.pc_Arbitrationtype.Controls.Add(this.labelControl90);
            this.pc_Arbitrationtype.Controls.Add(this.labelControl49);
            this.pc_Arbitrationtype.Controls.Add(this.labelControl89);
            this.pc_Arbitrationtype.Controls.Add(this.txt_SUPERIOR_SUBJECT);
            this.pc_Arbitrationtype.Controls.Add(this.labelControl150);
            this.pc_Arbitrationtype.Controls.Add(this.labelControl64);
            this.pc_Arbitrationtype.Controls.Add(this.txt_TYPE_CODE4);
            this.pc_Arbitrationtype.Controls.Add(this.labelControl28);
            this.pc_Arbitrationtype.Controls.Add(this.txt_TYPE_NAME4);
            this.pc_Arbitrationtype.Controls.Add(this.labelControl65);
            this.pc_Arbitrationtype.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Arbitrationtype.Location = new System.Drawing.Point(2, 2);
            this.pc_Arbitrationtype.Name = "pc_Arbitrationtype";
            this.pc_Arbitrationtype.Size = new System.Drawing.Size(1157, 66);
            this.pc_Arbitrationtype.TabIndex = 2;
            // 
            // labelControl90
            // 
            this.labelControl90.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl90.Location = new System.Drawing.Point(641, 38);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(7, 14);
            this.labelControl90.TabIndex = 197;
            this.labelControl90.Text = "*";
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl49.Location = new System.Drawing.Point(219, 39);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(7, 14);
            this.labelControl49.TabIndex = 196;
            this.labelControl49.Text = "*";
            // 
            // labelControl89
            // 
            this.labelControl89.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl89.Location = new System.Drawing.Point(438, 39);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(7, 14);
            this.labelControl89.TabIndex = 196;
            this.labelControl89.Text = "*";

            //
            // txt_SUPERIOR_SUBJECT
            //
            this.txt_SUPERIOR_SUBJECT.EnterMoveNextControl = true;
            this.txt_SUPERIOR_SUBJECT.Location = new System.Drawing.Point(495, 35);
            this.txt_SUPERIOR_SUBJECT.Name = "txt_SUPERIOR_SUBJECT";
            this.txt_SUPERIOR_SUBJECT.Properties.MaxLength = 15;
            this.txt_SUPERIOR_SUBJECT.Size = new System.Drawing.Size(140, 20);
            this.txt_SUPERIOR_SUBJECT.TabIndex = 2;
            this.txt_SUPERIOR_SUBJECT.Tag = "SUBJECT_TYPE";
            // 
            // labelControl150
            // 
            this.labelControl150.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl150.Location = new System.Drawing.Point(40, 11);
            this.labelControl150.Name = "labelControl150";
            this.labelControl150.Size = new System.Drawing.Size(308, 14);
            this.labelControl150.TabIndex = 2;
            this.labelControl150.Text = "提示：多种要求请使用“；”分隔，如“破损图片；短少重量”";
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(465, 38);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(24, 14);
            this.labelControl64.TabIndex = 2;
            this.labelControl64.Text = "类别";
            // 
            // txt_TYPE_CODE4
            // 
            this.txt_TYPE_CODE4.EnterMoveNextControl = true;
            this.txt_TYPE_CODE4.Location = new System.Drawing.Point(76, 36);
            this.txt_TYPE_CODE4.Name = "txt_TYPE_CODE4";
            this.txt_TYPE_CODE4.Properties.MaxLength = 10;
            this.txt_TYPE_CODE4.Size = new System.Drawing.Size(140, 20);
            this.txt_TYPE_CODE4.TabIndex = 0;
            this.txt_TYPE_CODE4.Tag = "TYPE_CODE";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(25, 39);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 14);
            this.labelControl28.TabIndex = 0;
            this.labelControl28.Text = "类型编号";
            // 
            // txt_TYPE_NAME4
            // 
            this.txt_TYPE_NAME4.EnterMoveNextControl = true;
            this.txt_TYPE_NAME4.Location = new System.Drawing.Point(295, 37);
            this.txt_TYPE_NAME4.Name = "txt_TYPE_NAME4";
            this.txt_TYPE_NAME4.Properties.MaxLength = 25;
            this.txt_TYPE_NAME4.Size = new System.Drawing.Size(140, 20);
            this.txt_TYPE_NAME4.TabIndex = 1;
            this.txt_TYPE_NAME4.Tag = "TYPE_NAME";
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(244, 40);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(48, 14);
            this.labelControl65.TabIndex = 0;
            this.labelControl65.Text = "类型名称";
            // 
            // 单号规则
            // 
            this.单号规则.Controls.Add(this.panelControl49);
            this.单号规则.Name = "单号规则";
            this.单号规则.PageVisible = false;
            this.单号规则.Size = new System.Drawing.Size(1161, 473);
            this.单号规则.Text = "单号规则";
            // 
            // panelControl49
            // 
            this.panelControl49.Controls.Add(this.gc_Billcoderule);
            this.panelControl49.Controls.Add(this.pc_Billcoderule);
            this.panelControl49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl49.Location = new System.Drawing.Point(0, 0);
            this.panelControl49.Name = "panelControl49";
            this.panelControl49.Size = new System.Drawing.Size(1161, 473);
            this.panelControl49.TabIndex = 7;
            // 
            // gc_Billcoderule
            // 
            this.gc_Billcoderule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Billcoderule.Location = new System.Drawing.Point(2, 77);
            this.gc_Billcoderule.MainView = this.gv_Billcoderule;
            this.gc_Billcoderule.Name = "gc_Billcoderule";
            this.gc_Billcoderule.Size = new System.Drawing.Size(1157, 394);
            this.gc_Billcoderule.TabIndex = 3;
            this.gc_Billcoderule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Billcoderule});
            // 
            // gv_Billcoderule
            // 
            this.gv_Billcoderule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_TYPE_CODE,
            this.BILL_TYPE_NAME,
            this.BILL_RULE,
            this.REMARK});
            this.gv_Billcoderule.GridControl = this.gc_Billcoderule;
            this.gv_Billcoderule.Name = "gv_Billcoderule";
            this.gv_Billcoderule.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Billcoderule.OptionsBehavior.Editable = false;
            this.gv_Billcoderule.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Billcoderule.OptionsSelection.MultiSelect = true;
            this.gv_Billcoderule.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Billcoderule.OptionsView.ColumnAutoWidth = false;
            this.gv_Billcoderule.OptionsView.ShowFooter = true;
            this.gv_Billcoderule.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_TYPE_CODE
            // 
            this.BILL_TYPE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_TYPE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_TYPE_CODE.Caption = "单号类型编号";
            this.BILL_TYPE_CODE.FieldName = "BILL_TYPE_CODE";
            this.BILL_TYPE_CODE.Name = "BILL_TYPE_CODE";
            this.BILL_TYPE_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_TYPE_CODE", "记录数：{0}")});
            this.BILL_TYPE_CODE.Visible = true;
            this.BILL_TYPE_CODE.VisibleIndex = 0;
            this.BILL_TYPE_CODE.Width = 120;
            // 
            // BILL_TYPE_NAME
            // 
            this.BILL_TYPE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_TYPE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_TYPE_NAME.Caption = "单号类型名称";
            this.BILL_TYPE_NAME.FieldName = "BILL_TYPE_NAME";
            this.BILL_TYPE_NAME.Name = "BILL_TYPE_NAME";
            this.BILL_TYPE_NAME.Visible = true;
            this.BILL_TYPE_NAME.VisibleIndex = 1;
            this.BILL_TYPE_NAME.Width = 120;
            // 
            // BILL_RULE
            // 
            this.BILL_RULE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_RULE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_RULE.Caption = "单号规则";
            this.BILL_RULE.FieldName = "BILL_RULE";
            this.BILL_RULE.Name = "BILL_RULE";
            this.BILL_RULE.Visible = true;
            this.BILL_RULE.VisibleIndex = 2;
            this.BILL_RULE.Width = 119;
            // 
            // REMARK
            // 
            this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 3;
            this.REMARK.Width = 142;
            // 
            // pc_Billcoderule
            // 
            this.pc_Billcoderule.Controls.Add(this.labelControl93);
            this.pc_Billcoderule.Controls.Add(this.labelControl92);
            this.pc_Billcoderule.Controls.Add(this.labelControl91);
            this.pc_Billcoderule.Controls.Add(this.txt_BILL_TYPE_NAME);
            this.pc_Billcoderule.Controls.Add(this.labelControl69);
            this.pc_Billcoderule.Controls.Add(this.txt_REMARK);
            this.pc_Billcoderule.Controls.Add(this.labelControl66);
            this.pc_Billcoderule.Controls.Add(this.txt_BILL_RULE);
            this.pc_Billcoderule.Controls.Add(this.labelControl67);
            this.pc_Billcoderule.Controls.Add(this.txt_BILL_TYPE_CODE);
            this.pc_Billcoderule.Controls.Add(this.labelControl68);
            this.pc_Billcoderule.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Billcoderule.Location = new System.Drawing.Point(2, 2);
            this.pc_Billcoderule.Name = "pc_Billcoderule";
            this.pc_Billcoderule.Size = new System.Drawing.Size(1157, 75);
            this.pc_Billcoderule.TabIndex = 0;
            // 
            // labelControl93
            // 
            this.labelControl93.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl93.Location = new System.Drawing.Point(564, 17);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(7, 14);
            this.labelControl93.TabIndex = 199;
            this.labelControl93.Text = "*";
            // 
            // labelControl92
            // 
            this.labelControl92.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl92.Location = new System.Drawing.Point(247, 47);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(7, 14);
            this.labelControl92.TabIndex = 198;
            this.labelControl92.Text = "*";
            // 
            // labelControl91
            // 
            this.labelControl91.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl91.Location = new System.Drawing.Point(247, 17);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(7, 14);
            this.labelControl91.TabIndex = 197;
            this.labelControl91.Text = "*";
            // 
            // txt_BILL_TYPE_NAME
            // 
            this.txt_BILL_TYPE_NAME.EnterMoveNextControl = true;
            this.txt_BILL_TYPE_NAME.Location = new System.Drawing.Point(104, 45);
            this.txt_BILL_TYPE_NAME.Name = "txt_BILL_TYPE_NAME";
            this.txt_BILL_TYPE_NAME.Size = new System.Drawing.Size(140, 20);
            this.txt_BILL_TYPE_NAME.TabIndex = 2;
            this.txt_BILL_TYPE_NAME.Tag = "BILL_TYPE_NAME";
            // 
            // labelControl69
            // 
            this.labelControl69.Location = new System.Drawing.Point(29, 48);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(72, 14);
            this.labelControl69.TabIndex = 6;
            this.labelControl69.Text = "单号类型名称";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(325, 45);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(236, 20);
            this.txt_REMARK.TabIndex = 3;
            this.txt_REMARK.Tag = "REMARK";
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(298, 48);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(24, 14);
            this.labelControl66.TabIndex = 4;
            this.labelControl66.Text = "备注";
            // 
            // txt_BILL_RULE
            // 
            this.txt_BILL_RULE.EnterMoveNextControl = true;
            this.txt_BILL_RULE.Location = new System.Drawing.Point(325, 15);
            this.txt_BILL_RULE.Name = "txt_BILL_RULE";
            this.txt_BILL_RULE.Size = new System.Drawing.Size(236, 20);
            this.txt_BILL_RULE.TabIndex = 1;
            this.txt_BILL_RULE.Tag = "BILL_RULE";
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(274, 18);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(48, 14);
            this.labelControl67.TabIndex = 2;
            this.labelControl67.Text = "单号规则";
            // 
            // txt_BILL_TYPE_CODE
            // 
            this.txt_BILL_TYPE_CODE.EnterMoveNextControl = true;
            this.txt_BILL_TYPE_CODE.Location = new System.Drawing.Point(104, 15);
            this.txt_BILL_TYPE_CODE.Name = "txt_BILL_TYPE_CODE";
            this.txt_BILL_TYPE_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_BILL_TYPE_CODE.TabIndex = 0;
            this.txt_BILL_TYPE_CODE.Tag = "BILL_TYPE_CODE";
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(29, 18);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(72, 14);
            this.labelControl68.TabIndex = 0;
            this.labelControl68.Text = "单号类型编号";
            // 
            // 快递公司简称
            // 
            this.快递公司简称.Controls.Add(this.panelControl51);
            this.快递公司简称.Name = "快递公司简称";
            this.快递公司简称.PageVisible = false;
            this.快递公司简称.Size = new System.Drawing.Size(1161, 473);
            this.快递公司简称.Text = "快递公司简称";
            // 
            // panelControl51
            // 
            this.panelControl51.Controls.Add(this.gc_Expressname);
            this.panelControl51.Controls.Add(this.pc_Expressname);
            this.panelControl51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl51.Location = new System.Drawing.Point(0, 0);
            this.panelControl51.Name = "panelControl51";
            this.panelControl51.Size = new System.Drawing.Size(1161, 473);
            this.panelControl51.TabIndex = 6;
            // 
            // gc_Expressname
            // 
            this.gc_Expressname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Expressname.Location = new System.Drawing.Point(2, 53);
            this.gc_Expressname.MainView = this.gv_Expressname;
            this.gc_Expressname.Name = "gc_Expressname";
            this.gc_Expressname.Size = new System.Drawing.Size(1157, 418);
            this.gc_Expressname.TabIndex = 3;
            this.gc_Expressname.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Expressname});
            // 
            // gv_Expressname
            // 
            this.gv_Expressname.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.EXPRESS_CODE,
            this.EXPRESS_NAME});
            this.gv_Expressname.GridControl = this.gc_Expressname;
            this.gv_Expressname.Name = "gv_Expressname";
            this.gv_Expressname.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Expressname.OptionsBehavior.Editable = false;
            this.gv_Expressname.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Expressname.OptionsSelection.MultiSelect = true;
            this.gv_Expressname.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Expressname.OptionsView.ColumnAutoWidth = false;
            this.gv_Expressname.OptionsView.ShowFooter = true;
            this.gv_Expressname.OptionsView.ShowGroupPanel = false;
            // 
            // EXPRESS_CODE
            // 
            this.EXPRESS_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.EXPRESS_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EXPRESS_CODE.Caption = "快递公司编号";
            this.EXPRESS_CODE.FieldName = "EXPRESS_CODE";
            this.EXPRESS_CODE.Name = "EXPRESS_CODE";
            this.EXPRESS_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "EXPRESS_CODE", "记录数：{0}")});
            this.EXPRESS_CODE.Visible = true;
            this.EXPRESS_CODE.VisibleIndex = 0;
            this.EXPRESS_CODE.Width = 120;
            // 
            // EXPRESS_NAME
            // 
            this.EXPRESS_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.EXPRESS_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EXPRESS_NAME.Caption = "快递公司简称";
            this.EXPRESS_NAME.FieldName = "EXPRESS_NAME";
            this.EXPRESS_NAME.Name = "EXPRESS_NAME";
            this.EXPRESS_NAME.Visible = true;
            this.EXPRESS_NAME.VisibleIndex = 1;
            this.EXPRESS_NAME.Width = 120;
            // 
            // pc_Expressname
            // 
            this.pc_Expressname.Controls.Add(this.labelControl95);
            this.pc_Expressname.Controls.Add(this.labelControl94);
            this.pc_Expressname.Controls.Add(this.txt_EXPRESS_NAME);
            this.pc_Expressname.Controls.Add(this.labelControl70);
            this.pc_Expressname.Controls.Add(this.txt_EXPRESS_CODE);
            this.pc_Expressname.Controls.Add(this.labelControl71);
            this.pc_Expressname.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Expressname.Location = new System.Drawing.Point(2, 2);
            this.pc_Expressname.Name = "pc_Expressname";
            this.pc_Expressname.Size = new System.Drawing.Size(1157, 51);
            this.pc_Expressname.TabIndex = 2;
            // 
            // labelControl95
            // 
            this.labelControl95.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl95.Location = new System.Drawing.Point(497, 17);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(7, 14);
            this.labelControl95.TabIndex = 197;
            this.labelControl95.Text = "*";
            // 
            // labelControl94
            // 
            this.labelControl94.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl94.Location = new System.Drawing.Point(253, 17);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(7, 14);
            this.labelControl94.TabIndex = 196;
            this.labelControl94.Text = "*";
            // 
            // txt_EXPRESS_NAME
            // 
            this.txt_EXPRESS_NAME.Location = new System.Drawing.Point(353, 15);
            this.txt_EXPRESS_NAME.Name = "txt_EXPRESS_NAME";
            this.txt_EXPRESS_NAME.Size = new System.Drawing.Size(140, 20);
            this.txt_EXPRESS_NAME.TabIndex = 1;
            this.txt_EXPRESS_NAME.Tag = "EXPRESS_NAME";
            // 
            // labelControl70
            // 
            this.labelControl70.Location = new System.Drawing.Point(278, 18);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(72, 14);
            this.labelControl70.TabIndex = 2;
            this.labelControl70.Text = "快递公司简称";
            // 
            // txt_EXPRESS_CODE
            // 
            this.txt_EXPRESS_CODE.EnterMoveNextControl = true;
            this.txt_EXPRESS_CODE.Location = new System.Drawing.Point(111, 15);
            this.txt_EXPRESS_CODE.Name = "txt_EXPRESS_CODE";
            this.txt_EXPRESS_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_EXPRESS_CODE.TabIndex = 0;
            this.txt_EXPRESS_CODE.Tag = "EXPRESS_CODE";
            // 
            // labelControl71
            // 
            this.labelControl71.Location = new System.Drawing.Point(36, 18);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(72, 14);
            this.labelControl71.TabIndex = 0;
            this.labelControl71.Text = "快递公司编号";
            // 
            // 中心预付款设置
            // 
            this.中心预付款设置.Controls.Add(this.panelControl53);
            this.中心预付款设置.Name = "中心预付款设置";
            this.中心预付款设置.PageVisible = false;
            this.中心预付款设置.Size = new System.Drawing.Size(1161, 473);
            this.中心预付款设置.Text = "中心预付款设置";
            // 
            // panelControl53
            // 
            this.panelControl53.Controls.Add(this.gc_Centerpaymentconfig);
            this.panelControl53.Controls.Add(this.pc_Centerpaymentconfig);
            this.panelControl53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl53.Location = new System.Drawing.Point(0, 0);
            this.panelControl53.Name = "panelControl53";
            this.panelControl53.Size = new System.Drawing.Size(1161, 473);
            this.panelControl53.TabIndex = 8;
            // 
            // gc_Centerpaymentconfig
            // 
            this.gc_Centerpaymentconfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Centerpaymentconfig.Location = new System.Drawing.Point(2, 57);
            this.gc_Centerpaymentconfig.MainView = this.gv_Centerpaymentconfig;
            this.gc_Centerpaymentconfig.Name = "gc_Centerpaymentconfig";
            this.gc_Centerpaymentconfig.Size = new System.Drawing.Size(1157, 414);
            this.gc_Centerpaymentconfig.TabIndex = 3;
            this.gc_Centerpaymentconfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Centerpaymentconfig});
            // 
            // gv_Centerpaymentconfig
            // 
            this.gv_Centerpaymentconfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FINANCE_CENTER,
            this.WATCH_MONEY,
            this.CLOSE_MONEY,
            this.WATCH_DAYS,
            this.AUTHORITY_GROUP});
            this.gv_Centerpaymentconfig.GridControl = this.gc_Centerpaymentconfig;
            this.gv_Centerpaymentconfig.Name = "gv_Centerpaymentconfig";
            this.gv_Centerpaymentconfig.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Centerpaymentconfig.OptionsBehavior.Editable = false;
            this.gv_Centerpaymentconfig.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Centerpaymentconfig.OptionsSelection.MultiSelect = true;
            this.gv_Centerpaymentconfig.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Centerpaymentconfig.OptionsView.ColumnAutoWidth = false;
            this.gv_Centerpaymentconfig.OptionsView.ShowFooter = true;
            this.gv_Centerpaymentconfig.OptionsView.ShowGroupPanel = false;
            // 
            // FINANCE_CENTER
            // 
            this.FINANCE_CENTER.AppearanceHeader.Options.UseTextOptions = true;
            this.FINANCE_CENTER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FINANCE_CENTER.Caption = "财务中心";
            this.FINANCE_CENTER.FieldName = "FINANCE_CENTER";
            this.FINANCE_CENTER.Name = "FINANCE_CENTER";
            this.FINANCE_CENTER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "FINANCE_CENTER", "记录数：{0}")});
            this.FINANCE_CENTER.Visible = true;
            this.FINANCE_CENTER.VisibleIndex = 0;
            this.FINANCE_CENTER.Width = 136;
            // 
            // WATCH_MONEY
            // 
            this.WATCH_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.WATCH_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WATCH_MONEY.Caption = "警戒结算金额";
            this.WATCH_MONEY.FieldName = "WATCH_MONEY";
            this.WATCH_MONEY.Name = "WATCH_MONEY";
            this.WATCH_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WATCH_MONEY", "总金额：{0}")});
            this.WATCH_MONEY.Visible = true;
            this.WATCH_MONEY.VisibleIndex = 1;
            this.WATCH_MONEY.Width = 121;
            // 
            // CLOSE_MONEY
            // 
            this.CLOSE_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.CLOSE_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CLOSE_MONEY.Caption = "关闭结算金额";
            this.CLOSE_MONEY.FieldName = "CLOSE_MONEY";
            this.CLOSE_MONEY.Name = "CLOSE_MONEY";
            this.CLOSE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CLOSE_MONEY", "总金额：{0}")});
            this.CLOSE_MONEY.Visible = true;
            this.CLOSE_MONEY.VisibleIndex = 2;
            this.CLOSE_MONEY.Width = 119;
            // 
            // WATCH_DAYS
            // 
            this.WATCH_DAYS.AppearanceHeader.Options.UseTextOptions = true;
            this.WATCH_DAYS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WATCH_DAYS.Caption = "提醒天数";
            this.WATCH_DAYS.FieldName = "WATCH_DAYS";
            this.WATCH_DAYS.Name = "WATCH_DAYS";
            this.WATCH_DAYS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WATCH_DAYS", "总天数：{0}")});
            this.WATCH_DAYS.Visible = true;
            this.WATCH_DAYS.VisibleIndex = 3;
            this.WATCH_DAYS.Width = 104;
            // 
            // AUTHORITY_GROUP
            // 
            this.AUTHORITY_GROUP.AppearanceHeader.Options.UseTextOptions = true;
            this.AUTHORITY_GROUP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AUTHORITY_GROUP.Caption = "权限组";
            this.AUTHORITY_GROUP.FieldName = "AUTHORITY_GROUP";
            this.AUTHORITY_GROUP.Name = "AUTHORITY_GROUP";
            this.AUTHORITY_GROUP.Visible = true;
            this.AUTHORITY_GROUP.VisibleIndex = 4;
            this.AUTHORITY_GROUP.Width = 100;
            // 
            // pc_Centerpaymentconfig
            // 
            this.pc_Centerpaymentconfig.Controls.Add(this.cbe_AUTHORITY_GROUP);
            this.pc_Centerpaymentconfig.Controls.Add(this.cbe_FINANCE_CENTER);
            this.pc_Centerpaymentconfig.Controls.Add(this.labelControl137);
            this.pc_Centerpaymentconfig.Controls.Add(this.labelControl136);
            this.pc_Centerpaymentconfig.Controls.Add(this.labelControl135);
            this.pc_Centerpaymentconfig.Controls.Add(this.labelControl96);
            this.pc_Centerpaymentconfig.Controls.Add(this.labelControl76);
            this.pc_Centerpaymentconfig.Controls.Add(this.labelControl75);
            this.pc_Centerpaymentconfig.Controls.Add(this.labelControl72);
            this.pc_Centerpaymentconfig.Controls.Add(this.labelControl73);
            this.pc_Centerpaymentconfig.Controls.Add(this.labelControl74);
            this.pc_Centerpaymentconfig.Controls.Add(this.txt_WATCH_DAYS);
            this.pc_Centerpaymentconfig.Controls.Add(this.txt_WATCH_MONEY);
            this.pc_Centerpaymentconfig.Controls.Add(this.txt_CLOSE_MONEY);
            this.pc_Centerpaymentconfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Centerpaymentconfig.Location = new System.Drawing.Point(2, 2);
            this.pc_Centerpaymentconfig.Name = "pc_Centerpaymentconfig";
            this.pc_Centerpaymentconfig.Size = new System.Drawing.Size(1157, 55);
            this.pc_Centerpaymentconfig.TabIndex = 2;
            // 
            // cbe_AUTHORITY_GROUP
            // 
            this.cbe_AUTHORITY_GROUP.Config = null;
            this.cbe_AUTHORITY_GROUP.ConnectTxt = null;
            this.cbe_AUTHORITY_GROUP.Location = new System.Drawing.Point(920, 18);
            this.cbe_AUTHORITY_GROUP.Name = "cbe_AUTHORITY_GROUP";
            this.cbe_AUTHORITY_GROUP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_AUTHORITY_GROUP.Result = null;
            this.cbe_AUTHORITY_GROUP.Searchcolumn = null;
            this.cbe_AUTHORITY_GROUP.Showtextcolumn = null;
            this.cbe_AUTHORITY_GROUP.Size = new System.Drawing.Size(120, 20);
            this.cbe_AUTHORITY_GROUP.SourceData = null;
        }
    }
}
