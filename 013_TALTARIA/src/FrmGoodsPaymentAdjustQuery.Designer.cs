namespace TALTARIA
{
    partial class FrmGoodsPaymentAdjustQuery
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btn_ClearCode = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Contract = new CurButtonEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Employee = new CurButtonEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SiteName = new CurButtonEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ddl_SelectDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.mem_Code = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Adjust = new DevExpress.XtraGrid.GridControl();
            this.gv_Adjust = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ADJUST_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_POUNDAGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REASON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_COMFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Contract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Employee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Adjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Adjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = 1D;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0D;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.btn_ClearCode);
            this.panelControl6.Controls.Add(this.labelControl8);
            this.panelControl6.Controls.Add(this.cur_Contract);
            this.panelControl6.Controls.Add(this.labelControl14);
            this.panelControl6.Controls.Add(this.cur_Employee);
            this.panelControl6.Controls.Add(this.labelControl16);
            this.panelControl6.Controls.Add(this.cur_SiteName);
            this.panelControl6.Controls.Add(this.date_End);
            this.panelControl6.Controls.Add(this.labelControl18);
            this.panelControl6.Controls.Add(this.ddl_SelectDate);
            this.panelControl6.Controls.Add(this.date_Start);
            this.panelControl6.Controls.Add(this.mem_Code);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1035, 113);
            this.panelControl6.TabIndex = 5;
            // 
            // btn_ClearCode
            // 
            this.btn_ClearCode.Location = new System.Drawing.Point(6, 6);
            this.btn_ClearCode.Name = "btn_ClearCode";
            this.btn_ClearCode.Size = new System.Drawing.Size(187, 28);
            this.btn_ClearCode.TabIndex = 36;
            this.btn_ClearCode.Text = "清除单号";
            this.btn_ClearCode.Click += new System.EventHandler(this.btn_ClearCode_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(615, 77);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "承包区";
            // 
            // cur_Contract
            // 
            this.cur_Contract.Config = null;
            this.cur_Contract.ConnectTxt = null;
            this.cur_Contract.Location = new System.Drawing.Point(680, 75);
            this.cur_Contract.Name = "cur_Contract";
            this.cur_Contract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Contract.Result = null;
            this.cur_Contract.Searchcolumn = null;
            this.cur_Contract.Showtextcolumn = null;
            this.cur_Contract.Size = new System.Drawing.Size(117, 20);
            this.cur_Contract.SourceData = null;
            this.cur_Contract.TabIndex = 29;
            this.cur_Contract.Tag = "OWNER_RANGE";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(437, 77);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "登记人";
            // 
            // cur_Employee
            // 
            this.cur_Employee.Config = null;
            this.cur_Employee.ConnectTxt = null;
            this.cur_Employee.Location = new System.Drawing.Point(488, 75);
            this.cur_Employee.Name = "cur_Employee";
            this.cur_Employee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Employee.Result = null;
            this.cur_Employee.Searchcolumn = null;
            this.cur_Employee.Showtextcolumn = null;
            this.cur_Employee.Size = new System.Drawing.Size(117, 20);
            this.cur_Employee.SourceData = null;
            this.cur_Employee.TabIndex = 27;
            this.cur_Employee.Tag = "REGISTER_MAN";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(238, 77);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 10;
            this.labelControl16.Text = "网点名称";
            // 
            // cur_SiteName
            // 
            this.cur_SiteName.Config = null;
            this.cur_SiteName.ConnectTxt = null;
            this.cur_SiteName.Location = new System.Drawing.Point(308, 75);
            this.cur_SiteName.Name = "cur_SiteName";
            this.cur_SiteName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SiteName.Result = null;
            this.cur_SiteName.Searchcolumn = null;
            this.cur_SiteName.Showtextcolumn = null;
            this.cur_SiteName.Size = new System.Drawing.Size(117, 20);
            this.cur_SiteName.SourceData = null;
            this.cur_SiteName.TabIndex = 9;
            this.cur_SiteName.Tag = "SITE_NAME";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(497, 42);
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
            this.date_End.Size = new System.Drawing.Size(160, 20);
            this.date_End.TabIndex = 5;
            this.date_End.Tag = "endDate";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(475, 45);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(12, 14);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "至";
            // 
            // ddl_SelectDate
            // 
            this.ddl_SelectDate.EditValue = "调整日期";
            this.ddl_SelectDate.Location = new System.Drawing.Point(210, 42);
            this.ddl_SelectDate.Name = "ddl_SelectDate";
            this.ddl_SelectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_SelectDate.Properties.Items.AddRange(new object[] {
            "调整日期",
            "登记时间"});
            this.ddl_SelectDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_SelectDate.Size = new System.Drawing.Size(86, 20);
            this.ddl_SelectDate.TabIndex = 2;
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(307, 42);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(160, 20);
            this.date_Start.TabIndex = 3;
            this.date_Start.Tag = "beginDate";
            // 
            // mem_Code
            // 
            this.mem_Code.Location = new System.Drawing.Point(6, 40);
            this.mem_Code.Name = "mem_Code";
            this.mem_Code.Size = new System.Drawing.Size(188, 63);
            this.mem_Code.TabIndex = 31;
            this.mem_Code.Tag = "BILL_CODE";
            this.mem_Code.UseOptimizedRendering = true;
            // 
            // gc_Adjust
            // 
            this.gc_Adjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Adjust.Location = new System.Drawing.Point(0, 113);
            this.gc_Adjust.MainView = this.gv_Adjust;
            this.gc_Adjust.Name = "gc_Adjust";
            this.gc_Adjust.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gc_Adjust.Size = new System.Drawing.Size(1035, 457);
            this.gc_Adjust.TabIndex = 6;
            this.gc_Adjust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Adjust});
            // 
            // gv_Adjust
            // 
            this.gv_Adjust.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Adjust.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Adjust.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Adjust.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Adjust.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ADJUST_DATE,
            this.SITE_NAME,
            this.OWNER_RANGE,
            this.MONEY,
            this.SEND_POUNDAGE,
            this.ADJUST_TYPE,
            this.BILL_CODE,
            this.REASON,
            this.SITE_TYPE,
            this.REMARK,
            this.REGISTER_MAN,
            this.REGISTER_SITE,
            this.REGISTER_DATE,
            this.BL_COMFIRM});
            this.gv_Adjust.GridControl = this.gc_Adjust;
            this.gv_Adjust.Name = "gv_Adjust";
            this.gv_Adjust.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Adjust.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Adjust.OptionsSelection.MultiSelect = true;
            this.gv_Adjust.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Adjust.OptionsView.ColumnAutoWidth = false;
            this.gv_Adjust.OptionsView.ShowFooter = true;
            this.gv_Adjust.OptionsView.ShowGroupPanel = false;
            this.gv_Adjust.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_Adjust_RowStyle);
            // 
            // ADJUST_DATE
            // 
            this.ADJUST_DATE.Caption = "调整日期";
            this.ADJUST_DATE.ColumnEdit = this.repositoryItemDateEdit1;
            this.ADJUST_DATE.FieldName = "ADJUST_DATE";
            this.ADJUST_DATE.Name = "ADJUST_DATE";
            this.ADJUST_DATE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ADJUST_DATE", "总行数:{0}")});
            this.ADJUST_DATE.Visible = true;
            this.ADJUST_DATE.VisibleIndex = 0;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 63;
            // 
            // OWNER_RANGE
            // 
            this.OWNER_RANGE.Caption = "承包区";
            this.OWNER_RANGE.FieldName = "OWNER_RANGE";
            this.OWNER_RANGE.Name = "OWNER_RANGE";
            this.OWNER_RANGE.Visible = true;
            this.OWNER_RANGE.VisibleIndex = 2;
            // 
            // MONEY
            // 
            this.MONEY.Caption = "调整金额";
            this.MONEY.FieldName = "MONEY";
            this.MONEY.Name = "MONEY";
            this.MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MONEY", "总金额:{0}")});
            this.MONEY.Visible = true;
            this.MONEY.VisibleIndex = 3;
            // 
            // SEND_POUNDAGE
            // 
            this.SEND_POUNDAGE.Caption = "代收货款手续费";
            this.SEND_POUNDAGE.FieldName = "SEND_POUNDAGE";
            this.SEND_POUNDAGE.Name = "SEND_POUNDAGE";
            this.SEND_POUNDAGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_POUNDAGE", "总金额:{0}")});
            this.SEND_POUNDAGE.Visible = true;
            this.SEND_POUNDAGE.VisibleIndex = 4;
            this.SEND_POUNDAGE.Width = 95;
            // 
            // ADJUST_TYPE
            // 
            this.ADJUST_TYPE.Caption = "调整类型";
            this.ADJUST_TYPE.FieldName = "ADJUST_TYPE";
            this.ADJUST_TYPE.Name = "ADJUST_TYPE";
            this.ADJUST_TYPE.Visible = true;
            this.ADJUST_TYPE.VisibleIndex = 5;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 6;
            this.BILL_CODE.Width = 107;
            // 
            // REASON
            // 
            this.REASON.Caption = "调整原因";
            this.REASON.FieldName = "REASON";
            this.REASON.Name = "REASON";
            this.REASON.Visible = true;
            this.REASON.VisibleIndex = 7;
            this.REASON.Width = 93;
            // 
            // SITE_TYPE
            // 
            this.SITE_TYPE.Caption = "网点类型";
            this.SITE_TYPE.FieldName = "SITE_TYPE";
            this.SITE_TYPE.Name = "SITE_TYPE";
            this.SITE_TYPE.Visible = true;
            this.SITE_TYPE.VisibleIndex = 8;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 9;
            // 
            // REGISTER_MAN
            // 
            this.REGISTER_MAN.Caption = "登记人";
            this.REGISTER_MAN.FieldName = "REGISTER_MAN";
            this.REGISTER_MAN.Name = "REGISTER_MAN";
            this.REGISTER_MAN.Visible = true;
            this.REGISTER_MAN.VisibleIndex = 10;
            // 
            // REGISTER_SITE
            // 
            this.REGISTER_SITE.Caption = "登记网点";
            this.REGISTER_SITE.FieldName = "REGISTER_SITE";
            this.REGISTER_SITE.Name = "REGISTER_SITE";
            this.REGISTER_SITE.Visible = true;
            this.REGISTER_SITE.VisibleIndex = 11;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "登记时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 12;
            // 
            // BL_COMFIRM
            // 
            this.BL_COMFIRM.Caption = "产生预付款标识";
            this.BL_COMFIRM.ColumnEdit = this.repositoryItemCheckEdit7;
            this.BL_COMFIRM.FieldName = "BL_COMFIRM";
            this.BL_COMFIRM.Name = "BL_COMFIRM";
            this.BL_COMFIRM.Visible = true;
            this.BL_COMFIRM.VisibleIndex = 13;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Adjust;
            this.curDataSource1.CurGridView = this.gv_Adjust;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmGoodsPaymentAdjustQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 570);
            this.Controls.Add(this.gc_Adjust);
            this.Controls.Add(this.panelControl6);
            this.Name = "FrmGoodsPaymentAdjustQuery";
            this.Text = "代收款调整查询";
            this.Load += new System.EventHandler(this.FrmGoodsPaymentAdjustQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Contract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Employee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Adjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Adjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CurButtonEdit cur_Contract;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private CurButtonEdit cur_Employee;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private CurButtonEdit cur_SiteName;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_SelectDate;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.MemoEdit mem_Code;
        private DevExpress.XtraGrid.GridControl gc_Adjust;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Adjust;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_POUNDAGE;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REASON;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_COMFIRM;
        private DevExpress.XtraEditors.SimpleButton btn_ClearCode;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
    }
}
