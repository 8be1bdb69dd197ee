namespace TALTARIA
{
    public partial class FrmGoodsPaymentAdvanceQuery : BaseFrm
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.DISP_GOODSPAYMENT.VisibleIndex = 3;
            //
            // PAYMENT1
            //
            this.PAYMENT1.Caption = "货款财付通充值";
            this.PAYMENT1.FieldName = "PAYMENT1";
            this.PAYMENT1.Name = "PAYMENT1";
            this.PAYMENT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAYMENT1.Visible = true;
            this.PAYMENT1.VisibleIndex = 4;
            this.PAYMENT1.Width = 101;
            //
            // PAYMENT2
            //
            this.PAYMENT2.Caption = "货款财付通提现";
            this.PAYMENT2.FieldName = "PAYMENT2";
            this.PAYMENT2.Name = "PAYMENT2";
            this.PAYMENT2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAYMENT2.Visible = true;
            this.PAYMENT2.VisibleIndex = 5;
            this.PAYMENT2.Width = 100;
            //
            // PAYMENT3
            //
            this.PAYMENT3.Caption = "货款充值";
            this.PAYMENT3.FieldName = "PAYMENT3";
            this.PAYMENT3.Name = "PAYMENT3";
            this.PAYMENT3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAYMENT3.Visible = true;
            this.PAYMENT3.VisibleIndex = 6;
            this.PAYMENT3.Width = 107;
            //
            // PAYMENT4
            //
            this.PAYMENT4.Caption = "货款提现";
            this.PAYMENT4.FieldName = "PAYMENT4";
            this.PAYMENT4.Name = "PAYMENT4";
            this.PAYMENT4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAYMENT4.Visible = true;
            this.PAYMENT4.VisibleIndex = 7;
            this.PAYMENT4.Width = 93;
            //
            // PAYMENT5
            //
            this.PAYMENT5.Caption = "货款调整";
            this.PAYMENT5.FieldName = "PAYMENT5";
            this.PAYMENT5.Name = "PAYMENT5";
            this.PAYMENT5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAYMENT5.Visible = true;
            this.PAYMENT5.VisibleIndex = 8;
            //
            // TOTAL
            //
            this.TOTAL.Caption = "合计";
            this.TOTAL.FieldName = "TOTAL";
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TOTAL.Visible = true;
            this.TOTAL.VisibleIndex = 9;
            //
            // repositoryItemCheckEdit9
            //
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            //
            // repositoryItemCheckEdit10
            //
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            //
            // repositoryItemCheckEdit11
            //
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            //
            // repositoryItemCheckEdit12
            //
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            //
            // repositoryItemCheckEdit8
            //
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            //
            // repositoryItemCheckEdit7
            //
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            //
            // xtraTabPage6
            //
            this.xtraTabPage6.Controls.Add(this.gc_DayDetail);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1100, 430);
            this.xtraTabPage6.Text = "明细数据";
            //
            // gc_DayDetail
            //
            this.gc_DayDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DayDetail.Location = new System.Drawing.Point(0, 0);
            this.gc_DayDetail.MainView = this.gv_DayDetail;
            this.gc_DayDetail.Name = "gc_DayDetail";
            this.gc_DayDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit27,
            this.repositoryItemCheckEdit28,
            this.repositoryItemCheckEdit32});
            this.gc_DayDetail.Size = new System.Drawing.Size(1100, 430);
            this.gc_DayDetail.TabIndex = 2;
            this.gc_DayDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DayDetail});
            //
            // gv_DayDetail
            //
            this.gv_DayDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_DayDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DayDetail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand16,
            this.gridBand17,
            this.gridBand18,
            this.gridBand19,
            this.gridBand20,
            this.gridBand21,
            this.gridBand22,
            this.gridBand23,
            this.gridBand24,
            this.gridBand25,
            this.gridBand26,
            this.gridBand27,
            this.gridBand28,
            this.gridBand29});
            this.gv_DayDetail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn12,
            this.bandedGridColumn13,
            this.bandedGridColumn14,
            this.bandedGridColumn15,
            this.bandedGridColumn16,
            this.bandedGridColumn17,
            this.bandedGridColumn18,
            this.bandedGridColumn19,
            this.bandedGridColumn20,
            this.bandedGridColumn21,
            this.bandedGridColumn22,
            this.bandedGridColumn23,
            this.bandedGridColumn47,
            this.bandedGridColumn48,
            this.bandedGridColumn49,
            this.bandedGridColumn50,
            this.CUSTOMER_NAME,
            this.GOODS_PAYMENT});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.bandedGridColumn13;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition1.Value1 = "0";
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.bandedGridColumn13;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition2.Value1 = "0";
            this.gv_DayDetail.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_DayDetail.GridControl = this.gc_DayDetail;
            this.gv_DayDetail.Name = "gv_DayDetail";
            this.gv_DayDetail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_DayDetail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_DayDetail.OptionsSelection.MultiSelect = true;
            this.gv_DayDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_DayDetail.OptionsView.ColumnAutoWidth = false;
            this.gv_DayDetail.OptionsView.ShowFooter = true;
            this.gv_DayDetail.OptionsView.ShowGroupPanel = false;
            this.gv_DayDetail.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_DayDetail_RowStyle);
            //
            // gridBand16
            //
            this.gridBand16.Columns.Add(this.bandedGridColumn1);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 0;
            this.gridBand16.Width = 75;
            //
            // bandedGridColumn1
            //
            this.bandedGridColumn1.Caption = "流水号";
            this.bandedGridColumn1.FieldName = "BALANCE_ORDER";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BATCH_NO", "总行数:{0}")});
            this.bandedGridColumn1.Visible = true;
            //
            // gridBand17
            //
            this.gridBand17.Columns.Add(this.bandedGridColumn2);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 1;
            this.gridBand17.Width = 75;
            //
            // bandedGridColumn2
            //
            this.bandedGridColumn2.Caption = "产生时间";
            this.bandedGridColumn2.FieldName = "BALANCE_DATE";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            //
            // gridBand18
            //
            this.gridBand18.Columns.Add(this.bandedGridColumn3);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.VisibleIndex = 2;
            this.gridBand18.Width = 75;
            //
            // bandedGridColumn3
            //
            this.bandedGridColumn3.Caption = "账单时间";
            this.bandedGridColumn3.FieldName = "FINANCE_DATE";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            //
            // gridBand19
            //
            this.gridBand19.Columns.Add(this.bandedGridColumn4);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.VisibleIndex = 3;
            this.gridBand19.Width = 75;
            //
            // bandedGridColumn4
            //
            this.bandedGridColumn4.Caption = "财务中心";
            this.bandedGridColumn4.FieldName = "CENTER_NAME";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            //
            // gridBand20
            //
            this.gridBand20.Columns.Add(this.bandedGridColumn5);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.VisibleIndex = 4;
            this.gridBand20.Width = 75;
            //
            // bandedGridColumn5
            //
            this.bandedGridColumn5.Caption = "网点名称";
            this.bandedGridColumn5.FieldName = "SITE_NAME";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            //
            // gridBand21
            //
            this.gridBand21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand21.Caption = "运单信息";
            this.gridBand21.Columns.Add(this.bandedGridColumn6);
            this.gridBand21.Columns.Add(this.bandedGridColumn7);
            this.gridBand21.Columns.Add(this.bandedGridColumn8);
            this.gridBand21.Columns.Add(this.CUSTOMER_NAME);
            this.gridBand21.Columns.Add(this.GOODS_PAYMENT);
            this.gridBand21.Columns.Add(this.bandedGridColumn9);
            this.gridBand21.Columns.Add(this.bandedGridColumn10);
            this.gridBand21.Columns.Add(this.bandedGridColumn47);
            this.gridBand21.Columns.Add(this.bandedGridColumn48);
            this.gridBand21.Columns.Add(this.bandedGridColumn49);
            this.gridBand21.Columns.Add(this.bandedGridColumn50);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.VisibleIndex = 5;
            this.gridBand21.Width = 1054;
            //
            // bandedGridColumn6
            //
            this.bandedGridColumn6.Caption = "运单编号";
            this.bandedGridColumn6.FieldName = "BILL_CODE";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 84;
            //
            // bandedGridColumn7
            //
            this.bandedGridColumn7.Caption = "寄件网点";
            this.bandedGridColumn7.FieldName = "SEND_SITE";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 84;
            //
            // bandedGridColumn8
            //
            this.bandedGridColumn8.Caption = "目的地";
            this.bandedGridColumn8.FieldName = "DESTINATION";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 84;
            //
            // CUSTOMER_NAME
            //
            this.CUSTOMER_NAME.Caption = "寄件客户";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            //
            // GOODS_PAYMENT
            //
            this.GOODS_PAYMENT.Caption = "代收货款金额";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.Width = 104;
            //
            // bandedGridColumn9
            //
            this.bandedGridColumn9.Caption = "件数";
            this.bandedGridColumn9.FieldName = "PIECE_NUMBER";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 84;
            //
            // bandedGridColumn10
            //
            this.bandedGridColumn10.Caption = "重量";
            this.bandedGridColumn10.FieldName = "SETTLEMENT_WEIGHT";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 84;
            //
            // bandedGridColumn47
            //
            this.bandedGridColumn47.Caption = "取件员";
            this.bandedGridColumn47.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.bandedGridColumn47.Name = "bandedGridColumn47";
            this.bandedGridColumn47.Visible = true;
            this.bandedGridColumn47.Width = 119;
            //
            // bandedGridColumn48
            //
            this.bandedGridColumn48.Caption = "派件员";
            this.bandedGridColumn48.FieldName = "DISPATCH_MAN";
            this.bandedGridColumn48.Name = "bandedGridColumn48";
            this.bandedGridColumn48.Visible = true;
            this.bandedGridColumn48.Width = 111;
            //
            // bandedGridColumn49
            //
            this.bandedGridColumn49.Caption = "寄件日期";
            this.bandedGridColumn49.FieldName = "SEND_DATE";
            this.bandedGridColumn49.Name = "bandedGridColumn49";
            this.bandedGridColumn49.Visible = true;
            this.bandedGridColumn49.Width = 121;
            //
            // bandedGridColumn50
            //
            this.bandedGridColumn50.Caption = "签收时间";
            this.bandedGridColumn50.FieldName = "DISPATCH_DATE";
            this.bandedGridColumn50.Name = "bandedGridColumn50";
            this.bandedGridColumn50.Visible = true;
            this.bandedGridColumn50.Width = 104;
            //
            // gridBand22
            //
            this.gridBand22.Columns.Add(this.bandedGridColumn11);
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.VisibleIndex = 6;
            this.gridBand22.Width = 75;
            //
            // bandedGridColumn11
            //
            this.bandedGridColumn11.Caption = "收支类型";
            this.bandedGridColumn11.FieldName = "BALANCE_TYPE";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.Visible = true;
            //
            // gridBand23
            //
            this.gridBand23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand23.Caption = "预付款金额";
            this.gridBand23.Columns.Add(this.bandedGridColumn12);
            this.gridBand23.Columns.Add(this.bandedGridColumn13);
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.VisibleIndex = 7;
            this.gridBand23.Width = 150;
            //
            // bandedGridColumn12
            //
            this.bandedGridColumn12.Caption = "发生前";
            this.bandedGridColumn12.FieldName = "BALANCE_PRE_CUR_MONEY";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.Visible = true;
            //
            // gridBand24
            //
            this.gridBand24.Columns.Add(this.bandedGridColumn14);
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.VisibleIndex = 8;
            this.gridBand24.Width = 75;
            //
            // bandedGridColumn14
            //
            this.bandedGridColumn14.Caption = "备注";
            this.bandedGridColumn14.FieldName = "REMARK";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.Visible = true;
            //
            // gridBand25
            //
            this.gridBand25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand25.Caption = "网点确认";
            this.gridBand25.Columns.Add(this.bandedGridColumn15);
            this.gridBand25.Columns.Add(this.bandedGridColumn16);
            this.gridBand25.Columns.Add(this.bandedGridColumn17);
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.VisibleIndex = 9;
            this.gridBand25.Width = 225;
            //
            // bandedGridColumn15
            //
            this.bandedGridColumn15.Caption = "标识";
            this.bandedGridColumn15.ColumnEdit = this.repositoryItemCheckEdit27;
            this.bandedGridColumn15.FieldName = "BL_SITE";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.Visible = true;
            //
            // repositoryItemCheckEdit27
            //
            this.repositoryItemCheckEdit27.AutoHeight = false;
            this.repositoryItemCheckEdit27.Caption = "Check";
            this.repositoryItemCheckEdit27.Name = "repositoryItemCheckEdit27";
            this.repositoryItemCheckEdit27.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit27.ValueChecked = 1D;
            this.repositoryItemCheckEdit27.ValueUnchecked = 0D;
            //
            // bandedGridColumn16
            //
            this.bandedGridColumn16.Caption = "员工";
            this.bandedGridColumn16.FieldName = "SITE_MAN";
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.Visible = true;
            //
            // bandedGridColumn17
            //
            this.bandedGridColumn17.Caption = "时间";
            this.bandedGridColumn17.FieldName = "SITE_DATE";
            this.bandedGridColumn17.Name = "bandedGridColumn17";
            this.bandedGridColumn17.Visible = true;
            //
            // gridBand26
            //
            this.gridBand26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand26.Caption = "中心确认";
            this.gridBand26.Columns.Add(this.bandedGridColumn18);
            this.gridBand26.Columns.Add(this.bandedGridColumn19);
            this.gridBand26.Columns.Add(this.bandedGridColumn20);
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.VisibleIndex = 10;
            this.gridBand26.Width = 225;
            //
            // bandedGridColumn18
            //
            this.bandedGridColumn18.Caption = "标识";
            this.bandedGridColumn18.ColumnEdit = this.repositoryItemCheckEdit32;
            this.bandedGridColumn18.FieldName = "BL_CENTER";
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.Visible = true;
            //
            // repositoryItemCheckEdit32
            //
            this.repositoryItemCheckEdit32.AutoHeight = false;
            this.repositoryItemCheckEdit32.Caption = "Check";
            this.repositoryItemCheckEdit32.Name = "repositoryItemCheckEdit32";
            this.repositoryItemCheckEdit32.ValueChecked = 1D;
            this.repositoryItemCheckEdit32.ValueUnchecked = 0D;
            //
            // bandedGridColumn19
            //
            this.bandedGridColumn19.Caption = "员工";
            this.bandedGridColumn19.FieldName = "CENTER_MAN";
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.Visible = true;
            //
            // bandedGridColumn20
            //
            this.bandedGridColumn20.Caption = "时间";
            this.bandedGridColumn20.FieldName = "CENTER_DATE";
            this.bandedGridColumn20.Name = "bandedGridColumn20";
            this.bandedGridColumn20.Visible = true;
            //
            // gridBand27
            //
            this.gridBand27.Columns.Add(this.bandedGridColumn21);
            this.gridBand27.Name = "gridBand27";
            this.gridBand27.VisibleIndex = 11;
            this.gridBand27.Width = 75;
            //
            // bandedGridColumn21
            //
            this.bandedGridColumn21.Caption = "数据来源";
            this.bandedGridColumn21.FieldName = "SOURCE_TYPE";
            this.bandedGridColumn21.Name = "bandedGridColumn21";
            this.bandedGridColumn21.Visible = true;
            //
            // gridBand28
            //
            this.gridBand28.Columns.Add(this.bandedGridColumn22);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.VisibleIndex = 12;
            this.gridBand28.Width = 75;
            //
            // bandedGridColumn22
            //
            this.bandedGridColumn22.Caption = "创建人";
            this.bandedGridColumn22.FieldName = "BALANCE_MAN";
            this.bandedGridColumn22.Name = "bandedGridColumn22";
            this.bandedGridColumn22.Visible = true;
            //
            // gridBand29
            //
            this.gridBand29.Columns.Add(this.bandedGridColumn23);
            this.gridBand29.Name = "gridBand29";
            this.gridBand29.VisibleIndex = 13;
            this.gridBand29.Width = 75;
            //
            // bandedGridColumn23
            //
            this.bandedGridColumn23.Caption = "创建网点";
            this.bandedGridColumn23.FieldName = "BALANCE_SITE";
            this.bandedGridColumn23.Name = "bandedGridColumn23";
            this.bandedGridColumn23.Visible = true;
            //
            // repositoryItemCheckEdit28
            //
            this.repositoryItemCheckEdit28.AutoHeight = false;
            this.repositoryItemCheckEdit28.Caption = "Check";
            this.repositoryItemCheckEdit28.Name = "repositoryItemCheckEdit28";
            this.repositoryItemCheckEdit28.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit28.ValueChecked = 1D;
            this.repositoryItemCheckEdit28.ValueUnchecked = 0D;
            //
            // panelControl5
            //
            this.panelControl5.Controls.Add(this.ddl_StaticType);
            this.panelControl5.Controls.Add(this.labelControl7);
            this.panelControl5.Controls.Add(this.labelControl9);
            this.panelControl5.Controls.Add(this.cur_SiteNameDay);
            this.panelControl5.Controls.Add(this.labelControl15);
            this.panelControl5.Controls.Add(this.cur_CenterNameDay);
            this.panelControl5.Controls.Add(this.date_EndDay);
            this.panelControl5.Controls.Add(this.labelControl17);
            this.panelControl5.Controls.Add(this.ddl_DayDate);
            this.panelControl5.Controls.Add(this.date_StartDay);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1106, 89);
            this.panelControl5.TabIndex = 3;
            //
            // ddl_StaticType
            //
            this.ddl_StaticType.EditValue = "按产生日期";
            this.ddl_StaticType.Location = new System.Drawing.Point(470, 49);
            this.ddl_StaticType.Name = "ddl_StaticType";
            this.ddl_StaticType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_StaticType.Properties.Items.AddRange(new object[] {
            "按产生日期",
            "按对账日期"});
            this.ddl_StaticType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_StaticType.Size = new System.Drawing.Size(100, 20);
            this.ddl_StaticType.TabIndex = 32;
            //
            // labelControl7
            //
            this.labelControl7.Location = new System.Drawing.Point(407, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 31;
            this.labelControl7.Text = "统计类型";
            //
            // labelControl9
            //
            this.labelControl9.Location = new System.Drawing.Point(206, 51);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Text = "网点名称";
            //
            // cur_SiteNameDay
            //
            this.cur_SiteNameDay.Config = null;
            this.cur_SiteNameDay.ConnectTxt = null;
            this.cur_SiteNameDay.Location = new System.Drawing.Point(269, 49);
            this.cur_SiteNameDay.Name = "cur_SiteNameDay";
            this.cur_SiteNameDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SiteNameDay.Result = null;
            this.cur_SiteNameDay.Searchcolumn = null;
            this.cur_SiteNameDay.Showtextcolumn = null;
            this.cur_SiteNameDay.Size = new System.Drawing.Size(117, 20);
            this.cur_SiteNameDay.SourceData = null;
            this.cur_SiteNameDay.TabIndex = 27;
            this.cur_SiteNameDay.Tag = "SITE_NAME";
            //
            // labelControl15
            //
            this.labelControl15.Location = new System.Drawing.Point(15, 51);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 10;
            this.labelControl15.Text = "财务中心";
            //
            // cur_CenterNameDay
            //
            this.cur_CenterNameDay.Config = null;
            this.cur_CenterNameDay.ConnectTxt = null;
            this.cur_CenterNameDay.Location = new System.Drawing.Point(78, 49);
            this.cur_CenterNameDay.Name = "cur_CenterNameDay";
            this.cur_CenterNameDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CenterNameDay.Result = null;
            this.cur_CenterNameDay.Searchcolumn = null;
            this.cur_CenterNameDay.Showtextcolumn = null;
            this.cur_CenterNameDay.Size = new System.Drawing.Size(117, 20);
            this.cur_CenterNameDay.SourceData = null;
            this.cur_CenterNameDay.TabIndex = 9;
            this.cur_CenterNameDay.Tag = "CENTER_NAME";
            this.cur_CenterNameDay.Leave += new System.EventHandler(this.cur_CenterNameDay_Leave);
            //
            // date_EndDay
            //
            this.date_EndDay.EditValue = null;
            this.date_EndDay.Location = new System.Drawing.Point(300, 16);
            this.date_EndDay.Name = "date_EndDay";
            this.date_EndDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDay.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_EndDay.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_EndDay.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_EndDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndDay.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_EndDay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndDay.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_EndDay.Size = new System.Drawing.Size(160, 20);
            this.date_EndDay.TabIndex = 5;
            this.date_EndDay.Tag = "endDate";
            //
            // labelControl17
            //
            this.labelControl17.Location = new System.Drawing.Point(278, 20);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(12, 14);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "至";
            //
            // ddl_DayDate
            //
            this.ddl_DayDate.EditValue = "产生时间";
            this.ddl_DayDate.Location = new System.Drawing.Point(13, 16);
            this.ddl_DayDate.Name = "ddl_DayDate";
            this.ddl_DayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_DayDate.Properties.Items.AddRange(new object[] {
            "产生时间",
            "对账时间"});
            this.ddl_DayDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_DayDate.Size = new System.Drawing.Size(86, 20);
            this.ddl_DayDate.TabIndex = 2;
            //
            // date_StartDay
            //
            this.date_StartDay.EditValue = null;
            this.date_StartDay.Location = new System.Drawing.Point(110, 16);
            this.date_StartDay.Name = "date_StartDay";
            this.date_StartDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_StartDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_StartDay.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_StartDay.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_StartDay.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_StartDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_StartDay.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_StartDay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_StartDay.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_StartDay.Size = new System.Drawing.Size(160, 20);
            this.date_StartDay.TabIndex = 3;
            this.date_StartDay.Tag = "beginDate";
            //
            // xtraTabPage4
            //
            this.xtraTabPage4.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage4.Controls.Add(this.panelControl6);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1106, 548);
            this.xtraTabPage4.Text = "预付款按网点汇总表";
            //
            // xtraTabControl2
            //
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 89);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl2.Size = new System.Drawing.Size(1106, 459);
            this.xtraTabControl2.TabIndex = 8;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage7,
            this.xtraTabPage8});
            //
            // xtraTabPage7
            //
            this.xtraTabPage7.Controls.Add(this.gc_SiteCount);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1100, 430);
            this.xtraTabPage7.Text = "汇总";
            //
            // gc_SiteCount
            //
            this.gc_SiteCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SiteCount.Location = new System.Drawing.Point(0, 0);
            this.gc_SiteCount.MainView = this.gv_SiteCount;
            this.gc_SiteCount.Name = "gc_SiteCount";
            this.gc_SiteCount.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14,
            this.repositoryItemCheckEdit15,
            this.repositoryItemCheckEdit16,
            this.repositoryItemCheckEdit17,
            this.repositoryItemCheckEdit18});
            this.gc_SiteCount.Size = new System.Drawing.Size(1100, 430);
            this.gc_SiteCount.TabIndex = 7;
            this.gc_SiteCount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SiteCount});
            //
            // gv_SiteCount
            //
            this.gv_SiteCount.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SiteCount.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SiteCount.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SiteCount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SiteCount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME3,
            this.SEND_GOODSPAYMENT1,
            this.DISP_GOODSPAYMENT1,
            this.PAYMENT11,
            this.PAYMENT21,
            this.PAYMENT31,
            this.PAYMENT41,
            this.PAYMENT51,
            this.TOTAL1});
            this.gv_SiteCount.GridControl = this.gc_SiteCount;
            this.gv_SiteCount.Name = "gv_SiteCount";
            this.gv_SiteCount.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SiteCount.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SiteCount.OptionsSelection.MultiSelect = true;
            this.gv_SiteCount.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SiteCount.OptionsView.ColumnAutoWidth = false;
            this.gv_SiteCount.OptionsView.ShowFooter = true;
            this.gv_SiteCount.OptionsView.ShowGroupPanel = false;
            this.gv_SiteCount.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_SiteCount_RowClick);
            this.gv_SiteCount.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_SiteCount_RowStyle);
            //
            // SITE_NAME3
            //
            this.SITE_NAME3.Caption = "网点名称";
            this.SITE_NAME3.FieldName = "SITE_NAME";
            this.SITE_NAME3.Name = "SITE_NAME3";
            this.SITE_NAME3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")});
            this.SITE_NAME3.Visible = true;
            this.SITE_NAME3.VisibleIndex = 0;
            this.SITE_NAME3.Width = 63;
            //
            // SEND_GOODSPAYMENT1
            //
            this.SEND_GOODSPAYMENT1.Caption = "寄件货款";
            this.SEND_GOODSPAYMENT1.FieldName = "SEND_GOODSPAYMENT";
            this.SEND_GOODSPAYMENT1.Name = "SEND_GOODSPAYMENT1";
            this.SEND_GOODSPAYMENT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SEND_GOODSPAYMENT1.Visible = true;
            this.SEND_GOODSPAYMENT1.VisibleIndex = 1;
            //
            // DISP_GOODSPAYMENT1
            //
            this.DISP_GOODSPAYMENT1.Caption = "派件货款";
            this.DISP_GOODSPAYMENT1.FieldName = "DISP_GOODSPAYMENT";
            this.DISP_GOODSPAYMENT1.Name = "DISP_GOODSPAYMENT1";
            this.DISP_GOODSPAYMENT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.DISP_GOODSPAYMENT1.Visible = true;
            this.DISP_GOODSPAYMENT1.VisibleIndex = 2;
            //
            // PAYMENT11
            //
            this.PAYMENT11.Caption = "货款支付宝充值";
            this.PAYMENT11.FieldName = "PAYMENT1";
            this.PAYMENT11.Name = "PAYMENT11";
            this.PAYMENT11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAYMENT11.Visible = true;
            this.PAYMENT11.VisibleIndex = 3;
            this.PAYMENT11.Width = 101;
            //
            // PAYMENT21
            //
            this.PAYMENT21.Caption = "货款支付宝提现";
            this.PAYMENT21.FieldName = "PAYMENT2";
            this.PAYMENT21.Name = "PAYMENT21";
            this.PAYMENT21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAYMENT21.Visible = true;
            this.PAYMENT21.VisibleIndex = 4;
            this.PAYMENT21.Width = 100;
            //
            // PAYMENT31
            //
            this.PAYMENT31.Caption = "货款充值";
            this.PAYMENT31.FieldName = "PAYMENT3";
            this.PAYMENT31.Name = "PAYMENT31";
            this.PAYMENT31.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAYMENT31.Visible = true;
            this.PAYMENT31.VisibleIndex = 5;
            this.PAYMENT31.Width = 107;
            //
            // PAYMENT41
            //
            this.PAYMENT41.Caption = "货款提现";
            this.PAYMENT41.FieldName = "PAYMENT4";
            this.PAYMENT41.Name = "PAYMENT41";
            this.PAYMENT41.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAYMENT41.Visible = true;
            this.PAYMENT41.VisibleIndex = 6;
            this.PAYMENT41.Width = 93;
            //
            // PAYMENT51
            //
            this.PAYMENT51.Caption = "货款调整";
            this.PAYMENT51.FieldName = "PAYMENT5";
            this.PAYMENT51.Name = "PAYMENT51";
            this.PAYMENT51.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAYMENT51.Visible = true;
            this.PAYMENT51.VisibleIndex = 7;
            //
            // TOTAL1
            //
            this.TOTAL1.Caption = "合计";
            this.TOTAL1.FieldName = "TOTAL";
            this.TOTAL1.Name = "TOTAL1";
            this.TOTAL1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TOTAL1.Visible = true;
            this.TOTAL1.VisibleIndex = 8;
            //
            // repositoryItemCheckEdit13
            //
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            //
            // repositoryItemCheckEdit14
            //
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            //
            // repositoryItemCheckEdit15
            //
            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.Caption = "Check";
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            //
            // repositoryItemCheckEdit16
            //
            this.repositoryItemCheckEdit16.AutoHeight = false;
            this.repositoryItemCheckEdit16.Caption = "Check";
            this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
            //
            // repositoryItemCheckEdit17
            //
            this.repositoryItemCheckEdit17.AutoHeight = false;
            this.repositoryItemCheckEdit17.Caption = "Check";
            this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
            //
            // repositoryItemCheckEdit18
            //
            this.repositoryItemCheckEdit18.AutoHeight = false;
            this.repositoryItemCheckEdit18.Caption = "Check";
            this.repositoryItemCheckEdit18.Name = "repositoryItemCheckEdit18";
            //
            // xtraTabPage8
            //
            this.xtraTabPage8.Controls.Add(this.gc_SiteDetail);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1100, 430);
            this.xtraTabPage8.Text = "明细";
            //
            // gc_SiteDetail
            //
            this.gc_SiteDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SiteDetail.Location = new System.Drawing.Point(0, 0);
            this.gc_SiteDetail.MainView = this.gv_SiteDetail;
            this.gc_SiteDetail.Name = "gc_SiteDetail";
            this.gc_SiteDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit29,
            this.repositoryItemCheckEdit30});
            this.gc_SiteDetail.Size = new System.Drawing.Size(1100, 430);
            this.gc_SiteDetail.TabIndex = 3;
            this.gc_SiteDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SiteDetail});
            //
            // gv_SiteDetail
            //
            this.gv_SiteDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SiteDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
    }
}
