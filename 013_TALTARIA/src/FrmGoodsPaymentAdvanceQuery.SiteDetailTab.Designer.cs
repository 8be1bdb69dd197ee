namespace TALTARIA
{
    partial class FrmGoodsPaymentAdvanceQuery
    {
        private void InitializeComponentPart4()
        {
            DevExpress.XtraGrid.StyleFormatCondition bandedGridColumn24Condition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gv_SiteDetail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand15,
            this.gridBand30,
            this.gridBand31,
            this.gridBand32,
            this.gridBand33,
            this.gridBand34,
            this.gridBand35,
            this.gridBand36,
            this.gridBand37,
            this.gridBand38,
            this.gridBand39,
            this.gridBand40,
            this.gridBand41,
            this.gridBand42});
            this.gv_SiteDetail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn24,
            this.bandedGridColumn25,
            this.bandedGridColumn26,
            this.bandedGridColumn27,
            this.bandedGridColumn28,
            this.bandedGridColumn29,
            this.bandedGridColumn30,
            this.bandedGridColumn31,
            this.bandedGridColumn32,
            this.bandedGridColumn33,
            this.bandedGridColumn34,
            this.bandedGridColumn35,
            this.bandedGridColumn36,
            this.bandedGridColumn37,
            this.bandedGridColumn38,
            this.bandedGridColumn39,
            this.bandedGridColumn40,
            this.bandedGridColumn41,
            this.bandedGridColumn42,
            this.bandedGridColumn43,
            this.bandedGridColumn44,
            this.bandedGridColumn45,
            this.bandedGridColumn46});
            bandedGridColumn24Condition3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            bandedGridColumn24Condition3.Appearance.ForeColor = System.Drawing.Color.Red;
            bandedGridColumn24Condition3.Appearance.Options.UseFont = true;
            bandedGridColumn24Condition3.Appearance.Options.UseForeColor = true;
            bandedGridColumn24Condition3.Column = this.bandedGridColumn36;
            bandedGridColumn24Condition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            bandedGridColumn24Condition3.Value1 = "0";
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.bandedGridColumn36;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition1.Value1 = "0";
            this.gv_SiteDetail.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            bandedGridColumn24Condition3,
            styleFormatCondition1});
            this.gv_SiteDetail.GridControl = this.gc_SiteDetail;
            this.gv_SiteDetail.Name = "gv_SiteDetail";
            this.gv_SiteDetail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SiteDetail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SiteDetail.OptionsSelection.MultiSelect = true;
            this.gv_SiteDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SiteDetail.OptionsView.ColumnAutoWidth = false;
            this.gv_SiteDetail.OptionsView.ShowFooter = true;
            this.gv_SiteDetail.OptionsView.ShowGroupPanel = false;
            this.gv_SiteDetail.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_SiteDetail_RowStyle);
            // 
            // gridBand15
            // 
            this.gridBand15.Columns.Add(this.bandedGridColumn24);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 0;
            this.gridBand15.Width = 75;
            // 
            // bandedGridColumn24
            // 
            this.bandedGridColumn24.Caption = "流水号";
            this.bandedGridColumn24.FieldName = "BALANCE_ORDER";
            this.bandedGridColumn24.Name = "bandedGridColumn24";
            this.bandedGridColumn24.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BATCH_NO", "总行数:{0}")});
            this.bandedGridColumn24.Visible = true;
            // 
            // gridBand30
            // 
            this.gridBand30.Columns.Add(this.bandedGridColumn25);
            this.gridBand30.Name = "gridBand30";
            this.gridBand30.VisibleIndex = 1;
            this.gridBand30.Width = 75;
            // 
            // bandedGridColumn25
            // 
            this.bandedGridColumn25.Caption = "产生时间";
            this.bandedGridColumn25.FieldName = "BALANCE_DATE";
            this.bandedGridColumn25.Name = "bandedGridColumn25";
            this.bandedGridColumn25.Visible = true;
            // 
            // gridBand31
            // 
            this.gridBand31.Columns.Add(this.bandedGridColumn26);
            this.gridBand31.Name = "gridBand31";
            this.gridBand31.VisibleIndex = 2;
            this.gridBand31.Width = 75;
            // 
            // bandedGridColumn26
            // 
            this.bandedGridColumn26.Caption = "账单时间";
            this.bandedGridColumn26.FieldName = "FINANCE_DATE";
            this.bandedGridColumn26.Name = "bandedGridColumn26";
            this.bandedGridColumn26.Visible = true;
            // 
            // gridBand32
            // 
            this.gridBand32.Columns.Add(this.bandedGridColumn27);
            this.gridBand32.Name = "gridBand32";
            this.gridBand32.VisibleIndex = 3;
            this.gridBand32.Width = 75;
            // 
            // bandedGridColumn27
            // 
            this.bandedGridColumn27.Caption = "财务中心";
            this.bandedGridColumn27.FieldName = "CENTER_NAME";
            this.bandedGridColumn27.Name = "bandedGridColumn27";
            this.bandedGridColumn27.Visible = true;
            // 
            // gridBand33
            // 
            this.gridBand33.Columns.Add(this.bandedGridColumn28);
            this.gridBand33.Name = "gridBand33";
            this.gridBand33.VisibleIndex = 4;
            this.gridBand33.Width = 75;
            // 
            // bandedGridColumn28
            // 
            this.bandedGridColumn28.Caption = "网点名称";
            this.bandedGridColumn28.FieldName = "SITE_NAME";
            this.bandedGridColumn28.Name = "bandedGridColumn28";
            this.bandedGridColumn28.Visible = true;
            // 
            // gridBand34
            // 
            this.gridBand34.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand34.Caption = "运单信息";
            this.gridBand34.Columns.Add(this.bandedGridColumn29);
            this.gridBand34.Columns.Add(this.bandedGridColumn30);
            this.gridBand34.Columns.Add(this.bandedGridColumn31);
            this.gridBand34.Columns.Add(this.bandedGridColumn32);
            this.gridBand34.Columns.Add(this.bandedGridColumn33);
            this.gridBand34.Name = "gridBand34";
            this.gridBand34.VisibleIndex = 5;
            this.gridBand34.Width = 375;
            // 
            // bandedGridColumn29
            // 
            this.bandedGridColumn29.Caption = "运单编号";
            this.bandedGridColumn29.FieldName = "BILL_CODE";
            this.bandedGridColumn29.Name = "bandedGridColumn29";
            this.bandedGridColumn29.Visible = true;
            // 
            // bandedGridColumn30
            // 
            this.bandedGridColumn30.Caption = "寄件网点";
            this.bandedGridColumn30.FieldName = "SEND_SITE";
            this.bandedGridColumn30.Name = "bandedGridColumn30";
            this.bandedGridColumn30.Visible = true;
            // 
            // bandedGridColumn31
            // 
            this.bandedGridColumn31.Caption = "目的地";
            this.bandedGridColumn31.FieldName = "DESTINATION";
            this.bandedGridColumn31.Name = "bandedGridColumn31";
            this.bandedGridColumn31.Visible = true;
            // 
            // bandedGridColumn32
            // 
            this.bandedGridColumn32.Caption = "件数";
            this.bandedGridColumn32.FieldName = "PIECE_NUMBER";
            this.bandedGridColumn32.Name = "bandedGridColumn32";
            this.bandedGridColumn32.Visible = true;
            // 
            // bandedGridColumn33
            // 
            this.bandedGridColumn33.Caption = "重量";
            this.bandedGridColumn33.FieldName = "SETTLEMENT_WEIGHT";
            this.bandedGridColumn33.Name = "bandedGridColumn33";
            this.bandedGridColumn33.Visible = true;
            // 
            // gridBand35
            // 
            this.gridBand35.Columns.Add(this.bandedGridColumn34);
            this.gridBand35.Name = "gridBand35";
            this.gridBand35.VisibleIndex = 6;
            this.gridBand35.Width = 75;
            // 
            // bandedGridColumn34
            // 
            this.bandedGridColumn34.Caption = "收支类型";
            this.bandedGridColumn34.FieldName = "BALANCE_TYPE";
            this.bandedGridColumn34.Name = "bandedGridColumn34";
            this.bandedGridColumn34.Visible = true;
            // 
            // gridBand36
            // 
            this.gridBand36.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand36.Caption = "预付款金额";
            this.gridBand36.Columns.Add(this.bandedGridColumn35);
            this.gridBand36.Columns.Add(this.bandedGridColumn36);
            this.gridBand36.Name = "gridBand36";
            this.gridBand36.VisibleIndex = 7;
            this.gridBand36.Width = 150;
            // 
            // bandedGridColumn35
            // 
            this.bandedGridColumn35.Caption = "发生前";
            this.bandedGridColumn35.FieldName = "BALANCE_PRE_CUR_MONEY";
            this.bandedGridColumn35.Name = "bandedGridColumn35";
            this.bandedGridColumn35.Visible = true;
            // 
            // gridBand37
            // 
            this.gridBand37.Columns.Add(this.bandedGridColumn37);
            this.gridBand37.Name = "gridBand37";
            this.gridBand37.VisibleIndex = 8;
            this.gridBand37.Width = 75;
            // 
            // bandedGridColumn37
            // 
            this.bandedGridColumn37.Caption = "备注";
            this.bandedGridColumn37.FieldName = "REMARK";
            this.bandedGridColumn37.Name = "bandedGridColumn37";
            this.bandedGridColumn37.Visible = true;
            // 
            // gridBand38
            // 
            this.gridBand38.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand38.Caption = "网点确认";
            this.gridBand38.Columns.Add(this.bandedGridColumn38);
            this.gridBand38.Columns.Add(this.bandedGridColumn39);
            this.gridBand38.Columns.Add(this.bandedGridColumn40);
            this.gridBand38.Name = "gridBand38";
            this.gridBand38.VisibleIndex = 9;
            this.gridBand38.Width = 225;
            // 
            // bandedGridColumn38
            // 
            this.bandedGridColumn38.Caption = "标识";
            this.bandedGridColumn38.ColumnEdit = this.repositoryItemCheckEdit29;
            this.bandedGridColumn38.FieldName = "BL_SITE";
            this.bandedGridColumn38.Name = "bandedGridColumn38";
            this.bandedGridColumn38.Visible = true;
            // 
            // repositoryItemCheckEdit29
            // 
            this.repositoryItemCheckEdit29.AutoHeight = false;
            this.repositoryItemCheckEdit29.Caption = "Check";
            this.repositoryItemCheckEdit29.Name = "repositoryItemCheckEdit29";
            this.repositoryItemCheckEdit29.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit29.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit29.ValueUnchecked = ((object)(0D));
            // 
            // bandedGridColumn39
            // 
            this.bandedGridColumn39.Caption = "员工";
            this.bandedGridColumn39.FieldName = "SITE_MAN";
            this.bandedGridColumn39.Name = "bandedGridColumn39";
            this.bandedGridColumn39.Visible = true;
            // 
            // bandedGridColumn40
            // 
            this.bandedGridColumn40.Caption = "时间";
            this.bandedGridColumn40.FieldName = "SITE_DATE";
            this.bandedGridColumn40.Name = "bandedGridColumn40";
            this.bandedGridColumn40.Visible = true;
            // 
            // gridBand39
            // 
            this.gridBand39.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand39.Caption = "中心确认";
            this.gridBand39.Columns.Add(this.bandedGridColumn41);
            this.gridBand39.Columns.Add(this.bandedGridColumn42);
            this.gridBand39.Columns.Add(this.bandedGridColumn43);
            this.gridBand39.Name = "gridBand39";
            this.gridBand39.VisibleIndex = 10;
            this.gridBand39.Width = 225;
            // 
            // bandedGridColumn41
            // 
            this.bandedGridColumn41.Caption = "标识";
            this.bandedGridColumn41.ColumnEdit = this.repositoryItemCheckEdit30;
            this.bandedGridColumn41.FieldName = "BL_CENTER";
            this.bandedGridColumn41.Name = "bandedGridColumn41";
            this.bandedGridColumn41.Visible = true;
            // 
            // bandedGridColumn42
            // 
            this.bandedGridColumn42.Caption = "员工";
            this.bandedGridColumn42.FieldName = "CENTER_MAN";
            this.bandedGridColumn42.Name = "bandedGridColumn42";
            this.bandedGridColumn42.Visible = true;
            // 
            // repositoryItemCheckEdit30
            // 
            this.repositoryItemCheckEdit30.AutoHeight = false;
            this.repositoryItemCheckEdit30.Caption = "Check";
            this.repositoryItemCheckEdit30.Name = "repositoryItemCheckEdit30";
            this.repositoryItemCheckEdit30.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit30.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit30.ValueUnchecked = ((object)(0D));
            // 
            // bandedGridColumn43
            // 
            this.bandedGridColumn43.Caption = "时间";
            this.bandedGridColumn43.FieldName = "CENTER_DATE";
            this.bandedGridColumn43.Name = "bandedGridColumn43";
            this.bandedGridColumn43.Visible = true;
            // 
            // gridBand40
            // 
            this.gridBand40.Columns.Add(this.bandedGridColumn44);
            this.gridBand40.Name = "gridBand40";
            this.gridBand40.VisibleIndex = 11;
            this.gridBand40.Width = 75;
            // 
            // bandedGridColumn44
            // 
            this.bandedGridColumn44.Caption = "数据来源";
            this.bandedGridColumn44.FieldName = "SOURCE_TYPE";
            this.bandedGridColumn44.Name = "bandedGridColumn44";
            this.bandedGridColumn44.Visible = true;
            // 
            // gridBand41
            // 
            this.gridBand41.Columns.Add(this.bandedGridColumn45);
            this.gridBand41.Name = "gridBand41";
            this.gridBand41.VisibleIndex = 12;
            this.gridBand41.Width = 75;
            // 
            // bandedGridColumn45
            // 
            this.bandedGridColumn45.Caption = "创建人";
            this.bandedGridColumn45.FieldName = "BALANCE_MAN";
            this.bandedGridColumn45.Name = "bandedGridColumn45";
            this.bandedGridColumn45.Visible = true;
            // 
            // gridBand42
            // 
            this.gridBand42.Columns.Add(this.bandedGridColumn46);
            this.gridBand42.Name = "gridBand42";
            this.gridBand42.VisibleIndex = 13;
            this.gridBand42.Width = 75;
            // 
            // bandedGridColumn46
            // 
            this.bandedGridColumn46.Caption = "创建网点";
            this.bandedGridColumn46.FieldName = "BALANCE_SITE";
            this.bandedGridColumn46.Name = "bandedGridColumn46";
            this.bandedGridColumn46.Visible = true;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.labelControl8);
            this.panelControl6.Controls.Add(this.cur_FenboCenterCount);
            this.panelControl6.Controls.Add(this.labelControl14);
            this.panelControl6.Controls.Add(this.cur_SiteNameCount);
            this.panelControl6.Controls.Add(this.labelControl16);
            this.panelControl6.Controls.Add(this.cur_CenterNameCount);
            this.panelControl6.Controls.Add(this.date_EndCount);
            this.panelControl6.Controls.Add(this.labelControl18);
            this.panelControl6.Controls.Add(this.ddl_DateCount);
            this.panelControl6.Controls.Add(this.date_StartCount);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1106, 89);
            this.panelControl6.TabIndex = 4;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(393, 51);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "分拨中心";
            // 
            // cur_FenboCenterCount
            // 
            this.cur_FenboCenterCount.Config = null;
            this.cur_FenboCenterCount.ConnectTxt = null;
            this.cur_FenboCenterCount.Location = new System.Drawing.Point(456, 49);
            this.cur_FenboCenterCount.Name = "cur_FenboCenterCount";
            this.cur_FenboCenterCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_FenboCenterCount.Result = null;
            this.cur_FenboCenterCount.Searchcolumn = null;
            this.cur_FenboCenterCount.Showtextcolumn = null;
            this.cur_FenboCenterCount.Size = new System.Drawing.Size(117, 20);
            this.cur_FenboCenterCount.SourceData = null;
            this.cur_FenboCenterCount.TabIndex = 29;
            this.cur_FenboCenterCount.Tag = "SUPERIOR_SITE";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(206, 51);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "网点名称";
            // 
            // cur_SiteNameCount
            // 
            this.cur_SiteNameCount.Config = null;
            this.cur_SiteNameCount.ConnectTxt = null;
            this.cur_SiteNameCount.Location = new System.Drawing.Point(269, 49);
            this.cur_SiteNameCount.Name = "cur_SiteNameCount";
            this.cur_SiteNameCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SiteNameCount.Result = null;
            this.cur_SiteNameCount.Searchcolumn = null;
            this.cur_SiteNameCount.Showtextcolumn = null;
            this.cur_SiteNameCount.Size = new System.Drawing.Size(117, 20);
            this.cur_SiteNameCount.SourceData = null;
            this.cur_SiteNameCount.TabIndex = 27;
            this.cur_SiteNameCount.Tag = "SITE_NAME";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(15, 51);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 10;
            this.labelControl16.Text = "财务中心";
            // 
            // cur_CenterNameCount
            // 
            this.cur_CenterNameCount.Config = null;
            this.cur_CenterNameCount.ConnectTxt = null;
            this.cur_CenterNameCount.Location = new System.Drawing.Point(78, 49);
            this.cur_CenterNameCount.Name = "cur_CenterNameCount";
            this.cur_CenterNameCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CenterNameCount.Result = null;
            this.cur_CenterNameCount.Searchcolumn = null;
            this.cur_CenterNameCount.Showtextcolumn = null;
            this.cur_CenterNameCount.Size = new System.Drawing.Size(117, 20);
            this.cur_CenterNameCount.SourceData = null;
            this.cur_CenterNameCount.TabIndex = 9;
            this.cur_CenterNameCount.Tag = "CENTER_NAME";
            this.cur_CenterNameCount.Leave += new System.EventHandler(this.cur_CenterNameCount_Leave);
            // 
            // date_EndCount
            // 
            this.date_EndCount.EditValue = null;
            this.date_EndCount.Location = new System.Drawing.Point(300, 16);
            this.date_EndCount.Name = "date_EndCount";
            this.date_EndCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndCount.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndCount.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_EndCount.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_EndCount.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_EndCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndCount.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_EndCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndCount.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_EndCount.Size = new System.Drawing.Size(160, 20);
            this.date_EndCount.TabIndex = 5;
            this.date_EndCount.Tag = "endDate";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(278, 20);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(12, 14);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "至";
            // 
            // ddl_DateCount
            // 
            this.ddl_DateCount.EditValue = "产生时间";
            this.ddl_DateCount.Location = new System.Drawing.Point(13, 16);
            this.ddl_DateCount.Name = "ddl_DateCount";
            this.ddl_DateCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_DateCount.Properties.Items.AddRange(new object[] {
            "产生时间",
            "对账时间"});
            this.ddl_DateCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_DateCount.Size = new System.Drawing.Size(86, 20);
            this.ddl_DateCount.TabIndex = 2;
            // 
            // date_StartCount
            // 
            this.date_StartCount.EditValue = null;
            this.date_StartCount.Location = new System.Drawing.Point(106, 15);
            this.date_StartCount.Name = "date_StartCount";
            this.date_StartCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_StartCount.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_StartCount.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_StartCount.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_StartCount.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_StartCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_StartCount.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_StartCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_StartCount.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_StartCount.Size = new System.Drawing.Size(160, 20);
            this.date_StartCount.TabIndex = 3;
            this.date_StartCount.Tag = "beginDate";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gcAcount;
            this.curDataSource1.CurGridView = this.gvAcount;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_BalanceDetail;
            this.curDataSource2.CurGridView = this.gv_BalanceDetail;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // curDataSource3
            // 
            this.curDataSource3.CurAddCellValueChanged = true;
            this.curDataSource3.CurAddLeave = true;
            this.curDataSource3.CurGridControl = this.gc_DayCount;
            this.curDataSource3.CurGridView = this.gv_DayCount;
            this.curDataSource3.CurLockRow = true;
            this.curDataSource3.CurPanelControl = null;
            this.curDataSource3.FrmFullName = null;
            // 
            // curDataSource4
            // 
            this.curDataSource4.CurAddCellValueChanged = true;
            this.curDataSource4.CurAddLeave = true;
            this.curDataSource4.CurGridControl = this.gc_SiteCount;
            this.curDataSource4.CurGridView = this.gv_SiteCount;
            this.curDataSource4.CurLockRow = true;
            this.curDataSource4.CurPanelControl = null;
            this.curDataSource4.FrmFullName = null;
            // 
            // curDataSource5
            // 
            this.curDataSource5.CurAddCellValueChanged = true;
            this.curDataSource5.CurAddLeave = true;
            this.curDataSource5.CurGridControl = this.gc_DayDetail;
            this.curDataSource5.CurGridView = this.gv_DayDetail;
            this.curDataSource5.CurLockRow = true;
            this.curDataSource5.CurPanelControl = null;
            this.curDataSource5.FrmFullName = null;
            // 
            // curDataSource6
            // 
            this.curDataSource6.CurAddCellValueChanged = true;
            this.curDataSource6.CurAddLeave = true;
            this.curDataSource6.CurGridControl = this.gc_SiteDetail;
            this.curDataSource6.CurGridView = this.gv_SiteDetail;
            this.curDataSource6.CurLockRow = true;
            this.curDataSource6.CurPanelControl = null;
            this.curDataSource6.FrmFullName = null;
            // 
            // FrmGoodsPaymentAdvanceQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 577);
            this.Controls.Add(this.tab_All);
            this.Name = "FrmGoodsPaymentAdvanceQuery";
            this.Text = "货款预付款查询";
            this.Load += new System.EventHandler(this.FrmGoodsPaymentAdvanceQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tab_All)).EndInit();
            this.tab_All.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_FenboCenterBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteNameBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NotEnoughBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CenterNameBalance.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.chk_AllSure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_DateSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_MakeSure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CenterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_RecPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).EndInit();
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
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_DayDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DayDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_StaticType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteNameDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CenterNameDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_DayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDay.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SiteCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SiteCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SiteDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SiteDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_FenboCenterCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteNameCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CenterNameCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndCount.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_DateCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartCount.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource6)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
