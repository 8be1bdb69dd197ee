namespace TALTARIA
{
    partial class FrmTruckListManage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.cb_DateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_Line = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.curComeSite = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.curSendSite = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Card = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_List = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Info = new DevExpress.XtraGrid.GridControl();
            this.gv_info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IS_DONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.LIST_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LIST_CARD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LIST_LINE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRCUK_OWER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LSIT_SEND_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LSIT_SEND_TIME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LIST_SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LSIT_COME_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LSIT_COME_TIME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ARRIVE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LIST_COME_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LIST_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Line.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curComeSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curSendSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Card.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_List.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.txt_Line);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.curComeSite);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.curSendSite);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_Card);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_List);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1039, 110);
            this.panelControl1.TabIndex = 6;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.groupControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(211, 106);
            this.panelControl4.TabIndex = 270;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.cb_DateType);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(207, 102);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "时间范围(31天以内)";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 185;
            this.labelControl6.Text = "类型";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 78);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "结束";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(12, 54);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 14);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "开始";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(42, 51);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 1;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(42, 75);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 2;
            // 
            // cb_DateType
            // 
            this.cb_DateType.EditValue = "发车日期";
            this.cb_DateType.Location = new System.Drawing.Point(42, 25);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "发车日期",
            "到车日期"});
            this.cb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_DateType.Size = new System.Drawing.Size(140, 20);
            this.cb_DateType.TabIndex = 0;
            // 
            // txt_Line
            // 
            this.txt_Line.Location = new System.Drawing.Point(280, 80);
            this.txt_Line.Name = "txt_Line";
            this.txt_Line.Size = new System.Drawing.Size(142, 20);
            this.txt_Line.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(249, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "车线";
            // 
            // curComeSite
            // 
            this.curComeSite.Config = null;
            this.curComeSite.ConnectTxt = null;
            this.curComeSite.Location = new System.Drawing.Point(484, 80);
            this.curComeSite.Name = "curComeSite";
            this.curComeSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curComeSite.Result = null;
            this.curComeSite.Searchcolumn = null;
            this.curComeSite.Showtextcolumn = null;
            this.curComeSite.Size = new System.Drawing.Size(115, 20);
            this.curComeSite.SourceData = null;
            this.curComeSite.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(432, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "到达网点";
            // 
            // curSendSite
            // 
            this.curSendSite.Config = null;
            this.curSendSite.ConnectTxt = null;
            this.curSendSite.Location = new System.Drawing.Point(484, 54);
            this.curSendSite.Name = "curSendSite";
            this.curSendSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curSendSite.Result = null;
            this.curSendSite.Searchcolumn = null;
            this.curSendSite.Showtextcolumn = null;
            this.curSendSite.Size = new System.Drawing.Size(115, 20);
            this.curSendSite.SourceData = null;
            this.curSendSite.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(432, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "出发网点";
            // 
            // txt_Card
            // 
            this.txt_Card.Location = new System.Drawing.Point(280, 54);
            this.txt_Card.Name = "txt_Card";
            this.txt_Card.Size = new System.Drawing.Size(142, 20);
            this.txt_Card.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(249, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "卡号";
            // 
            // txt_List
            // 
            this.txt_List.Location = new System.Drawing.Point(280, 28);
            this.txt_List.Name = "txt_List";
            this.txt_List.Size = new System.Drawing.Size(142, 20);
            this.txt_List.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(226, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "清单编号";
            // 
            // gc_Info
            // 
            this.gc_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info.Location = new System.Drawing.Point(0, 110);
            this.gc_Info.MainView = this.gv_info;
            this.gc_Info.Name = "gc_Info";
            this.gc_Info.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_Info.Size = new System.Drawing.Size(1039, 392);
            this.gc_Info.TabIndex = 7;
            this.gc_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_info});
            // 
            // gv_info
            // 
            this.gv_info.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_info.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IS_DONE,
            this.LIST_CODE,
            this.LIST_CARD,
            this.LIST_LINE,
            this.TRCUK_OWER,
            this.TRUCK_NUM,
            this.LSIT_SEND_TIME,
            this.LSIT_SEND_TIME1,
            this.LIST_SEND_SITE,
            this.LSIT_COME_TIME,
            this.LSIT_COME_TIME1,
            this.ARRIVE_DATE,
            this.LIST_COME_SITE,
            this.LIST_TIME});
            this.gv_info.GridControl = this.gc_Info;
            this.gv_info.Name = "gv_info";
            this.gv_info.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_info.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_info.OptionsSelection.MultiSelect = true;
            this.gv_info.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_info.OptionsView.ColumnAutoWidth = false;
            this.gv_info.OptionsView.ShowFooter = true;
            this.gv_info.OptionsView.ShowGroupPanel = false;
            // 
            // IS_DONE
            // 
            this.IS_DONE.Caption = "是否完结";
            this.IS_DONE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.IS_DONE.FieldName = "IS_DONE";
            this.IS_DONE.Name = "IS_DONE";
            this.IS_DONE.Visible = true;
            this.IS_DONE.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // LIST_CODE
            // 
            this.LIST_CODE.Caption = "清单编号";
            this.LIST_CODE.FieldName = "LIST_CODE";
            this.LIST_CODE.Name = "LIST_CODE";
            this.LIST_CODE.Visible = true;
            this.LIST_CODE.VisibleIndex = 1;
            // 
            // LIST_CARD
            // 
            this.LIST_CARD.Caption = "卡号";
            this.LIST_CARD.FieldName = "LIST_CARD";
            this.LIST_CARD.Name = "LIST_CARD";
            this.LIST_CARD.Visible = true;
            this.LIST_CARD.VisibleIndex = 2;
            this.LIST_CARD.Width = 98;
            // 
            // LIST_LINE
            // 
            this.LIST_LINE.Caption = "车线";
            this.LIST_LINE.FieldName = "LIST_LINE";
            this.LIST_LINE.Name = "LIST_LINE";
            this.LIST_LINE.Visible = true;
            this.LIST_LINE.VisibleIndex = 3;
            this.LIST_LINE.Width = 92;
            // 
            // TRCUK_OWER
            // 
            this.TRCUK_OWER.Caption = "车主";
            this.TRCUK_OWER.FieldName = "TRCUK_OWER";
            this.TRCUK_OWER.Name = "TRCUK_OWER";
            this.TRCUK_OWER.Visible = true;
            this.TRCUK_OWER.VisibleIndex = 4;
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.Caption = "车牌号";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 5;
            // 
            // LSIT_SEND_TIME
            // 
            this.LSIT_SEND_TIME.Caption = "正常出发时间";
            this.LSIT_SEND_TIME.FieldName = "LSIT_SEND_TIME";
            this.LSIT_SEND_TIME.Name = "LSIT_SEND_TIME";
            this.LSIT_SEND_TIME.Width = 104;
            // 
            // LSIT_SEND_TIME1
            // 
            this.LSIT_SEND_TIME1.Caption = "实际出发时间";
            this.LSIT_SEND_TIME1.FieldName = "LSIT_SEND_TIME1";
            this.LSIT_SEND_TIME1.Name = "LSIT_SEND_TIME1";
            this.LSIT_SEND_TIME1.Visible = true;
            this.LSIT_SEND_TIME1.VisibleIndex = 6;
            this.LSIT_SEND_TIME1.Width = 98;
            // 
            // LIST_SEND_SITE
            // 
            this.LIST_SEND_SITE.Caption = "出发站点";
            this.LIST_SEND_SITE.FieldName = "LIST_SEND_SITE";
            this.LIST_SEND_SITE.Name = "LIST_SEND_SITE";
            this.LIST_SEND_SITE.Visible = true;
            this.LIST_SEND_SITE.VisibleIndex = 7;
            // 
            // LSIT_COME_TIME
            // 
            this.LSIT_COME_TIME.Caption = "正常到达时间";
            this.LSIT_COME_TIME.FieldName = "LSIT_COME_TIME";
            this.LSIT_COME_TIME.Name = "LSIT_COME_TIME";
            this.LSIT_COME_TIME.Width = 89;
            // 
            // LSIT_COME_TIME1
            // 
            this.LSIT_COME_TIME1.Caption = "实际到达时间";
            this.LSIT_COME_TIME1.FieldName = "LSIT_COME_TIME1";
            this.LSIT_COME_TIME1.Name = "LSIT_COME_TIME1";
            this.LSIT_COME_TIME1.Visible = true;
            this.LSIT_COME_TIME1.VisibleIndex = 8;
            this.LSIT_COME_TIME1.Width = 93;
            // 
            // ARRIVE_DATE
            // 
            this.ARRIVE_DATE.Caption = "预计到达时间";
            this.ARRIVE_DATE.FieldName = "ARRIVE_DATE";
            this.ARRIVE_DATE.Name = "ARRIVE_DATE";
            this.ARRIVE_DATE.Visible = true;
            this.ARRIVE_DATE.VisibleIndex = 9;
            this.ARRIVE_DATE.Width = 101;
            // 
            // LIST_COME_SITE
            // 
            this.LIST_COME_SITE.Caption = "到达站点";
            this.LIST_COME_SITE.FieldName = "LIST_COME_SITE";
            this.LIST_COME_SITE.Name = "LIST_COME_SITE";
            this.LIST_COME_SITE.Visible = true;
            this.LIST_COME_SITE.VisibleIndex = 10;
            // 
            // LIST_TIME
            // 
            this.LIST_TIME.Caption = "预计行程时间";
            this.LIST_TIME.FieldName = "LIST_TIME";
            this.LIST_TIME.Name = "LIST_TIME";
            this.LIST_TIME.Visible = true;
            this.LIST_TIME.VisibleIndex = 11;
            this.LIST_TIME.Width = 89;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Info;
            this.curDataSource1.CurGridView = this.gv_info;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmTruckListManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 502);
            this.Controls.Add(this.gc_Info);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTruckListManage";
            this.Text = "班车清单管理";
            this.Load += new System.EventHandler(this.FrmTruckListManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Line.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curComeSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curSendSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Card.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_List.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Line;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit curComeSite;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit curSendSite;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_Card;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_List;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.ComboBoxEdit cb_DateType;
        private DevExpress.XtraGrid.GridControl gc_Info;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_info;
        private DevExpress.XtraGrid.Columns.GridColumn IS_DONE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn LIST_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn LIST_CARD;
        private DevExpress.XtraGrid.Columns.GridColumn LIST_LINE;
        private DevExpress.XtraGrid.Columns.GridColumn LSIT_SEND_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn LSIT_SEND_TIME1;
        private DevExpress.XtraGrid.Columns.GridColumn LIST_SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn LSIT_COME_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn LSIT_COME_TIME1;
        private DevExpress.XtraGrid.Columns.GridColumn LIST_COME_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn LIST_TIME;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn ARRIVE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn TRCUK_OWER;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUM;
    }
}
