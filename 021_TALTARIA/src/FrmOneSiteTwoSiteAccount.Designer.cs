namespace TALTARIA
{
    partial class FrmOneSiteTwoSiteAccount
    {
        /// <summary>
        /// 设计器部分
        /// </summary>
        private void InitializeComponentPart2()
        {
            #region // DES对账点
            this.cur_DES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.cur_DES.Result = null;
            this.cur_DES.Searchcolumn = null;
            this.cur_DES.Showtextcolumn = null;
            this.cur_DES.Size = new System.Drawing.Size(100, 24);
            this.cur_DES.SourceData = null;
            this.cur_DES.TabIndex = 222;
            this.labelControl4.Location = new System.Drawing.Point(13, 96);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 234;
            this.labelControl4.Text = "对账网点";
            #endregion
            // 
            // cmb_SERVICETYPE
            // 
            this.cmb_SERVICETYPE.Location = new System.Drawing.Point(67, 67);
            this.cmb_SERVICETYPE.Name = "cmb_SERVICETYPE";
            this.cmb_SERVICETYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SERVICETYPE.Size = new System.Drawing.Size(100, 24);
            this.cmb_SERVICETYPE.TabIndex = 224;
            // 
            // cur_AccountSite
            // 
            this.cur_AccountSite.Config = null;
            this.cur_AccountSite.ConnectTxt = null;
            this.cur_AccountSite.Location = new System.Drawing.Point(67, 93);
            this.cur_AccountSite.Name = "cur_AccountSite";
            this.cur_AccountSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.cur_AccountSite.Result = null;
            this.cur_AccountSite.Searchcolumn = null;
            this.cur_AccountSite.Showtextcolumn = null;
            this.cur_AccountSite.Size = new System.Drawing.Size(100, 24);
            this.cur_AccountSite.SourceData = null;
            this.cur_AccountSite.TabIndex = 215;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(13, 71);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 18);
            this.labelControl12.TabIndex = 243;
            this.labelControl12.Text = "服务方式";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 17);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 18);
            this.labelControl8.TabIndex = 238;
            this.labelControl8.Text = "对账中心";
            // 
            // cur_ACCOUNTCENTER
            // 
            this.cur_ACCOUNTCENTER.Config = null;
            this.cur_ACCOUNTCENTER.ConnectTxt = null;
            this.cur_ACCOUNTCENTER.Location = new System.Drawing.Point(67, 14);
            this.cur_ACCOUNTCENTER.Name = "cur_ACCOUNTCENTER";
            this.cur_ACCOUNTCENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.cur_ACCOUNTCENTER.Result = null;
            this.cur_ACCOUNTCENTER.Searchcolumn = null;
            this.cur_ACCOUNTCENTER.Showtextcolumn = null;
            this.cur_ACCOUNTCENTER.Size = new System.Drawing.Size(100, 24);
            this.cur_ACCOUNTCENTER.SourceData = null;
            this.cur_ACCOUNTCENTER.TabIndex = 219;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(25, 44);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 18);
            this.labelControl9.TabIndex = 241;
            this.labelControl9.Text = "目的地";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Controls.Add(this.btn_ServerCalc);
            this.panelControl3.Controls.Add(this.btn_fee);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(162, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(198, 186);
            this.panelControl3.TabIndex = 313;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.cb_DateType);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(194, 108);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "时间范围(31天以内)";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 18);
            this.labelControl2.TabIndex = 185;
            this.labelControl2.Text = "类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 85);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 18);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "结束";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(12, 59);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(30, 18);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "开始";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(42, 55);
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
            this.date_Begin.Size = new System.Drawing.Size(140, 24);
            this.date_Begin.TabIndex = 1;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(42, 81);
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
            this.date_End.Size = new System.Drawing.Size(140, 24);
            this.date_End.TabIndex = 2;
            // 
            // cb_DateType
            // 
            this.cb_DateType.EditValue = "寄件日期";
            this.cb_DateType.Location = new System.Drawing.Point(42, 29);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "寄件日期",
            "到件日期",
            "账单日期",
            "签收日期"});
            this.cb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_DateType.Size = new System.Drawing.Size(140, 24);
            this.cb_DateType.TabIndex = 0;
            // 
            // btn_ServerCalc
            // 
            this.btn_ServerCalc.Location = new System.Drawing.Point(100, 116);
            this.btn_ServerCalc.Name = "btn_ServerCalc";
            this.btn_ServerCalc.Size = new System.Drawing.Size(75, 23);
            this.btn_ServerCalc.TabIndex = 312;
            this.btn_ServerCalc.Text = "服务器算费";
            this.btn_ServerCalc.Click += new System.EventHandler(this.btn_ServerCalc_Click);
            // 
            // btn_fee
            // 
            this.btn_fee.Location = new System.Drawing.Point(23, 116);
            this.btn_fee.Name = "btn_fee";
            this.btn_fee.Size = new System.Drawing.Size(74, 23);
            this.btn_fee.TabIndex = 308;
            this.btn_fee.Text = "计算费用";
            this.btn_fee.Click += new System.EventHandler(this.btn_fee_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl2.Controls.Add(this.usbtn_Clear);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(160, 186);
            this.panelControl2.TabIndex = 1;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 26);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 158);
            this.mme_ACCD_BILLCODE.TabIndex = 2;
            this.mme_ACCD_BILLCODE.Tag = "ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.UseOptimizedRendering = true;
            // 
            // usbtn_Clear
            // 
            this.usbtn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.usbtn_Clear.Location = new System.Drawing.Point(2, 2);
            this.usbtn_Clear.Name = "usbtn_Clear";
            this.usbtn_Clear.Size = new System.Drawing.Size(156, 24);
            this.usbtn_Clear.TabIndex = 1;
            this.usbtn_Clear.Text = "清空单号";
            this.usbtn_Clear.Click += new System.EventHandler(this.usbtn_Clear_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 190);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabSend;
            this.xtraTabControl1.Size = new System.Drawing.Size(1275, 405);
            this.xtraTabControl1.TabIndex = 26;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSend,
            this.tabDisp});
            // 
            // tabSend
            // 
            this.tabSend.Controls.Add(this.gc_Send);
            this.tabSend.Name = "tabSend";
            this.tabSend.Size = new System.Drawing.Size(1269, 372);
            this.tabSend.Text = "寄件明细";
            // 
            // gc_Send
            // 
            this.gc_Send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Send.Location = new System.Drawing.Point(0, 0);
            this.gc_Send.MainView = this.gv_Send;
            this.gc_Send.Name = "gc_Send";
            this.gc_Send.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.ck_BL_PRE_CONFIRM,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9,
            this.rep_DESTINATION,
            this.rep_CREATE_DATE,
            this.rep_PIECE_NUMBER,
            this.rep_SETTLEMENT_WEIGHT,
            this.rep_SOON_PIECE_TYPE,
            this.rep_GOODS_TYPE,
            this.rep_DISPATCH_MODE,
            this.rep_TOPAYMENT,
            this.rep_GOODS_PAYMENT,
            this.rep_SEND_FINANCE_CENTER,
            this.rep_SEND_SITE,
            this.rep_TRANSFER_FEE,
            this.rep_NET_MANAGE_FEE2,
            this.rep_SCAN_FEE,
            this.rep_PDA_TRANSFER_FEE,
            this.rep_PDA_DISP_FEE,
            this.rep_INSURANCE,
            this.rep_CAR_FEE,
            this.rep_REC_TOPAYMENT_CHARGE,
            this.rep_BUILD_FEE,
            this.rep_DISPATCH_SITE,
            this.rep_DISPATCH_FEE,
            this.rep_PAY_TOPAYMENT_CHARGE,
            this.rep_NEXT_STATION,
            this.rep_BILL_WEIGHT,
            this.rep_BL_CALC2,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit18});
            this.gc_Send.Size = new System.Drawing.Size(1269, 372);
            this.gc_Send.TabIndex = 26;
            this.gc_Send.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Send});
            // 
            // gv_Send
            // 
            this.gv_Send.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Send.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Send.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Send.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Send.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Send.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Send.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand12,
            this.gridBand3,
            this.gridBand4,
            this.gridBand13,
            this.gridBand5,
            this.gridBand7,
            this.gridBand8});
            this.gv_Send.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.CREATE_DATE,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.CLASS,
            this.GOODS_TYPE,
            this.DISPATCH_MODE,
            this.TOPAYMENT,
            this.SEND_FINANCE_CENTER,
            this.SEND_SITE,
            this.SIGN_SITE,
            this.DISPATCH_FINANCE_CENTER,
            this.BL_CALC2,
            this.PRE_STATION,
            this.PRE_FINANCE_CENTER,
            this.NEXT_STATION,
            this.NEXT_FINANCE_CENTER,
            this.SCAN_SITE,
            this.REMARK,
            this.MODIFIER,
            this.MODIFY_DATE,
            this.MODIFY_SITE,
            this.SCAN_DATE_COME,
            this.BL_SIGN,
            this.FREIGHT,
            this.TAKE_PIECE_EMPLOYEE,
            this.REMARK_SEND,
            this.SEND_DATE,
            this.REGISTER_SITE,
            this.CUSTOMER_NAME,
            this.TRANSFER_FEE,
            this.REC_OPTATION_FEE,
            this.PAY_DISPATCH_FEE,
            this.REC_OVERWEIGHT_FEE,
            this.REC_OVERLENGTH_FEE,
            this.REC_SIGNRECEIPT_FEE,
            this.REC_TOPAYMENT_CHARGE,
            this.TWO_TRANSFER_FEE,
            this.TWO_TRANSFER_FEE2,
            this.TWO_REC_OPTATION_FEE,
            this.TWO_REC_OPTATION_FEE2,
            this.TWO_REC_OVERWEIGHT_FEE,
            this.TWO_REC_OVERWEIGHT_FEE2,
            this.TWO_REC_OVERLENGTH_FEE,
            this.TWO_REC_OVERLENGTH_FEE2,
            this.TWO_REC_SIGNRECEIPT_FEE,
            this.TWO_REC_SIGNRECEIPT_FEE2,
            this.TWO_PAY_DISPATCH_FEE,
            this.TWO_PAY_DISPATCH_FEE2,
            this.TWO_REC_CHARGE,
            this.TWO_REC_CHARGE2,
            this.BL_OVER_WEIGHT,
            this.OVER_WEIGHT_PIECE,
            this.BL_OVER_LONG,
            this.BL_RETURN_BILL,
            this.bandedGridColumn15});
            this.gv_Send.FixedLineWidth = 1;
            this.gv_Send.GridControl = this.gc_Send;
            this.gv_Send.Name = "gv_Send";
            this.gv_Send.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Send.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Send.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Send.OptionsSelection.MultiSelect = true;
            this.gv_Send.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Send.OptionsView.ColumnAutoWidth = false;
            this.gv_Send.OptionsView.ShowFooter = true;
            this.gv_Send.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.BILL_CODE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 140;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 140;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.SEND_DATE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 160;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.OptionsColumn.AllowEdit = false;
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.Width = 160;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.CREATE_DATE);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 2;
            this.gridBand12.Width = 160;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "账单时间";
            this.CREATE_DATE.ColumnEdit = this.rep_CREATE_DATE;
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.Width = 160;
            // 
            // rep_CREATE_DATE
            // 
            this.rep_CREATE_DATE.AutoHeight = false;
            this.rep_CREATE_DATE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CREATE_DATE.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CREATE_DATE.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.rep_CREATE_DATE.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.rep_CREATE_DATE.DisplayFormat.FormatString = "G";
            this.rep_CREATE_DATE.EditFormat.FormatString = "G";
            this.rep_CREATE_DATE.Mask.EditMask = "G";
            this.rep_CREATE_DATE.Name = "rep_CREATE_DATE";
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "运单信息";
            this.gridBand3.Columns.Add(this.SEND_SITE);
            this.gridBand3.Columns.Add(this.REGISTER_SITE);
            this.gridBand3.Columns.Add(this.DESTINATION);
            this.gridBand3.Columns.Add(this.CUSTOMER_NAME);
            this.gridBand3.Columns.Add(this.GOODS_TYPE);
            this.gridBand3.Columns.Add(this.CLASS);
            this.gridBand3.Columns.Add(this.DISPATCH_MODE);
            this.gridBand3.Columns.Add(this.PIECE_NUMBER);
            this.gridBand3.Columns.Add(this.FREIGHT);
            this.gridBand3.Columns.Add(this.TOPAYMENT);
            this.gridBand3.Columns.Add(this.bandedGridColumn15);
            this.gridBand3.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.gridBand3.Columns.Add(this.TAKE_PIECE_EMPLOYEE);
            this.gridBand3.Columns.Add(this.BL_OVER_WEIGHT);
            this.gridBand3.Columns.Add(this.OVER_WEIGHT_PIECE);
            this.gridBand3.Columns.Add(this.BL_OVER_LONG);
            this.gridBand3.Columns.Add(this.BL_RETURN_BILL);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 3;
            this.gridBand3.Width = 1269;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.ColumnEdit = this.rep_SEND_SITE;
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.OptionsColumn.AllowEdit = false;
            this.SEND_SITE.Width = 106;
            // 
            // rep_SEND_SITE
            // 
            this.rep_SEND_SITE.AutoHeight = false;
            this.rep_SEND_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.rep_SEND_SITE.Name = "rep_SEND_SITE";
            // 
            // REGISTER_SITE
            // 
            this.REGISTER_SITE.Caption = "寄件二级网点";
            this.REGISTER_SITE.FieldName = "REGISTER_SITE";
            this.REGISTER_SITE.Name = "REGISTER_SITE";
            this.REGISTER_SITE.OptionsColumn.AllowEdit = false;
            this.REGISTER_SITE.Visible = true;
            this.REGISTER_SITE.Width = 119;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.ColumnEdit = this.rep_DESTINATION;
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.OptionsColumn.AllowEdit = false;
            this.DESTINATION.Visible = true;
            this.DESTINATION.Width = 100;
            // 
            // rep_DESTINATION
            // 
            this.rep_DESTINATION.AutoHeight = false;
            this.rep_DESTINATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.rep_DESTINATION.Name = "rep_DESTINATION";
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.Caption = "寄件客户";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_NAME.Visible = true;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.ColumnEdit = this.rep_GOODS_TYPE;
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.OptionsColumn.AllowEdit = false;
            this.GOODS_TYPE.Visible = true;
            // 
            // rep_GOODS_TYPE
            // 
            this.rep_GOODS_TYPE.AutoHeight = false;
            this.rep_GOODS_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_TYPE.Name = "rep_GOODS_TYPE";
            // 
            // CLASS
            // 
            this.CLASS.Caption = "快件类型";
            this.CLASS.ColumnEdit = this.rep_SOON_PIECE_TYPE;
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.OptionsColumn.AllowEdit = false;
            this.CLASS.Visible = true;
            // 
            // rep_SOON_PIECE_TYPE
            // 
            this.rep_SOON_PIECE_TYPE.AutoHeight = false;
            this.rep_SOON_PIECE_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SOON_PIECE_TYPE.Name = "rep_SOON_PIECE_TYPE";
            // 
            // DISPATCH_MODE
            // 
            this.DISPATCH_MODE.Caption = "服务方式";
            this.DISPATCH_MODE.ColumnEdit = this.rep_DISPATCH_MODE;
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_MODE.Visible = true;
            // 
            // rep_DISPATCH_MODE
            // 
            this.rep_DISPATCH_MODE.AutoHeight = false;
            this.rep_DISPATCH_MODE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DISPATCH_MODE.Name = "rep_DISPATCH_MODE";
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.ColumnEdit = this.rep_PIECE_NUMBER;
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.OptionsColumn.AllowEdit = false;
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PIECE_NUMBER.Visible = true;
            // 
            // rep_PIECE_NUMBER
            // 
            this.rep_PIECE_NUMBER.AutoHeight = false;
            this.rep_PIECE_NUMBER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PIECE_NUMBER.Name = "rep_PIECE_NUMBER";
            // 
            // FREIGHT
            // 
            this.FREIGHT.Caption = "运费";
            this.FREIGHT.FieldName = "FREIGHT";
            this.FREIGHT.Name = "FREIGHT";
            this.FREIGHT.OptionsColumn.AllowEdit = false;
            this.FREIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FREIGHT.Visible = true;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.ColumnEdit = this.rep_TOPAYMENT;
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.OptionsColumn.AllowEdit = false;
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TOPAYMENT.Visible = true;
            // 
            // rep_TOPAYMENT
            // 
            this.rep_TOPAYMENT.AutoHeight = false;
            this.rep_TOPAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_TOPAYMENT.Name = "rep_TOPAYMENT";
            // 
            // bandedGridColumn15
            // 
            this.bandedGridColumn15.Caption = "保险费";
            this.bandedGridColumn15.FieldName = "INSURANCE";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.bandedGridColumn15.Visible = true;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.ColumnEdit = this.rep_SETTLEMENT_WEIGHT;
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.OptionsColumn.AllowEdit = false;
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SETTLEMENT_WEIGHT.Visible = true;
            // 
            // rep_SETTLEMENT_WEIGHT
            // 
            this.rep_SETTLEMENT_WEIGHT.AutoHeight = false;
            this.rep_SETTLEMENT_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SETTLEMENT_WEIGHT.Name = "rep_SETTLEMENT_WEIGHT";
            // 
            // TAKE_PIECE_EMPLOYEE
            // 
            this.TAKE_PIECE_EMPLOYEE.Caption = "取件员";
            this.TAKE_PIECE_EMPLOYEE.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Name = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Visible = true;
            // 
            // BL_OVER_WEIGHT
            // 
            this.BL_OVER_WEIGHT.Caption = "超重标识";
            this.BL_OVER_WEIGHT.ColumnEdit = this.repositoryItemCheckEdit18;
            this.BL_OVER_WEIGHT.FieldName = "BL_OVER_WEIGHT";
            this.BL_OVER_WEIGHT.Name = "BL_OVER_WEIGHT";
            this.BL_OVER_WEIGHT.OptionsColumn.AllowEdit = false;
            this.BL_OVER_WEIGHT.Visible = true;
            // 
            // repositoryItemCheckEdit18
            // 
            this.repositoryItemCheckEdit18.AutoHeight = false;
            this.repositoryItemCheckEdit18.Caption = "Check";
            this.repositoryItemCheckEdit18.Name = "repositoryItemCheckEdit18";
            this.repositoryItemCheckEdit18.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit18.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit18.ValueUnchecked = ((object)(0D));
            // 
            // OVER_WEIGHT_PIECE
            // 
            this.OVER_WEIGHT_PIECE.Caption = "超重件数";
            this.OVER_WEIGHT_PIECE.FieldName = "OVER_WEIGHT_PIECE";
            this.OVER_WEIGHT_PIECE.Name = "OVER_WEIGHT_PIECE";
            this.OVER_WEIGHT_PIECE.OptionsColumn.AllowEdit = false;
            this.OVER_WEIGHT_PIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.OVER_WEIGHT_PIECE.Visible = true;
            // 
            // BL_OVER_LONG
            // 
            this.BL_OVER_LONG.Caption = "超长标识";
            this.BL_OVER_LONG.ColumnEdit = this.repositoryItemCheckEdit18;
            this.BL_OVER_LONG.FieldName = "BL_OVER_LONG";
            this.BL_OVER_LONG.Name = "BL_OVER_LONG";
            this.BL_OVER_LONG.OptionsColumn.AllowEdit = false;
            this.BL_OVER_LONG.Visible = true;
            // 
            // BL_RETURN_BILL
            // 
            this.BL_RETURN_BILL.Caption = "签回单标识";
            this.BL_RETURN_BILL.ColumnEdit = this.repositoryItemCheckEdit18;
            this.BL_RETURN_BILL.FieldName = "BL_RETURN_BILL";
            this.BL_RETURN_BILL.Name = "BL_RETURN_BILL";
            this.BL_RETURN_BILL.OptionsColumn.AllowEdit = false;
            this.BL_RETURN_BILL.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "中心寄件账单";
            this.gridBand4.Columns.Add(this.TRANSFER_FEE);
            this.gridBand4.Columns.Add(this.REC_OPTATION_FEE);
            this.gridBand4.Columns.Add(this.PAY_DISPATCH_FEE);
            this.gridBand4.Columns.Add(this.REC_OVERWEIGHT_FEE);
            this.gridBand4.Columns.Add(this.REC_OVERLENGTH_FEE);
            this.gridBand4.Columns.Add(this.REC_SIGNRECEIPT_FEE);
            this.gridBand4.Columns.Add(this.REC_TOPAYMENT_CHARGE);
            this.gridBand4.Columns.Add(this.REMARK_SEND);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 4;
            this.gridBand4.Width = 638;
            // 
            // TRANSFER_FEE
            // 
            this.TRANSFER_FEE.Caption = "中心收中转费";
            this.TRANSFER_FEE.FieldName = "TRANSFER_FEE";
            this.TRANSFER_FEE.Name = "TRANSFER_FEE";
            this.TRANSFER_FEE.OptionsColumn.AllowEdit = false;
            this.TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TRANSFER_FEE.Visible = true;
            this.TRANSFER_FEE.Width = 93;
            // 
            // REC_OPTATION_FEE
            // 
            this.REC_OPTATION_FEE.Caption = "中心收操作费";
            this.REC_OPTATION_FEE.FieldName = "REC_OPTATION_FEE";
            this.REC_OPTATION_FEE.Name = "REC_OPTATION_FEE";
            this.REC_OPTATION_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_OPTATION_FEE.Visible = true;
            this.REC_OPTATION_FEE.Width = 91;
            // 
            // PAY_DISPATCH_FEE
            // 
            this.PAY_DISPATCH_FEE.Caption = "中心收派费";
            this.PAY_DISPATCH_FEE.FieldName = "PAY_DISPATCH_FEE";
            this.PAY_DISPATCH_FEE.Name = "PAY_DISPATCH_FEE";
            this.PAY_DISPATCH_FEE.OptionsColumn.AllowEdit = false;
            this.PAY_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_DISPATCH_FEE.Visible = true;
            // 
            // REC_OVERWEIGHT_FEE
            // 
            this.REC_OVERWEIGHT_FEE.Caption = "中心收超重费";
            this.REC_OVERWEIGHT_FEE.FieldName = "REC_OVERWEIGHT_FEE";
            this.REC_OVERWEIGHT_FEE.Name = "REC_OVERWEIGHT_FEE";
            this.REC_OVERWEIGHT_FEE.OptionsColumn.AllowEdit = false;
            this.REC_OVERWEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_OVERWEIGHT_FEE.Visible = true;
            this.REC_OVERWEIGHT_FEE.Width = 84;
            // 
            // REC_OVERLENGTH_FEE
            // 
            this.REC_OVERLENGTH_FEE.Caption = "中心收超长费";
            this.REC_OVERLENGTH_FEE.FieldName = "REC_OVERLENGTH_FEE";
            this.REC_OVERLENGTH_FEE.Name = "REC_OVERLENGTH_FEE";
            this.REC_OVERLENGTH_FEE.OptionsColumn.AllowEdit = false;
            this.REC_OVERLENGTH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_OVERLENGTH_FEE.Visible = true;
            this.REC_OVERLENGTH_FEE.Width = 84;
            // 
            // REC_SIGNRECEIPT_FEE
            // 
            this.REC_SIGNRECEIPT_FEE.Caption = "中心收签回单费";
            this.REC_SIGNRECEIPT_FEE.FieldName = "REC_SIGNRECEIPT_FEE";
            this.REC_SIGNRECEIPT_FEE.Name = "REC_SIGNRECEIPT_FEE";
            this.REC_SIGNRECEIPT_FEE.OptionsColumn.AllowEdit = false;
            this.REC_SIGNRECEIPT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_SIGNRECEIPT_FEE.Visible = true;
            this.REC_SIGNRECEIPT_FEE.Width = 93;
            // 
            // REC_TOPAYMENT_CHARGE
            // 
            this.REC_TOPAYMENT_CHARGE.Caption = "中心收到付款手续费";
            this.REC_TOPAYMENT_CHARGE.FieldName = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Name = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.OptionsColumn.AllowEdit = false;
            this.REC_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_TOPAYMENT_CHARGE.Visible = true;
            this.REC_TOPAYMENT_CHARGE.Width = 118;
            // 
            // REMARK_SEND
            // 
            this.REMARK_SEND.Caption = "寄件备注";
            this.REMARK_SEND.FieldName = "REMARK_SEND";
            this.REMARK_SEND.Name = "REMARK_SEND";
            this.REMARK_SEND.OptionsColumn.AllowEdit = false;
        }
    }
}
