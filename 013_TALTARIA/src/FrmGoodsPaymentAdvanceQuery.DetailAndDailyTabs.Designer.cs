namespace TALTARIA
{
    partial class FrmGoodsPaymentAdvanceQuery
    {

        private void InitializeComponentPart2()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BalanceDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BalanceDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AllSure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_DateSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_MakeSure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_RecPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DayCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DayCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_NotEnoughBalance.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cur_SiteNameBalance
            // 
            this.cur_SiteNameBalance.Config = null;
            this.cur_SiteNameBalance.ConnectTxt = null;
            this.cur_SiteNameBalance.Location = new System.Drawing.Point(276, 14);
            this.cur_SiteNameBalance.Name = "cur_SiteNameBalance";
            this.cur_SiteNameBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SiteNameBalance.Result = null;
            this.cur_SiteNameBalance.Searchcolumn = null;
            this.cur_SiteNameBalance.Showtextcolumn = null;
            this.cur_SiteNameBalance.Size = new System.Drawing.Size(117, 20);
            this.cur_SiteNameBalance.SourceData = null;
            this.cur_SiteNameBalance.TabIndex = 19;
            this.cur_SiteNameBalance.Tag = "SITE_NAME";
            // 
            // chk_NotEnoughBalance
            // 
            chk_NotEnoughBalance.Location = new System.Drawing.Point(615, 15);
            chk_NotEnoughBalance.Name = "chk_NotEnoughBalance";
            chk_NotEnoughBalance.Properties.Caption = "余额不足";
            chk_NotEnoughBalance.Size = new System.Drawing.Size(91, 19);
            chk_NotEnoughBalance.TabIndex = 16;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(21, 17);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(48, 14);
            labelControl3.TabIndex = 14;
            labelControl3.Text = "财务中心";
            // 
            // cur_CenterNameBalance
            // 
            this.cur_CenterNameBalance.Config = null;
            this.cur_CenterNameBalance.ConnectTxt = null;
            this.cur_CenterNameBalance.Location = new System.Drawing.Point(84, 14);
            this.cur_CenterNameBalance.Name = "cur_CenterNameBalance";
            this.cur_CenterNameBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CenterNameBalance.Result = null;
            this.cur_CenterNameBalance.Searchcolumn = null;
            this.cur_CenterNameBalance.Showtextcolumn = null;
            this.cur_CenterNameBalance.Size = new System.Drawing.Size(117, 20);
            this.cur_CenterNameBalance.SourceData = null;
            this.cur_CenterNameBalance.TabIndex = 13;
            this.cur_CenterNameBalance.Tag = "CENTER_NAME";
            this.cur_CenterNameBalance.Leave += new System.EventHandler(this.cur_CenterNameBalance_Leave);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1106, 548);
            this.xtraTabPage2.Text = "预付款明细查询";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gc_BalanceDetail);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 110);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1106, 438);
            this.panelControl3.TabIndex = 3;
            // 
            // gc_BalanceDetail
            // 
            this.gc_BalanceDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_BalanceDetail.Location = new System.Drawing.Point(2, 37);
            this.gc_BalanceDetail.MainView = this.gv_BalanceDetail;
            this.gc_BalanceDetail.Name = "gc_BalanceDetail";
            this.gc_BalanceDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit25,
            this.repositoryItemCheckEdit26,
            this.repositoryItemCheckEdit31});
            this.gc_BalanceDetail.Size = new System.Drawing.Size(1102, 399);
            this.gc_BalanceDetail.TabIndex = 1;
            this.gc_BalanceDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_BalanceDetail});
            // 
            // gv_BalanceDetail
            // 
            this.gv_BalanceDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_BalanceDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BalanceDetail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14});
            this.gv_BalanceDetail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BALANCE_ORDER,
            this.BALANCE_DATE,
            this.FINANCE_DATE,
            this.CENTER_NAME,
            this.SITE_NAME1,
            this.BILL_CODE,
            this.SEND_SITE,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.TAKE_PIECE_EMPLOYEE,
            this.BALANCE_TYPE,
            this.BALANCE_PRE_CUR_MONEY,
            this.BALANCE_CUR_MONEY,
            this.REMARK1,
            this.BL_SITE,
            this.SITE_MAN,
            this.SITE_DATE,
            this.BL_CENTER,
            this.CENTER_MAN,
            this.CENTER_DATE,
            this.SOURCE_TYPE,
            this.BALANCE_MAN,
            this.BALANCE_SITE,
            this.GUID,
            this.CENTER_DATE_IDENTITY,
            this.SITE_DATE_IDENTITY});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.BALANCE_CUR_MONEY;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition1.Value1 = 0D;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.BALANCE_CUR_MONEY;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition2.Value1 = 0D;
            this.gv_BalanceDetail.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_BalanceDetail.GridControl = this.gc_BalanceDetail;
            this.gv_BalanceDetail.Name = "gv_BalanceDetail";
            this.gv_BalanceDetail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_BalanceDetail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_BalanceDetail.OptionsSelection.MultiSelect = true;
            this.gv_BalanceDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_BalanceDetail.OptionsView.ColumnAutoWidth = false;
            this.gv_BalanceDetail.OptionsView.ShowFooter = true;
            this.gv_BalanceDetail.OptionsView.ShowGroupPanel = false;
            this.gv_BalanceDetail.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_BalanceDetail_RowStyle);
            this.gv_BalanceDetail.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_BalanceDetail_RowCellClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.BALANCE_ORDER);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 75;
            // 
            // BALANCE_ORDER
            // 
            this.BALANCE_ORDER.Caption = "流水号";
            this.BALANCE_ORDER.FieldName = "BALANCE_ORDER";
            this.BALANCE_ORDER.Name = "BALANCE_ORDER";
            this.BALANCE_ORDER.OptionsColumn.AllowEdit = false;
            this.BALANCE_ORDER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BATCH_NO", "总行数:{0}")});
            this.BALANCE_ORDER.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.BALANCE_DATE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 75;
            // 
            // BALANCE_DATE
            // 
            this.BALANCE_DATE.Caption = "产生时间";
            this.BALANCE_DATE.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE.Name = "BALANCE_DATE";
            this.BALANCE_DATE.OptionsColumn.AllowEdit = false;
            this.BALANCE_DATE.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.FINANCE_DATE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 75;
            // 
            // FINANCE_DATE
            // 
            this.FINANCE_DATE.Caption = "账单时间";
            this.FINANCE_DATE.FieldName = "FINANCE_DATE";
            this.FINANCE_DATE.Name = "FINANCE_DATE";
            this.FINANCE_DATE.OptionsColumn.AllowEdit = false;
            this.FINANCE_DATE.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.CENTER_NAME);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 75;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.SITE_NAME1);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 75;
            // 
            // SITE_NAME1
            // 
            this.SITE_NAME1.Caption = "网点名称";
            this.SITE_NAME1.FieldName = "SITE_NAME";
            this.SITE_NAME1.Name = "SITE_NAME1";
            this.SITE_NAME1.OptionsColumn.AllowEdit = false;
            this.SITE_NAME1.Visible = true;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "运单信息";
            this.gridBand6.Columns.Add(this.BILL_CODE);
            this.gridBand6.Columns.Add(this.SEND_SITE);
            this.gridBand6.Columns.Add(this.DESTINATION);
            this.gridBand6.Columns.Add(this.PIECE_NUMBER);
            this.gridBand6.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.gridBand6.Columns.Add(this.TAKE_PIECE_EMPLOYEE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 5;
            this.gridBand6.Width = 470;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 78;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.OptionsColumn.AllowEdit = false;
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.Width = 78;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.OptionsColumn.AllowEdit = false;
            this.DESTINATION.Visible = true;
            this.DESTINATION.Width = 78;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.OptionsColumn.AllowEdit = false;
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.Width = 78;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.OptionsColumn.AllowEdit = false;
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.Width = 78;
            // 
            // TAKE_PIECE_EMPLOYEE
            // 
            this.TAKE_PIECE_EMPLOYEE.AppearanceHeader.Options.UseTextOptions = true;
            this.TAKE_PIECE_EMPLOYEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TAKE_PIECE_EMPLOYEE.Caption = "取件员";
            this.TAKE_PIECE_EMPLOYEE.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Name = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Visible = true;
            this.TAKE_PIECE_EMPLOYEE.Width = 80;
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.BALANCE_TYPE);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 6;
            this.gridBand7.Width = 75;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "收支类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.OptionsColumn.AllowEdit = false;
            this.BALANCE_TYPE.Visible = true;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "预付款金额";
            this.gridBand8.Columns.Add(this.BALANCE_PRE_CUR_MONEY);
            this.gridBand8.Columns.Add(this.BALANCE_CUR_MONEY);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 7;
            this.gridBand8.Width = 150;
            // 
            // BALANCE_PRE_CUR_MONEY
            // 
            this.BALANCE_PRE_CUR_MONEY.Caption = "发生前";
            this.BALANCE_PRE_CUR_MONEY.FieldName = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.Name = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.BALANCE_PRE_CUR_MONEY.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.REMARK1);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 8;
            this.gridBand9.Width = 75;
            // 
            // REMARK1
            // 
            this.REMARK1.Caption = "备注";
            this.REMARK1.FieldName = "REMARK";
            this.REMARK1.Name = "REMARK1";
            this.REMARK1.OptionsColumn.AllowEdit = false;
            this.REMARK1.Visible = true;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "网点确认";
            this.gridBand10.Columns.Add(this.BL_SITE);
            this.gridBand10.Columns.Add(this.SITE_MAN);
            this.gridBand10.Columns.Add(this.SITE_DATE);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 9;
            this.gridBand10.Width = 225;
            // 
            // BL_SITE
            // 
            this.BL_SITE.Caption = "标识";
            this.BL_SITE.ColumnEdit = this.repositoryItemCheckEdit25;
            this.BL_SITE.FieldName = "BL_SITE";
            this.BL_SITE.Name = "BL_SITE";
            this.BL_SITE.OptionsColumn.AllowEdit = false;
            this.BL_SITE.Visible = true;
            // 
            // repositoryItemCheckEdit25
            // 
            this.repositoryItemCheckEdit25.AutoHeight = false;
            this.repositoryItemCheckEdit25.Caption = "Check";
            this.repositoryItemCheckEdit25.Name = "repositoryItemCheckEdit25";
            this.repositoryItemCheckEdit25.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit25.ValueChecked = 1D;
            this.repositoryItemCheckEdit25.ValueUnchecked = 0D;
            // 
            // SITE_MAN
            // 
            this.SITE_MAN.Caption = "员工";
            this.SITE_MAN.FieldName = "SITE_MAN";
            this.SITE_MAN.Name = "SITE_MAN";
            this.SITE_MAN.OptionsColumn.AllowEdit = false;
            this.SITE_MAN.Visible = true;
            // 
            // SITE_DATE
            // 
            this.SITE_DATE.Caption = "时间";
            this.SITE_DATE.FieldName = "SITE_DATE";
            this.SITE_DATE.Name = "SITE_DATE";
            this.SITE_DATE.OptionsColumn.AllowEdit = false;
            this.SITE_DATE.Visible = true;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "中心确认";
            this.gridBand11.Columns.Add(this.BL_CENTER);
            this.gridBand11.Columns.Add(this.CENTER_MAN);
            this.gridBand11.Columns.Add(this.CENTER_DATE);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 10;
            this.gridBand11.Width = 225;
            // 
            // BL_CENTER
            // 
            this.BL_CENTER.Caption = "标识";
            this.BL_CENTER.ColumnEdit = this.repositoryItemCheckEdit31;
            this.BL_CENTER.FieldName = "BL_CENTER";
            this.BL_CENTER.Name = "BL_CENTER";
            this.BL_CENTER.OptionsColumn.AllowEdit = false;
            this.BL_CENTER.Visible = true;
            // 
            // repositoryItemCheckEdit31
            // 
            this.repositoryItemCheckEdit31.AutoHeight = false;
            this.repositoryItemCheckEdit31.Caption = "Check";
            this.repositoryItemCheckEdit31.Name = "repositoryItemCheckEdit31";
            this.repositoryItemCheckEdit31.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit31.ValueChecked = 1D;
            this.repositoryItemCheckEdit31.ValueUnchecked = 0D;
            // 
            // CENTER_MAN
            // 
            this.CENTER_MAN.Caption = "员工";
            this.CENTER_MAN.FieldName = "CENTER_MAN";
            this.CENTER_MAN.Name = "CENTER_MAN";
            this.CENTER_MAN.OptionsColumn.AllowEdit = false;
            this.CENTER_MAN.Visible = true;
            // 
            // CENTER_DATE
            // 
            this.CENTER_DATE.Caption = "时间";
            this.CENTER_DATE.FieldName = "CENTER_DATE";
            this.CENTER_DATE.Name = "CENTER_DATE";
            this.CENTER_DATE.OptionsColumn.AllowEdit = false;
            this.CENTER_DATE.Visible = true;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.SOURCE_TYPE);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 11;
            this.gridBand12.Width = 75;
            // 
            // SOURCE_TYPE
            // 
            this.SOURCE_TYPE.Caption = "数据来源";
            this.SOURCE_TYPE.FieldName = "SOURCE_TYPE";
            this.SOURCE_TYPE.Name = "SOURCE_TYPE";
            this.SOURCE_TYPE.OptionsColumn.AllowEdit = false;
            this.SOURCE_TYPE.Visible = true;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.BALANCE_MAN);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 12;
            this.gridBand13.Width = 75;
            // 
            // BALANCE_MAN
            // 
            this.BALANCE_MAN.Caption = "创建人";
            this.BALANCE_MAN.FieldName = "BALANCE_MAN";
            this.BALANCE_MAN.Name = "BALANCE_MAN";
            this.BALANCE_MAN.OptionsColumn.AllowEdit = false;
            this.BALANCE_MAN.Visible = true;
            // 
            // gridBand14
            // 
            this.gridBand14.Columns.Add(this.BALANCE_SITE);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 13;
            this.gridBand14.Width = 75;
            // 
            // BALANCE_SITE
            // 
            this.BALANCE_SITE.Caption = "创建网点";
            this.BALANCE_SITE.FieldName = "BALANCE_SITE";
            this.BALANCE_SITE.Name = "BALANCE_SITE";
            this.BALANCE_SITE.OptionsColumn.AllowEdit = false;
            this.BALANCE_SITE.Visible = true;
            // 
            // GUID
            // 
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            // 
            // CENTER_DATE_IDENTITY
            // 
            this.CENTER_DATE_IDENTITY.Caption = "CENTER_DATE_IDENTITY";
            this.CENTER_DATE_IDENTITY.FieldName = "CENTER_DATE_IDENTITY";
            this.CENTER_DATE_IDENTITY.Name = "CENTER_DATE_IDENTITY";
            this.CENTER_DATE_IDENTITY.Visible = true;
            // 
            // SITE_DATE_IDENTITY
            // 
            this.SITE_DATE_IDENTITY.Caption = "SITE_DATE_IDENTITY";
            this.SITE_DATE_IDENTITY.FieldName = "SITE_DATE_IDENTITY";
            this.SITE_DATE_IDENTITY.Name = "SITE_DATE_IDENTITY";
            this.SITE_DATE_IDENTITY.Visible = true;
            // 
            // repositoryItemCheckEdit26
            // 
            this.repositoryItemCheckEdit26.AutoHeight = false;
            this.repositoryItemCheckEdit26.Caption = "Check";
            this.repositoryItemCheckEdit26.Name = "repositoryItemCheckEdit26";
            this.repositoryItemCheckEdit26.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit26.ValueChecked = 1D;
            this.repositoryItemCheckEdit26.ValueUnchecked = 0D;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btn_print);
            this.panelControl4.Controls.Add(this.btn_Save);
            this.panelControl4.Controls.Add(this.chk_AllSure);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1102, 35);
            this.panelControl4.TabIndex = 0;
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(217, 3);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(87, 27);
            this.btn_print.TabIndex = 19;
            this.btn_print.Text = "打印收据";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(115, 3);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(87, 27);
            this.btn_Save.TabIndex = 18;
            this.btn_Save.Text = "保存数据";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // chk_AllSure
            // 
            this.chk_AllSure.Location = new System.Drawing.Point(10, 6);
            this.chk_AllSure.Name = "chk_AllSure";
            this.chk_AllSure.Properties.Caption = "全部确认";
            this.chk_AllSure.Size = new System.Drawing.Size(91, 19);
            this.chk_AllSure.TabIndex = 17;
            this.chk_AllSure.CheckedChanged += new System.EventHandler(this.chk_AllSure_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_ClearCode);
            this.panelControl2.Controls.Add(this.ddl_DateSource);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.cur_SiteName);
            this.panelControl2.Controls.Add(this.ddl_MakeSure);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.cur_CenterName);
            this.panelControl2.Controls.Add(this.ddl_RecPayType);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.date_End);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.mme_code);
            this.panelControl2.Controls.Add(this.ddl_SelectDate);
            this.panelControl2.Controls.Add(this.date_Start);
            this.panelControl2.Controls.Add(this.txt_Remark);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1106, 110);
            this.panelControl2.TabIndex = 2;
            // 
            // btn_ClearCode
            // 
            this.btn_ClearCode.Location = new System.Drawing.Point(10, 5);
            this.btn_ClearCode.Name = "btn_ClearCode";
            this.btn_ClearCode.Size = new System.Drawing.Size(159, 23);
            this.btn_ClearCode.TabIndex = 34;
            this.btn_ClearCode.Text = "清除单号";
            this.btn_ClearCode.Click += new System.EventHandler(this.btn_ClearCode_Click);
            // 
            // ddl_DateSource
            // 
            this.ddl_DateSource.EditValue = "全部";
            this.ddl_DateSource.Location = new System.Drawing.Point(817, 63);
            this.ddl_DateSource.Name = "ddl_DateSource";
            this.ddl_DateSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_DateSource.Properties.Items.AddRange(new object[] {
            "全部",
            "货款对冲",
            "货款调整",
            "手工录入"});
            this.ddl_DateSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_DateSource.Size = new System.Drawing.Size(100, 20);
            this.ddl_DateSource.TabIndex = 32;
            this.ddl_DateSource.Tag = "SOURCE_TYPE";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(764, 66);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 31;
            this.labelControl6.Text = "数据来源";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(597, 66);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Text = "备注";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(405, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "网点名称";
            // 
            // cur_SiteName
            // 
            this.cur_SiteName.Config = null;
            this.cur_SiteName.ConnectTxt = null;
            this.cur_SiteName.Location = new System.Drawing.Point(456, 64);
            this.cur_SiteName.Name = "cur_SiteName";
            this.cur_SiteName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SiteName.Result = null;
            this.cur_SiteName.Searchcolumn = null;
            this.cur_SiteName.Showtextcolumn = null;
            this.cur_SiteName.Size = new System.Drawing.Size(117, 20);
            this.cur_SiteName.SourceData = null;
            this.cur_SiteName.TabIndex = 27;
            this.cur_SiteName.Tag = "SITE_NAME";
            // 
            // ddl_MakeSure
            // 
            this.ddl_MakeSure.EditValue = "全部";
            this.ddl_MakeSure.Location = new System.Drawing.Point(832, 34);
            this.ddl_MakeSure.Name = "ddl_MakeSure";
            this.ddl_MakeSure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_MakeSure.Properties.Items.AddRange(new object[] {
            "全部",
            "中心已确认",
            "中心未确认",
            "网点已确认",
            "网点未确认"});
            this.ddl_MakeSure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_MakeSure.Size = new System.Drawing.Size(120, 20);
            this.ddl_MakeSure.TabIndex = 26;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(802, 37);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(24, 14);
            this.labelControl13.TabIndex = 25;
            this.labelControl13.Text = "确认";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(219, 67);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "财务中心";
            // 
            // cur_CenterName
            // 
            this.cur_CenterName.Config = null;
            this.cur_CenterName.ConnectTxt = null;
            this.cur_CenterName.Location = new System.Drawing.Point(272, 64);
            this.cur_CenterName.Name = "cur_CenterName";
            this.cur_CenterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CenterName.Result = null;
            this.cur_CenterName.Searchcolumn = null;
            this.cur_CenterName.Showtextcolumn = null;
            this.cur_CenterName.Size = new System.Drawing.Size(117, 20);
            this.cur_CenterName.SourceData = null;
            this.cur_CenterName.TabIndex = 9;
            this.cur_CenterName.Tag = "CENTER_NAME";
            this.cur_CenterName.Leave += new System.EventHandler(this.cur_CenterName_Leave);
            // 
            // ddl_RecPayType
            // 
            this.ddl_RecPayType.EditValue = "全部";
            this.ddl_RecPayType.Location = new System.Drawing.Point(676, 34);
            this.ddl_RecPayType.Name = "ddl_RecPayType";
            this.ddl_RecPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_RecPayType.Properties.Items.AddRange(new object[] {
            "全部",
            "寄件货款",
            "派件货款",
            "货款调整",
            "货款财付通充值",
            "货款财付通提现",
            "货款充值",
            "货款提现"});
            this.ddl_RecPayType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_RecPayType.Size = new System.Drawing.Size(120, 20);
            this.ddl_RecPayType.TabIndex = 7;
            this.ddl_RecPayType.Tag = "BALANCE_TYPE";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(622, 37);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "收支类型";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(456, 34);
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
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(438, 37);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(12, 14);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "至";
            // 
            // mme_code
            // 
            this.mme_code.Location = new System.Drawing.Point(9, 32);
            this.mme_code.Name = "mme_code";
            this.mme_code.Size = new System.Drawing.Size(161, 69);
            this.mme_code.TabIndex = 0;
            this.mme_code.Tag = "BILL_CODE";
            this.mme_code.UseOptimizedRendering = true;
            // 
            // ddl_SelectDate
            // 
            this.ddl_SelectDate.EditValue = "产生时间";
            this.ddl_SelectDate.Location = new System.Drawing.Point(180, 34);
            this.ddl_SelectDate.Name = "ddl_SelectDate";
            this.ddl_SelectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_SelectDate.Properties.Items.AddRange(new object[] {
            "产生时间",
            "对账时间"});
            this.ddl_SelectDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_SelectDate.Size = new System.Drawing.Size(86, 20);
            this.ddl_SelectDate.TabIndex = 2;
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(272, 34);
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
            // txt_Remark
            // 
            this.txt_Remark.EditValue = "";
            this.txt_Remark.Location = new System.Drawing.Point(625, 63);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(119, 20);
            this.txt_Remark.TabIndex = 30;
            this.txt_Remark.Tag = "REMARK";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.xtraTabControl1);
            this.xtraTabPage3.Controls.Add(this.panelControl5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1106, 548);
            this.xtraTabPage3.Text = "预付款每日汇总";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 89);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage5;
            this.xtraTabControl1.Size = new System.Drawing.Size(1106, 459);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5,
            this.xtraTabPage6});
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gc_DayCount);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1100, 430);
            this.xtraTabPage5.Text = "汇总数据";
            // 
            // gc_DayCount
            // 
            this.gc_DayCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DayCount.Location = new System.Drawing.Point(0, 0);
            this.gc_DayCount.MainView = this.gv_DayCount;
            this.gc_DayCount.Name = "gc_DayCount";
            this.gc_DayCount.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit7});
            this.gc_DayCount.Size = new System.Drawing.Size(1100, 430);
            this.gc_DayCount.TabIndex = 6;
            this.gc_DayCount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DayCount});
            // 
            // gv_DayCount
            // 
            this.gv_DayCount.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_DayCount.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DayCount.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_DayCount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DayCount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SETTLE_DATE,
            this.SITE_NAME2,
            this.SEND_GOODSPAYMENT,
            this.DISP_GOODSPAYMENT,
            this.PAYMENT1,
            this.PAYMENT2,
            this.PAYMENT3,
            this.PAYMENT4,
            this.PAYMENT5,
            this.TOTAL});
            this.gv_DayCount.GridControl = this.gc_DayCount;
            this.gv_DayCount.Name = "gv_DayCount";
            this.gv_DayCount.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_DayCount.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_DayCount.OptionsSelection.MultiSelect = true;
            this.gv_DayCount.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_DayCount.OptionsView.ColumnAutoWidth = false;
            this.gv_DayCount.OptionsView.ShowFooter = true;
            this.gv_DayCount.OptionsView.ShowGroupPanel = false;
            this.gv_DayCount.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_DayCount_RowClick);
            this.gv_DayCount.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_DayCount_RowStyle);
            // 
            // SETTLE_DATE
            // 
            this.SETTLE_DATE.Caption = "日期";
            this.SETTLE_DATE.FieldName = "SETTLE_DATE";
            this.SETTLE_DATE.Name = "SETTLE_DATE";
            this.SETTLE_DATE.Visible = true;
            this.SETTLE_DATE.VisibleIndex = 0;
            // 
            // SITE_NAME2
            // 
            this.SITE_NAME2.Caption = "网点名称";
            this.SITE_NAME2.FieldName = "SITE_NAME";
            this.SITE_NAME2.Name = "SITE_NAME2";
            this.SITE_NAME2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")});
            this.SITE_NAME2.Visible = true;
            this.SITE_NAME2.VisibleIndex = 1;
            this.SITE_NAME2.Width = 63;
            // 
            // SEND_GOODSPAYMENT
            // 
            this.SEND_GOODSPAYMENT.Caption = "寄件货款";
            this.SEND_GOODSPAYMENT.FieldName = "SEND_GOODSPAYMENT";
            this.SEND_GOODSPAYMENT.Name = "SEND_GOODSPAYMENT";
            this.SEND_GOODSPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SEND_GOODSPAYMENT.Visible = true;
            this.SEND_GOODSPAYMENT.VisibleIndex = 2;
            // 
            // DISP_GOODSPAYMENT
            // 
            this.DISP_GOODSPAYMENT.Caption = "派件货款";
            this.DISP_GOODSPAYMENT.FieldName = "DISP_GOODSPAYMENT";
            this.DISP_GOODSPAYMENT.Name = "DISP_GOODSPAYMENT";
            this.DISP_GOODSPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.DISP_GOODSPAYMENT.Visible = true;
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            this.repositoryItemCheckEdit9.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit9.ValueChecked = 1D;
            this.repositoryItemCheckEdit9.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            this.repositoryItemCheckEdit10.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit10.ValueChecked = 1D;
            this.repositoryItemCheckEdit10.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.repositoryItemCheckEdit11.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit11.ValueChecked = 1D;
            this.repositoryItemCheckEdit11.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            this.repositoryItemCheckEdit12.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit12.ValueChecked = 1D;
            this.repositoryItemCheckEdit12.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = 1D;
            this.repositoryItemCheckEdit8.ValueUnchecked = 0D;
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
            // PAYMENT1
            // 
            this.PAYMENT1.Caption = "充值金额";
            this.PAYMENT1.FieldName = "PAYMENT1";
            this.PAYMENT1.Name = "PAYMENT1";
            this.PAYMENT1.Visible = true;
            this.PAYMENT1.VisibleIndex = 4;
            this.PAYMENT1.Width = 76;
            // 
            // PAYMENT2
            // 
            this.PAYMENT2.Caption = "财付通充值金额";
            this.PAYMENT2.FieldName = "PAYMENT2";
            this.PAYMENT2.Name = "PAYMENT2";
            this.PAYMENT2.Visible = true;
            this.PAYMENT2.VisibleIndex = 5;
            this.PAYMENT2.Width = 100;
            // 
            // PAYMENT3
            // 
            this.PAYMENT3.Caption = "调整金额";
            this.PAYMENT3.FieldName = "PAYMENT3";
            this.PAYMENT3.Name = "PAYMENT3";
            this.PAYMENT3.Visible = true;
            this.PAYMENT3.VisibleIndex = 6;
            this.PAYMENT3.Width = 76;
            // 
            // PAYMENT4
            // 
            this.PAYMENT4.Caption = "提现金额";
            this.PAYMENT4.FieldName = "PAYMENT4";
            this.PAYMENT4.Name = "PAYMENT4";
            this.PAYMENT4.Visible = true;
            this.PAYMENT4.VisibleIndex = 7;
            this.PAYMENT4.Width = 92;
            // 
            // PAYMENT5
            // 
            this.PAYMENT5.Caption = "财付通提现金额";
            this.PAYMENT5.FieldName = "PAYMENT5";
            this.PAYMENT5.Name = "PAYMENT5";
            this.PAYMENT5.Visible = true;
            this.PAYMENT5.VisibleIndex = 8;
            this.PAYMENT5.Width = 120;
            // 
            // TOTAL
            // 
            this.TOTAL.Caption = "合计";
            this.TOTAL.FieldName = "TOTAL";
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.Visible = true;
            this.TOTAL.VisibleIndex = 9;
            this.TOTAL.Width = 120;
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_BalanceDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BalanceDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AllSure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddl_DateSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_MakeSure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_RecPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_DayCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DayCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chk_NotEnoughBalance.Properties)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
