namespace TALTARIA
{
    partial class FrmOwnerSiteDeliverNoSign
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
            this.txt_SendInfo = new DevExpress.XtraEditors.TextEdit();
            this.cbe_SendInfo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_CUSTOMER_NAME = new CurButtonEdit();
            this.cbe_SEND_SITE = new CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_DISPATCH_SITE = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gc_FineSta1 = new DevExpress.XtraGrid.GridControl();
            this.gv_FineSta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_INDENTURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gv_BillProvide = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BP_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_BOX_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVIDE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOX_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.END_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVIDE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DRAW_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SendInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISPATCH_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FineSta1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FineSta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BillProvide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_SendInfo);
            this.panelControl1.Controls.Add(this.cbe_SendInfo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cbe_CUSTOMER_NAME);
            this.panelControl1.Controls.Add(this.cbe_SEND_SITE);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cbe_DISPATCH_SITE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(833, 94);
            this.panelControl1.TabIndex = 10;
            // 
            // txt_SendInfo
            // 
            this.txt_SendInfo.EnterMoveNextControl = true;
            this.txt_SendInfo.Location = new System.Drawing.Point(618, 21);
            this.txt_SendInfo.Name = "txt_SendInfo";
            this.txt_SendInfo.Size = new System.Drawing.Size(135, 20);
            this.txt_SendInfo.TabIndex = 42;
            this.txt_SendInfo.Tag = "";
            // 
            // cbe_SendInfo
            // 
            this.cbe_SendInfo.EditValue = "寄件人";
            this.cbe_SendInfo.Location = new System.Drawing.Point(523, 21);
            this.cbe_SendInfo.Name = "cbe_SendInfo";
            this.cbe_SendInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_SendInfo.Properties.Items.AddRange(new object[] {
            "寄件人",
            "寄件公司",
            "寄件地址",
            "寄件电话"});
            this.cbe_SendInfo.Size = new System.Drawing.Size(89, 20);
            this.cbe_SendInfo.TabIndex = 41;
            this.cbe_SendInfo.Tag = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(27, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "寄件时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(300, 21);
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
            this.date_End.Size = new System.Drawing.Size(195, 20);
            this.date_End.TabIndex = 37;
            this.date_End.Tag = "beginDate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(279, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "至";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(87, 21);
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
            this.date_Start.Size = new System.Drawing.Size(184, 20);
            this.date_Start.TabIndex = 35;
            this.date_Start.Tag = "beginDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(539, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "寄件客户";
            // 
            // cbe_CUSTOMER_NAME
            // 
            this.cbe_CUSTOMER_NAME.Config = null;
            this.cbe_CUSTOMER_NAME.ConnectTxt = null;
            this.cbe_CUSTOMER_NAME.Location = new System.Drawing.Point(593, 58);
            this.cbe_CUSTOMER_NAME.Name = "cbe_CUSTOMER_NAME";
            this.cbe_CUSTOMER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_CUSTOMER_NAME.Result = null;
            this.cbe_CUSTOMER_NAME.Searchcolumn = null;
            this.cbe_CUSTOMER_NAME.Showtextcolumn = null;
            this.cbe_CUSTOMER_NAME.Size = new System.Drawing.Size(160, 20);
            this.cbe_CUSTOMER_NAME.SourceData = null;
            this.cbe_CUSTOMER_NAME.TabIndex = 33;
            this.cbe_CUSTOMER_NAME.Tag = "CUSTOMER_NAME";
            // 
            // cbe_SEND_SITE
            // 
            this.cbe_SEND_SITE.Config = null;
            this.cbe_SEND_SITE.ConnectTxt = null;
            this.cbe_SEND_SITE.Location = new System.Drawing.Point(87, 58);
            this.cbe_SEND_SITE.Name = "cbe_SEND_SITE";
            this.cbe_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SEND_SITE.Result = null;
            this.cbe_SEND_SITE.Searchcolumn = null;
            this.cbe_SEND_SITE.Showtextcolumn = null;
            this.cbe_SEND_SITE.Size = new System.Drawing.Size(154, 20);
            this.cbe_SEND_SITE.SourceData = null;
            this.cbe_SEND_SITE.TabIndex = 32;
            this.cbe_SEND_SITE.Tag = "SEND_SITE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(27, 62);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 26;
            this.labelControl7.Text = "寄件网点";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(288, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "派件网点";
            // 
            // cbe_DISPATCH_SITE
            // 
            this.cbe_DISPATCH_SITE.Config = null;
            this.cbe_DISPATCH_SITE.ConnectTxt = null;
            this.cbe_DISPATCH_SITE.Location = new System.Drawing.Point(342, 58);
            this.cbe_DISPATCH_SITE.Name = "cbe_DISPATCH_SITE";
            this.cbe_DISPATCH_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_DISPATCH_SITE.Result = null;
            this.cbe_DISPATCH_SITE.Searchcolumn = null;
            this.cbe_DISPATCH_SITE.Showtextcolumn = null;
            this.cbe_DISPATCH_SITE.Size = new System.Drawing.Size(153, 20);
            this.cbe_DISPATCH_SITE.SourceData = null;
            this.cbe_DISPATCH_SITE.TabIndex = 19;
            this.cbe_DISPATCH_SITE.Tag = "DISPATCH_SITE";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelControl4.Location = new System.Drawing.Point(27, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0, 19);
            this.labelControl4.TabIndex = 18;
            // 
            // gc_FineSta1
            // 
            this.gc_FineSta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_FineSta1.Location = new System.Drawing.Point(0, 94);
            this.gc_FineSta1.MainView = this.gv_FineSta;
            this.gc_FineSta1.Name = "gc_FineSta1";
            this.gc_FineSta1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_FineSta1.Size = new System.Drawing.Size(833, 314);
            this.gc_FineSta1.TabIndex = 11;
            this.gc_FineSta1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_FineSta,
            this.gv_BillProvide});
            // 
            // gv_FineSta
            // 
            this.gv_FineSta.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_FineSta.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_FineSta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_DATE,
            this.SEND_SITE,
            this.DESTINATION,
            this.DISPATCH_SITE,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.TOPAYMENT,
            this.GOODS_PAYMENT,
            this.BL_INDENTURE,
            this.REMARK,
            this.TRANSFER_CODE,
            this.CUSTOMER_NAME,
            this.SEND_MAN,
            this.SEND_MAN_PHONE,
            this.SEND_MAN_COMPANY,
            this.SEND_MAN_ADDRESS});
            this.gv_FineSta.GridControl = this.gc_FineSta1;
            this.gv_FineSta.Name = "gv_FineSta";
            this.gv_FineSta.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_FineSta.OptionsBehavior.Editable = false;
            this.gv_FineSta.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_FineSta.OptionsSelection.MultiSelect = true;
            this.gv_FineSta.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_FineSta.OptionsView.ColumnAutoWidth = false;
            this.gv_FineSta.OptionsView.ShowFooter = true;
            this.gv_FineSta.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 122;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_DATE.Caption = "寄件时间";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 1;
            this.SEND_DATE.Width = 146;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 2;
            this.SEND_SITE.Width = 117;
            // 
            // DESTINATION
            // 
            this.DESTINATION.AppearanceHeader.Options.UseTextOptions = true;
            this.DESTINATION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 3;
            this.DESTINATION.Width = 135;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 4;
            this.DISPATCH_SITE.Width = 123;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.AppearanceHeader.Options.UseTextOptions = true;
            this.PIECE_NUMBER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 5;
            this.PIECE_NUMBER.Width = 155;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.AppearanceHeader.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 6;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.AppearanceHeader.Options.UseTextOptions = true;
            this.TOPAYMENT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 7;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 8;
            // 
            // BL_INDENTURE
            // 
            this.BL_INDENTURE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_INDENTURE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_INDENTURE.Caption = "代收货单";
            this.BL_INDENTURE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_INDENTURE.FieldName = "BL_INDENTURE";
            this.BL_INDENTURE.Name = "BL_INDENTURE";
            this.BL_INDENTURE.Visible = true;
            this.BL_INDENTURE.VisibleIndex = 9;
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
            // REMARK
            // 
            this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 10;
            // 
            // TRANSFER_CODE
            // 
            this.TRANSFER_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.TRANSFER_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRANSFER_CODE.Caption = "转入单号";
            this.TRANSFER_CODE.FieldName = "TRANSFER_CODE";
            this.TRANSFER_CODE.Name = "TRANSFER_CODE";
            this.TRANSFER_CODE.Visible = true;
            this.TRANSFER_CODE.VisibleIndex = 11;
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_NAME.Caption = "寄件客户";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.VisibleIndex = 12;
            // 
            // SEND_MAN
            // 
            this.SEND_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN.Caption = "寄件人";
            this.SEND_MAN.FieldName = "SEND_MAN";
            this.SEND_MAN.Name = "SEND_MAN";
            this.SEND_MAN.Visible = true;
            this.SEND_MAN.VisibleIndex = 13;
            // 
            // SEND_MAN_PHONE
            // 
            this.SEND_MAN_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_PHONE.Caption = "寄件电话";
            this.SEND_MAN_PHONE.FieldName = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Name = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Visible = true;
            this.SEND_MAN_PHONE.VisibleIndex = 14;
            // 
            // SEND_MAN_COMPANY
            // 
            this.SEND_MAN_COMPANY.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN_COMPANY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_COMPANY.Caption = "寄件公司";
            this.SEND_MAN_COMPANY.FieldName = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Name = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Visible = true;
            this.SEND_MAN_COMPANY.VisibleIndex = 15;
            // 
            // SEND_MAN_ADDRESS
            // 
            this.SEND_MAN_ADDRESS.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN_ADDRESS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_ADDRESS.Caption = "寄件地址";
            this.SEND_MAN_ADDRESS.FieldName = "SEND_MAN_ADDRESS";
            this.SEND_MAN_ADDRESS.Name = "SEND_MAN_ADDRESS";
            this.SEND_MAN_ADDRESS.Visible = true;
            this.SEND_MAN_ADDRESS.VisibleIndex = 16;
            // 
            // gv_BillProvide
            // 
            this.gv_BillProvide.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_BillProvide.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BillProvide.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BP_ID,
            this.START_BOX_NO,
            this.PROVIDE_DATE,
            this.BOX_NUMBER,
            this.USE_SITE,
            this.START_NO,
            this.END_NO,
            this.PROVIDE_MAN,
            this.MONEY,
            this.DRAW_MAN,
            this.gridColumn2,
            this.gridColumn12,
            this.gridColumn11});
            this.gv_BillProvide.GridControl = this.gc_FineSta1;
            this.gv_BillProvide.Name = "gv_BillProvide";
            this.gv_BillProvide.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_BillProvide.OptionsBehavior.Editable = false;
            this.gv_BillProvide.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_BillProvide.OptionsSelection.MultiSelect = true;
            this.gv_BillProvide.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_BillProvide.OptionsView.ColumnAutoWidth = false;
            this.gv_BillProvide.OptionsView.ShowFooter = true;
            this.gv_BillProvide.OptionsView.ShowGroupPanel = false;
            // 
            // BP_ID
            // 
            this.BP_ID.Caption = "BP_ID";
            this.BP_ID.FieldName = "BP_ID";
            this.BP_ID.Name = "BP_ID";
            // 
            // START_BOX_NO
            // 
            this.START_BOX_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.START_BOX_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.START_BOX_NO.Caption = "物料编号";
            this.START_BOX_NO.FieldName = "START_BOX_NO";
            this.START_BOX_NO.Name = "START_BOX_NO";
            this.START_BOX_NO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PROVIDE_DATE", "记录数：{0}")});
            this.START_BOX_NO.Visible = true;
            this.START_BOX_NO.VisibleIndex = 0;
            this.START_BOX_NO.Width = 116;
            // 
            // PROVIDE_DATE
            // 
            this.PROVIDE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVIDE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVIDE_DATE.Caption = "物料名称";
            this.PROVIDE_DATE.FieldName = "PROVIDE_DATE";
            this.PROVIDE_DATE.Name = "PROVIDE_DATE";
            this.PROVIDE_DATE.Visible = true;
            this.PROVIDE_DATE.VisibleIndex = 2;
            this.PROVIDE_DATE.Width = 162;
            // 
            // BOX_NUMBER
            // 
            this.BOX_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.BOX_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BOX_NUMBER.AppearanceHeader.Options.UseTextOptions = true;
            this.BOX_NUMBER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BOX_NUMBER.Caption = "数量";
            this.BOX_NUMBER.FieldName = "BOX_NUMBER";
            this.BOX_NUMBER.Name = "BOX_NUMBER";
            this.BOX_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BOX_NUMBER", "总数量：{0}")});
            this.BOX_NUMBER.Visible = true;
            this.BOX_NUMBER.VisibleIndex = 1;
            // 
            // USE_SITE
            // 
            this.USE_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.USE_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USE_SITE.Caption = "金额";
            this.USE_SITE.FieldName = "USE_SITE";
            this.USE_SITE.Name = "USE_SITE";
            this.USE_SITE.Visible = true;
            this.USE_SITE.VisibleIndex = 3;
            this.USE_SITE.Width = 87;
            // 
            // START_NO
            // 
            this.START_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.START_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.START_NO.Caption = "数量";
            this.START_NO.FieldName = "START_NO";
            this.START_NO.Name = "START_NO";
            this.START_NO.Visible = true;
            this.START_NO.VisibleIndex = 4;
            this.START_NO.Width = 64;
            // 
            // END_NO
            // 
            this.END_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.END_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.END_NO.Caption = "金额";
            this.END_NO.FieldName = "END_NO";
            this.END_NO.Name = "END_NO";
            this.END_NO.Visible = true;
            this.END_NO.VisibleIndex = 5;
            this.END_NO.Width = 87;
            // 
            // PROVIDE_MAN
            // 
            this.PROVIDE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVIDE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVIDE_MAN.Caption = "数量";
            this.PROVIDE_MAN.FieldName = "PROVIDE_MAN";
            this.PROVIDE_MAN.Name = "PROVIDE_MAN";
            this.PROVIDE_MAN.Visible = true;
            this.PROVIDE_MAN.VisibleIndex = 6;
            this.PROVIDE_MAN.Width = 84;
            // 
            // MONEY
            // 
            this.MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MONEY.Caption = "销售额";
            this.MONEY.FieldName = "MONEY";
            this.MONEY.Name = "MONEY";
            this.MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MONEY", "总价格：{0}")});
            this.MONEY.Visible = true;
            this.MONEY.VisibleIndex = 7;
            this.MONEY.Width = 99;
            // 
            // DRAW_MAN
            // 
            this.DRAW_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.DRAW_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DRAW_MAN.Caption = "成本额";
            this.DRAW_MAN.FieldName = "DRAW_MAN";
            this.DRAW_MAN.Name = "DRAW_MAN";
            this.DRAW_MAN.Visible = true;
            this.DRAW_MAN.VisibleIndex = 8;
            this.DRAW_MAN.Width = 109;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "利润";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "数量";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 10;
            this.gridColumn12.Width = 108;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "金额";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            this.gridColumn11.Width = 119;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_FineSta1;
            this.curDataSource1.CurGridView = this.gv_FineSta;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmOwnerSiteDeliverNoSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 408);
            this.Controls.Add(this.gc_FineSta1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmOwnerSiteDeliverNoSign";
            this.Text = "本站出货未签收";
            this.Load += new System.EventHandler(this.FrmOwnerSiteDeliverNoSign_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SendInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CUSTOMER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DISPATCH_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FineSta1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FineSta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BillProvide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit cbe_CUSTOMER_NAME;
        private CurButtonEdit cbe_SEND_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cbe_DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_SendInfo;
        private DevExpress.XtraGrid.GridControl gc_FineSta1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_FineSta;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BillProvide;
        private DevExpress.XtraGrid.Columns.GridColumn BP_ID;
        private DevExpress.XtraGrid.Columns.GridColumn START_BOX_NO;
        private DevExpress.XtraGrid.Columns.GridColumn PROVIDE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BOX_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn USE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn START_NO;
        private DevExpress.XtraGrid.Columns.GridColumn END_NO;
        private DevExpress.XtraGrid.Columns.GridColumn PROVIDE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn DRAW_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.TextEdit txt_SendInfo;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn BL_INDENTURE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFER_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_ADDRESS;
        private CurDataSource curDataSource1;
    }
}
