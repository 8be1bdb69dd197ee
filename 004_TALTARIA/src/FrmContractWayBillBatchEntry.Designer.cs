namespace TALTARIA {
    partial class FrmContractWayBillBatchEntry
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_BillBatch4 = new DevExpress.XtraGrid.GridControl();
            this.gv_BillBatch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_Bill_code = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ORDER_BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_TBCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_Send = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SEND_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_SendDress = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_des = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_GoodsTYpe = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.CLASS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qq_fasyTYpe = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qq_piece = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_Settement_weight = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.FEE_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_FeeWeight = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.FREIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_Freifht = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_topayment = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PAYMENT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_PayMode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_goods = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.SEND_OWNER_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_emp = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_Remark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.BILL_CODE_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_BILLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_backCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.EDIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE_BILL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PATCH_SITE_BILL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Valite1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_CENTER_REC_POUNDAGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_dispFee = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.TRANSFER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_INDENTURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_indentrue = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_Cus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SEND_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_MESSAGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_Messa = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_cbdispmode = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.VOLUME_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_volume_weight = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.GOODS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qp_goodsname = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BAR_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMS_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_customsprice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CUSTOMS_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_customs_value = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.OTHERFEE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_otherFee = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.FREIGHT_CURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_freghttype = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.GOODS_PAYMENT_CURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_goodspaymenttype = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.MARKET_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_markerman = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.GOODS_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TAKE_PIECE_EMPLOYEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rp_paytype = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.rp_fastTYpe = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Contorl = new DevExpress.XtraEditors.GroupControl();
            this.selectadree = new DevExpress.XtraEditors.CheckEdit();
            this.select_Sendman = new DevExpress.XtraEditors.CheckEdit();
            this.select_Phone = new DevExpress.XtraEditors.CheckEdit();
            this.select_Maker = new DevExpress.XtraEditors.CheckEdit();
            this.select_Cus = new DevExpress.XtraEditors.CheckEdit();
            this.select_des = new DevExpress.XtraEditors.CheckEdit();
            this.select_type = new DevExpress.XtraEditors.CheckEdit();
            this.hideText = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.curDataSource1 = new CurDataSource();
            this.qq_SendPhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.qq_DispPhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BillBatch4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BillBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Bill_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_TBCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_SendDress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_des)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_GoodsTYpe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qq_fasyTYpe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qq_piece)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Settement_weight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_FeeWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Freifht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_topayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_PayMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_emp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_backCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_dispFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_indentrue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Cus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Messa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_cbdispmode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_volume_weight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qp_goodsname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_customsprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_customs_value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_otherFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_freghttype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_goodspaymenttype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_markerman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_paytype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_fastTYpe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Contorl)).BeginInit();
            this.gc_Contorl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectadree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Sendman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Maker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Cus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_des.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hideText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qq_SendPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qq_DispPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_BillBatch4);
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1057, 520);
            this.panelControl2.TabIndex = 1;
            // 
            // gc_BillBatch4
            // 
            this.gc_BillBatch4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_BillBatch4.Location = new System.Drawing.Point(2, 49);
            this.gc_BillBatch4.MainView = this.gv_BillBatch;
            this.gc_BillBatch4.Name = "gc_BillBatch4";
            this.gc_BillBatch4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rp_Send,
            this.rp_des,
            this.rp_emp,
            this.rp_paytype,
            this.rp_PayMode,
            this.txt_Remark,
            this.rp_Bill_code,
            this.rp_TBCode,
            this.rp_Settement_weight,
            this.rp_FeeWeight,
            this.rp_Freifht,
            this.rp_topayment,
            this.rp_goods,
            this.rp_backCode,
            this.rp_SendDress,
            this.rp_GoodsTYpe,
            this.rp_fastTYpe,
            this.rp_dispFee,
            this.rp_indentrue,
            this.rp_Cus,
            this.rp_Messa,
            this.rp_cbdispmode,
            this.rp_volume_weight,
            this.rp_customsprice,
            this.rp_customs_value,
            this.repositoryItemTextEdit1,
            this.rp_otherFee,
            this.qp_goodsname,
            this.rp_freghttype,
            this.rp_goodspaymenttype,
            this.rp_markerman,
            this.qq_piece,
            this.qq_fasyTYpe,
            this.qq_SendPhone,
            this.qq_DispPhone});
            this.gc_BillBatch4.Size = new System.Drawing.Size(1053, 469);
            this.gc_BillBatch4.TabIndex = 3;
            this.gc_BillBatch4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_BillBatch});
            // 
            // gv_BillBatch
            // 
            this.gv_BillBatch.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_BillBatch.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BillBatch.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_BillBatch.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BillBatch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.ORDER_BILL_CODE,
            this.SEND_DATE,
            this.SEND_SITE,
            this.SEND_ADDRESS,
            this.DESTINATION,
            this.DISPATCH_SITE,
            this.GOODS_TYPE,
            this.CLASS,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.FEE_WEIGHT,
            this.FREIGHT,
            this.TOPAYMENT,
            this.PAYMENT_TYPE,
            this.GOODS_PAYMENT,
            this.SEND_OWNER_RANGE,
            this.REMARK,
            this.BILL_CODE_SUB,
            this.R_BILLCODE,
            this.EDIT,
            this.DISPATCH_FINANCE_CENTER,
            this.SEND_FINANCE_CENTER,
            this.SEND_SITE_BILL,
            this.PATCH_SITE_BILL,
            this.Valite1,
            this.DISPATCH_CENTER_REC_POUNDAGE,
            this.TRANSFER_CODE,
            this.BL_INDENTURE,
            this.CUSTOMER_NAME,
            this.SEND_MAN_PHONE,
            this.BL_MESSAGE,
            this.SEND_MAN,
            this.SEND_MAN_COMPANY,
            this.SEND_MAN_ADDRESS,
            this.ACCEPT_MAN_PHONE,
            this.ACCEPT_MAN,
            this.CUSTOMER_CODE,
            this.ACCEPT_MAN_COMPANY,
            this.ACCEPT_MAN_ADDRESS,
            this.DISPATCH_MODE,
            this.VOLUME_WEIGHT,
            this.GOODS_NAME,
            this.BAR_CODE,
            this.CUSTOMS_PRICE,
            this.CUSTOMS_VALUE,
            this.OTHERFEE_NAME,
            this.OTHER_FEE,
            this.FREIGHT_CURRENCY,
            this.GOODS_PAYMENT_CURRENCY,
            this.MARKET_MAN,
            this.GOODS_CODE,
            this.TAKE_PIECE_EMPLOYEE});
            this.gv_BillBatch.GridControl = this.gc_BillBatch4;
            this.gv_BillBatch.Name = "gv_BillBatch";
            this.gv_BillBatch.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gv_BillBatch.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_BillBatch.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_BillBatch.OptionsCustomization.AllowSort = false;
            this.gv_BillBatch.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_BillBatch.OptionsSelection.MultiSelect = true;
            this.gv_BillBatch.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_BillBatch.OptionsView.ColumnAutoWidth = false;
            this.gv_BillBatch.OptionsView.ShowFooter = true;
            this.gv_BillBatch.OptionsView.ShowGroupPanel = false;
            this.gv_BillBatch.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gv_BillBatch_FocusedColumnChanged);
            this.gv_BillBatch.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_BillBatch_CellValueChanging);
            this.gv_BillBatch.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_BillBatch_BeforeLeaveRow);
            this.gv_BillBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gv_BillBatch_KeyDown);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.ColumnEdit = this.rp_Bill_code;
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // rp_Bill_code
            // 
            this.rp_Bill_code.AutoHeight = false;
            this.rp_Bill_code.MaxLength = 50;
            this.rp_Bill_code.Name = "rp_Bill_code";
            // 
            // ORDER_BILL_CODE
            // 
            this.ORDER_BILL_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.ORDER_BILL_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ORDER_BILL_CODE.Caption = "淘宝物流号";
            this.ORDER_BILL_CODE.ColumnEdit = this.rp_TBCode;
            this.ORDER_BILL_CODE.FieldName = "ORDER_BILL_CODE";
            this.ORDER_BILL_CODE.Name = "ORDER_BILL_CODE";
            this.ORDER_BILL_CODE.Visible = true;
            this.ORDER_BILL_CODE.VisibleIndex = 15;
            this.ORDER_BILL_CODE.Width = 120;
            // 
            // rp_TBCode
            // 
            this.rp_TBCode.AutoHeight = false;
            this.rp_TBCode.MaxLength = 30;
            this.rp_TBCode.Name = "rp_TBCode";
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.OptionsColumn.AllowEdit = false;
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 16;
            this.SEND_DATE.Width = 120;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.ColumnEdit = this.rp_Send;
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 17;
            this.SEND_SITE.Width = 100;
            // 
            // rp_Send
            // 
            this.rp_Send.AutoHeight = false;
            this.rp_Send.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_Send.Name = "rp_Send";
            this.rp_Send.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rp_Send_ButtonClick);
            this.rp_Send.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rp_Send_KeyDown);
            this.rp_Send.Validating += new System.ComponentModel.CancelEventHandler(this.rp_Send_Validating);
            // 
            // SEND_ADDRESS
            // 
            this.SEND_ADDRESS.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_ADDRESS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SEND_ADDRESS.Caption = "原寄地";
            this.SEND_ADDRESS.ColumnEdit = this.rp_SendDress;
            this.SEND_ADDRESS.FieldName = "SEND_ADDRESS";
            this.SEND_ADDRESS.Name = "SEND_ADDRESS";
            this.SEND_ADDRESS.Visible = true;
            this.SEND_ADDRESS.VisibleIndex = 18;
            this.SEND_ADDRESS.Width = 100;
            // 
            // rp_SendDress
            // 
            this.rp_SendDress.AutoHeight = false;
            this.rp_SendDress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_SendDress.Name = "rp_SendDress";
            this.rp_SendDress.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rp_SendDress_ButtonClick);
            this.rp_SendDress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rp_SendDress_KeyDown);
            // 
            // DESTINATION
            // 
            this.DESTINATION.AppearanceCell.Options.UseTextOptions = true;
            this.DESTINATION.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.ColumnEdit = this.rp_des;
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 2;
            this.DESTINATION.Width = 100;
            // 
            // rp_des
            // 
            this.rp_des.AutoHeight = false;
            this.rp_des.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_des.Name = "rp_des";
            this.rp_des.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_DES_ButtonClick);
            this.rp_des.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rep_DES_KeyDown);
            this.rp_des.Validating += new System.ComponentModel.CancelEventHandler(this.rep_DES_Validating);
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 3;
            this.DISPATCH_SITE.Width = 100;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.ColumnEdit = this.rp_GoodsTYpe;
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 19;
            this.GOODS_TYPE.Width = 100;
            // 
            // rp_GoodsTYpe
            // 
            this.rp_GoodsTYpe.AutoHeight = false;
            this.rp_GoodsTYpe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_GoodsTYpe.Name = "rp_GoodsTYpe";
            this.rp_GoodsTYpe.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rp_GoodsTYpe_ButtonClick);
            this.rp_GoodsTYpe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rp_GoodsTYpe_KeyDown);
            // 
            // CLASS
            // 
            this.CLASS.AppearanceCell.Options.UseTextOptions = true;
            this.CLASS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CLASS.Caption = "快件类型";
            this.CLASS.ColumnEdit = this.qq_fasyTYpe;
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            this.CLASS.VisibleIndex = 20;
            this.CLASS.Width = 100;
            // 
            // qq_fasyTYpe
            // 
            this.qq_fasyTYpe.AutoHeight = false;
            this.qq_fasyTYpe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.qq_fasyTYpe.Items.AddRange(new object[] {
            "汽运"});
            this.qq_fasyTYpe.Name = "qq_fasyTYpe";
            this.qq_fasyTYpe.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.ColumnEdit = this.qq_piece;
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 4;
            this.PIECE_NUMBER.Width = 100;
            // 
            // qq_piece
            // 
            this.qq_piece.AutoHeight = false;
            this.qq_piece.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.qq_piece.MaxLength = 10;
            this.qq_piece.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.qq_piece.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.qq_piece.Name = "qq_piece";
            this.qq_piece.NullText = "1";
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SETTLEMENT_WEIGHT.Caption = "实重";
            this.SETTLEMENT_WEIGHT.ColumnEdit = this.rp_Settement_weight;
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 5;
            this.SETTLEMENT_WEIGHT.Width = 100;
            // 
            // rp_Settement_weight
            // 
            this.rp_Settement_weight.AutoHeight = false;
            this.rp_Settement_weight.MaxLength = 10;
            this.rp_Settement_weight.Name = "rp_Settement_weight";
            // 
            // FEE_WEIGHT
            // 
            this.FEE_WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.FEE_WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FEE_WEIGHT.Caption = "计费重量";
            this.FEE_WEIGHT.ColumnEdit = this.rp_FeeWeight;
            this.FEE_WEIGHT.FieldName = "FEE_WEIGHT";
            this.FEE_WEIGHT.Name = "FEE_WEIGHT";
            this.FEE_WEIGHT.Width = 100;
            // 
            // rp_FeeWeight
            // 
            this.rp_FeeWeight.AutoHeight = false;
            this.rp_FeeWeight.MaxLength = 10;
            this.rp_FeeWeight.Name = "rp_FeeWeight";
            // 
            // FREIGHT
            // 
            this.FREIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.FREIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FREIGHT.Caption = "运费";
            this.FREIGHT.ColumnEdit = this.rp_Freifht;
            this.FREIGHT.FieldName = "FREIGHT";
            this.FREIGHT.Name = "FREIGHT";
            this.FREIGHT.Visible = true;
            this.FREIGHT.VisibleIndex = 9;
            this.FREIGHT.Width = 100;
            // 
            // rp_Freifht
            // 
            this.rp_Freifht.AutoHeight = false;
            this.rp_Freifht.MaxLength = 10;
            this.rp_Freifht.Name = "rp_Freifht";
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.TOPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.ColumnEdit = this.rp_topayment;
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 7;
            this.TOPAYMENT.Width = 100;
            // 
            // rp_topayment
            // 
            this.rp_topayment.AutoHeight = false;
            this.rp_topayment.MaxLength = 10;
            this.rp_topayment.Name = "rp_topayment";
            // 
            // PAYMENT_TYPE
            // 
            this.PAYMENT_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.PAYMENT_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PAYMENT_TYPE.Caption = "付款方式";
            this.PAYMENT_TYPE.ColumnEdit = this.rp_PayMode;
            this.PAYMENT_TYPE.FieldName = "PAYMENT_TYPE";
            this.PAYMENT_TYPE.Name = "PAYMENT_TYPE";
            this.PAYMENT_TYPE.Visible = true;
            this.PAYMENT_TYPE.VisibleIndex = 8;
            this.PAYMENT_TYPE.Width = 100;
            // 
            // rp_PayMode
            // 
            this.rp_PayMode.AutoHeight = false;
            this.rp_PayMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_PayMode.Name = "rp_PayMode";
            this.rp_PayMode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_PayType_ButtonClick);
            this.rp_PayMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rep_PayType_KeyDown);
            this.rp_PayMode.Validating += new System.ComponentModel.CancelEventHandler(this.rep_PayType_Validating);
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT.Caption = "代收货款";
            this.GOODS_PAYMENT.ColumnEdit = this.rp_goods;
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 10;
            this.GOODS_PAYMENT.Width = 100;
            // 
            // rp_goods
            // 
            this.rp_goods.AutoHeight = false;
            this.rp_goods.MaxLength = 10;
            this.rp_goods.Name = "rp_goods";
            // 
            // SEND_OWNER_RANGE
            // 
            this.SEND_OWNER_RANGE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_OWNER_RANGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SEND_OWNER_RANGE.Caption = "取件员";
            this.SEND_OWNER_RANGE.ColumnEdit = this.rp_emp;
            this.SEND_OWNER_RANGE.FieldName = "SEND_OWNER_RANGE";
            this.SEND_OWNER_RANGE.Name = "SEND_OWNER_RANGE";
            this.SEND_OWNER_RANGE.Visible = true;
            this.SEND_OWNER_RANGE.VisibleIndex = 11;
            this.SEND_OWNER_RANGE.Width = 100;
            // 
            // rp_emp
            // 
            this.rp_emp.AutoHeight = false;
            this.rp_emp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_emp.Name = "rp_emp";
            this.rp_emp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_Emp_ButtonClick);
            this.rp_emp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rep_Emp_KeyDown);
            this.rp_emp.Validating += new System.ComponentModel.CancelEventHandler(this.rep_Emp_Validating);
            // 
            // REMARK
            // 
            this.REMARK.AppearanceCell.Options.UseTextOptions = true;
            this.REMARK.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.REMARK.Caption = "备注";
            this.REMARK.ColumnEdit = this.txt_Remark;
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 12;
            this.REMARK.Width = 100;
            // 
            // txt_Remark
            // 
            this.txt_Remark.AutoHeight = false;
            this.txt_Remark.MaxLength = 100;
            this.txt_Remark.Name = "txt_Remark";
            // 
            // BILL_CODE_SUB
            // 
            this.BILL_CODE_SUB.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_CODE_SUB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BILL_CODE_SUB.Caption = "子单号";
            this.BILL_CODE_SUB.FieldName = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.Name = "BILL_CODE_SUB";
            this.BILL_CODE_SUB.OptionsColumn.AllowEdit = false;
            this.BILL_CODE_SUB.Visible = true;
            this.BILL_CODE_SUB.VisibleIndex = 13;
            this.BILL_CODE_SUB.Width = 120;
            // 
            // R_BILLCODE
            // 
            this.R_BILLCODE.AppearanceCell.Options.UseTextOptions = true;
            this.R_BILLCODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.R_BILLCODE.Caption = "回单编号";
            this.R_BILLCODE.ColumnEdit = this.rp_backCode;
            this.R_BILLCODE.FieldName = "R_BILLCODE";
            this.R_BILLCODE.Name = "R_BILLCODE";
            this.R_BILLCODE.Visible = true;
            this.R_BILLCODE.VisibleIndex = 14;
            this.R_BILLCODE.Width = 120;
            // 
            // rp_backCode
            // 
            this.rp_backCode.AutoHeight = false;
            this.rp_backCode.MaxLength = 20;
            this.rp_backCode.Name = "rp_backCode";
            // 
            // EDIT
            // 
            this.EDIT.Caption = "EDIT";
            this.EDIT.FieldName = "EDIT";
            this.EDIT.Name = "EDIT";
            // 
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "派件财务中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            // 
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.Caption = "寄件财务中心";
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            // 
            // SEND_SITE_BILL
            // 
            this.SEND_SITE_BILL.Caption = "寄件编号";
            this.SEND_SITE_BILL.FieldName = "SEND_SITE_BILL";
            this.SEND_SITE_BILL.Name = "SEND_SITE_BILL";
            // 
            // PATCH_SITE_BILL
            // 
            this.PATCH_SITE_BILL.Caption = "派件编号";
            this.PATCH_SITE_BILL.FieldName = "PATCH_SITE_BILL";
            this.PATCH_SITE_BILL.Name = "PATCH_SITE_BILL";
            // 
            // Valite1
            // 
            this.Valite1.Caption = "Valite";
            this.Valite1.FieldName = "Valite";
            this.Valite1.Name = "Valite1";
            // 
            // DISPATCH_CENTER_REC_POUNDAGE
            // 
            this.DISPATCH_CENTER_REC_POUNDAGE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_CENTER_REC_POUNDAGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPATCH_CENTER_REC_POUNDAGE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_CENTER_REC_POUNDAGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_CENTER_REC_POUNDAGE.Caption = "代收款手续费";
            this.DISPATCH_CENTER_REC_POUNDAGE.ColumnEdit = this.rp_dispFee;
            this.DISPATCH_CENTER_REC_POUNDAGE.FieldName = "DISPATCH_CENTER_REC_POUNDAGE";
            this.DISPATCH_CENTER_REC_POUNDAGE.Name = "DISPATCH_CENTER_REC_POUNDAGE";
            this.DISPATCH_CENTER_REC_POUNDAGE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_CENTER_REC_POUNDAGE.Visible = true;
            this.DISPATCH_CENTER_REC_POUNDAGE.VisibleIndex = 6;
            this.DISPATCH_CENTER_REC_POUNDAGE.Width = 107;
            // 
            // rp_dispFee
            // 
            this.rp_dispFee.AutoHeight = false;
            this.rp_dispFee.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_dispFee.MaxLength = 10;
            this.rp_dispFee.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.rp_dispFee.Name = "rp_dispFee";
            this.rp_dispFee.NullText = "0";
            // 
            // TRANSFER_CODE
            // 
            this.TRANSFER_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.TRANSFER_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TRANSFER_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.TRANSFER_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRANSFER_CODE.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.TRANSFER_CODE.Caption = "转入单号";
            this.TRANSFER_CODE.FieldName = "TRANSFER_CODE";
            this.TRANSFER_CODE.Name = "TRANSFER_CODE";
            this.TRANSFER_CODE.Visible = true;
            this.TRANSFER_CODE.VisibleIndex = 21;
            this.TRANSFER_CODE.Width = 100;
            // 
            // BL_INDENTURE
            // 
            this.BL_INDENTURE.AppearanceCell.Options.UseTextOptions = true;
            this.BL_INDENTURE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BL_INDENTURE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_INDENTURE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_INDENTURE.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.BL_INDENTURE.Caption = "代签货单";
            this.BL_INDENTURE.ColumnEdit = this.rp_indentrue;
            this.BL_INDENTURE.FieldName = "BL_INDENTURE";
            this.BL_INDENTURE.Name = "BL_INDENTURE";
            this.BL_INDENTURE.OptionsColumn.AllowEdit = false;
            this.BL_INDENTURE.Visible = true;
            this.BL_INDENTURE.VisibleIndex = 22;
            // 
            // rp_indentrue
            // 
            this.rp_indentrue.AutoHeight = false;
            this.rp_indentrue.Caption = "Check";
            this.rp_indentrue.Name = "rp_indentrue";
            this.rp_indentrue.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rp_indentrue.ValueChecked = "1";
            this.rp_indentrue.ValueUnchecked = "0";
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.CUSTOMER_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CUSTOMER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_NAME.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.CUSTOMER_NAME.Caption = "客户简称";
            this.CUSTOMER_NAME.ColumnEdit = this.rp_Cus;
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.VisibleIndex = 1;
            this.CUSTOMER_NAME.Width = 100;
            // 
            // rp_Cus
            // 
            this.rp_Cus.AutoHeight = false;
            this.rp_Cus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_Cus.Name = "rp_Cus";
            this.rp_Cus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rp_Cus_ButtonClick);
            this.rp_Cus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rp_Cus_KeyDown);
            this.rp_Cus.Validating += new System.ComponentModel.CancelEventHandler(this.rp_Cus_Validating);
            // 
            // SEND_MAN_PHONE
            // 
            this.SEND_MAN_PHONE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_MAN_PHONE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SEND_MAN_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_PHONE.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.SEND_MAN_PHONE.Caption = "寄件电话";
            this.SEND_MAN_PHONE.ColumnEdit = this.qq_SendPhone;
            this.SEND_MAN_PHONE.FieldName = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Name = "SEND_MAN_PHONE";
            this.SEND_MAN_PHONE.Visible = true;
            this.SEND_MAN_PHONE.VisibleIndex = 23;
            this.SEND_MAN_PHONE.Width = 100;
            // 
            // BL_MESSAGE
            // 
            this.BL_MESSAGE.AppearanceCell.Options.UseTextOptions = true;
            this.BL_MESSAGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BL_MESSAGE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_MESSAGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_MESSAGE.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.BL_MESSAGE.Caption = "短信通知";
            this.BL_MESSAGE.ColumnEdit = this.rp_Messa;
            this.BL_MESSAGE.FieldName = "BL_MESSAGE";
            this.BL_MESSAGE.Name = "BL_MESSAGE";
            this.BL_MESSAGE.OptionsColumn.AllowEdit = false;
            this.BL_MESSAGE.Visible = true;
            this.BL_MESSAGE.VisibleIndex = 24;
            // 
            // rp_Messa
            // 
            this.rp_Messa.AutoHeight = false;
            this.rp_Messa.Caption = "Check";
            this.rp_Messa.Name = "rp_Messa";
            this.rp_Messa.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rp_Messa.ValueChecked = "1";
            this.rp_Messa.ValueUnchecked = "0";
            // 
            // SEND_MAN
            // 
            this.SEND_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SEND_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.SEND_MAN.Caption = "寄件人";
            this.SEND_MAN.FieldName = "SEND_MAN";
            this.SEND_MAN.Name = "SEND_MAN";
            this.SEND_MAN.Visible = true;
            this.SEND_MAN.VisibleIndex = 25;
            this.SEND_MAN.Width = 100;
            // 
            // SEND_MAN_COMPANY
            // 
            this.SEND_MAN_COMPANY.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_MAN_COMPANY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SEND_MAN_COMPANY.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN_COMPANY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_COMPANY.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.SEND_MAN_COMPANY.Caption = "寄件公司";
            this.SEND_MAN_COMPANY.FieldName = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Name = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Visible = true;
            this.SEND_MAN_COMPANY.VisibleIndex = 26;
            this.SEND_MAN_COMPANY.Width = 120;
            // 
            // SEND_MAN_ADDRESS
            // 
            this.SEND_MAN_ADDRESS.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_MAN_ADDRESS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SEND_MAN_ADDRESS.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN_ADDRESS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN_ADDRESS.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.SEND_MAN_ADDRESS.Caption = "寄件地址";
            this.SEND_MAN_ADDRESS.FieldName = "SEND_MAN_ADDRESS";
            this.SEND_MAN_ADDRESS.Name = "SEND_MAN_ADDRESS";
            this.SEND_MAN_ADDRESS.Visible = true;
            this.SEND_MAN_ADDRESS.VisibleIndex = 27;
            this.SEND_MAN_ADDRESS.Width = 120;
            // 
            // ACCEPT_MAN_PHONE
            // 
            this.ACCEPT_MAN_PHONE.AppearanceCell.Options.UseTextOptions = true;
            this.ACCEPT_MAN_PHONE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ACCEPT_MAN_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCEPT_MAN_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCEPT_MAN_PHONE.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.ACCEPT_MAN_PHONE.Caption = "收件电话";
            this.ACCEPT_MAN_PHONE.ColumnEdit = this.qq_DispPhone;
            this.ACCEPT_MAN_PHONE.FieldName = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Name = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Visible = true;
            this.ACCEPT_MAN_PHONE.VisibleIndex = 28;
            this.ACCEPT_MAN_PHONE.Width = 100;
            // 
            // ACCEPT_MAN
            // 
            this.ACCEPT_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.ACCEPT_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ACCEPT_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCEPT_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCEPT_MAN.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.ACCEPT_MAN.Caption = "收件人";
            this.ACCEPT_MAN.FieldName = "ACCEPT_MAN";
            this.ACCEPT_MAN.Name = "ACCEPT_MAN";
            this.ACCEPT_MAN.Visible = true;
            this.ACCEPT_MAN.VisibleIndex = 29;
            this.ACCEPT_MAN.Width = 100;
            // 
            // CUSTOMER_CODE
            // 
            this.CUSTOMER_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.CUSTOMER_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CUSTOMER_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_CODE.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.CUSTOMER_CODE.Caption = "客户ID";
            this.CUSTOMER_CODE.FieldName = "CUSTOMER_CODE";
            this.CUSTOMER_CODE.Name = "CUSTOMER_CODE";
            this.CUSTOMER_CODE.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_CODE.Visible = true;
            this.CUSTOMER_CODE.VisibleIndex = 30;
            this.CUSTOMER_CODE.Width = 100;
            // 
            // ACCEPT_MAN_COMPANY
            // 
            this.ACCEPT_MAN_COMPANY.AppearanceCell.Options.UseTextOptions = true;
            this.ACCEPT_MAN_COMPANY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ACCEPT_MAN_COMPANY.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCEPT_MAN_COMPANY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCEPT_MAN_COMPANY.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.ACCEPT_MAN_COMPANY.Caption = "收件公司";
            this.ACCEPT_MAN_COMPANY.FieldName = "ACCEPT_MAN_COMPANY";
            this.ACCEPT_MAN_COMPANY.Name = "ACCEPT_MAN_COMPANY";
            this.ACCEPT_MAN_COMPANY.Visible = true;
            this.ACCEPT_MAN_COMPANY.VisibleIndex = 31;
            this.ACCEPT_MAN_COMPANY.Width = 120;
            // 
            // ACCEPT_MAN_ADDRESS
            // 
            this.ACCEPT_MAN_ADDRESS.AppearanceCell.Options.UseTextOptions = true;
            this.ACCEPT_MAN_ADDRESS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ACCEPT_MAN_ADDRESS.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCEPT_MAN_ADDRESS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCEPT_MAN_ADDRESS.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.ACCEPT_MAN_ADDRESS.Caption = "收件地址";
            this.ACCEPT_MAN_ADDRESS.FieldName = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Name = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Visible = true;
            this.ACCEPT_MAN_ADDRESS.VisibleIndex = 32;
            this.ACCEPT_MAN_ADDRESS.Width = 120;
            // 
            // DISPATCH_MODE
            // 
            this.DISPATCH_MODE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_MODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DISPATCH_MODE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_MODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_MODE.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.DISPATCH_MODE.Caption = "服务方式";
            this.DISPATCH_MODE.ColumnEdit = this.rp_cbdispmode;
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.Visible = true;
            this.DISPATCH_MODE.VisibleIndex = 33;
            this.DISPATCH_MODE.Width = 100;
            // 
            // rp_cbdispmode
            // 
            this.rp_cbdispmode.AutoHeight = false;
            this.rp_cbdispmode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_cbdispmode.Items.AddRange(new object[] {
            "派送",
            "自提"});
            this.rp_cbdispmode.Name = "rp_cbdispmode";
            this.rp_cbdispmode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // VOLUME_WEIGHT
            // 
            this.VOLUME_WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.VOLUME_WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.VOLUME_WEIGHT.AppearanceHeader.Options.UseTextOptions = true;
            this.VOLUME_WEIGHT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.VOLUME_WEIGHT.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.VOLUME_WEIGHT.Caption = "体积重";
            this.VOLUME_WEIGHT.ColumnEdit = this.rp_volume_weight;
            this.VOLUME_WEIGHT.FieldName = "VOLUME_WEIGHT";
            this.VOLUME_WEIGHT.Name = "VOLUME_WEIGHT";
            this.VOLUME_WEIGHT.Visible = true;
            this.VOLUME_WEIGHT.VisibleIndex = 34;
            this.VOLUME_WEIGHT.Width = 100;
            // 
            // rp_volume_weight
            // 
            this.rp_volume_weight.AutoHeight = false;
            this.rp_volume_weight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_volume_weight.MaxLength = 10;
            this.rp_volume_weight.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.rp_volume_weight.Name = "rp_volume_weight";
            this.rp_volume_weight.NullText = "0";
            // 
            // GOODS_NAME
            // 
            this.GOODS_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GOODS_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_NAME.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.GOODS_NAME.Caption = "物品名称";
            this.GOODS_NAME.ColumnEdit = this.qp_goodsname;
            this.GOODS_NAME.FieldName = "GOODS_NAME";
            this.GOODS_NAME.Name = "GOODS_NAME";
            this.GOODS_NAME.Visible = true;
            this.GOODS_NAME.VisibleIndex = 35;
            this.GOODS_NAME.Width = 100;
            // 
            // qp_goodsname
            // 
            this.qp_goodsname.AutoHeight = false;
            this.qp_goodsname.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.qp_goodsname.Name = "qp_goodsname";
            this.qp_goodsname.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.qp_goodsname_ButtonClick);
            this.qp_goodsname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.qp_goodsname_KeyDown);
            this.qp_goodsname.Validating += new System.ComponentModel.CancelEventHandler(this.qp_goodsname_Validating);
            // 
            // BAR_CODE
            // 
            this.BAR_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.BAR_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BAR_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BAR_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BAR_CODE.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.BAR_CODE.Caption = "物品编号";
            this.BAR_CODE.FieldName = "BAR_CODE";
            this.BAR_CODE.Name = "BAR_CODE";
            this.BAR_CODE.Visible = true;
            this.BAR_CODE.VisibleIndex = 36;
            this.BAR_CODE.Width = 100;
            // 
            // CUSTOMS_PRICE
            // 
            this.CUSTOMS_PRICE.AppearanceCell.Options.UseTextOptions = true;
            this.CUSTOMS_PRICE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CUSTOMS_PRICE.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMS_PRICE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMS_PRICE.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.CUSTOMS_PRICE.Caption = "清关单价";
            this.CUSTOMS_PRICE.ColumnEdit = this.rp_customsprice;
            this.CUSTOMS_PRICE.FieldName = "CUSTOMS_PRICE";
            this.CUSTOMS_PRICE.Name = "CUSTOMS_PRICE";
            this.CUSTOMS_PRICE.OptionsColumn.AllowEdit = false;
            this.CUSTOMS_PRICE.Visible = true;
            this.CUSTOMS_PRICE.VisibleIndex = 37;
            this.CUSTOMS_PRICE.Width = 100;
            // 
            // rp_customsprice
            // 
            this.rp_customsprice.AutoHeight = false;
            this.rp_customsprice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_customsprice.MaxLength = 10;
            this.rp_customsprice.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.rp_customsprice.Name = "rp_customsprice";
            this.rp_customsprice.NullText = "0";
            // 
            // CUSTOMS_VALUE
            // 
            this.CUSTOMS_VALUE.AppearanceCell.Options.UseTextOptions = true;
            this.CUSTOMS_VALUE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CUSTOMS_VALUE.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMS_VALUE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMS_VALUE.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.CUSTOMS_VALUE.Caption = "清关价值";
            this.CUSTOMS_VALUE.ColumnEdit = this.rp_customs_value;
            this.CUSTOMS_VALUE.FieldName = "CUSTOMS_VALUE";
            this.CUSTOMS_VALUE.Name = "CUSTOMS_VALUE";
            this.CUSTOMS_VALUE.OptionsColumn.AllowEdit = false;
            this.CUSTOMS_VALUE.Visible = true;
            this.CUSTOMS_VALUE.VisibleIndex = 38;
            this.CUSTOMS_VALUE.Width = 100;
            // 
            // rp_customs_value
            // 
            this.rp_customs_value.AutoHeight = false;
            this.rp_customs_value.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_customs_value.MaxLength = 10;
            this.rp_customs_value.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.rp_customs_value.Name = "rp_customs_value";
            this.rp_customs_value.NullText = "0";
            // 
            // OTHERFEE_NAME
            // 
            this.OTHERFEE_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.OTHERFEE_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OTHERFEE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.OTHERFEE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OTHERFEE_NAME.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.OTHERFEE_NAME.Caption = "其它费用名称";
            this.OTHERFEE_NAME.FieldName = "OTHERFEE_NAME";
            this.OTHERFEE_NAME.Name = "OTHERFEE_NAME";
            this.OTHERFEE_NAME.OptionsColumn.AllowEdit = false;
            this.OTHERFEE_NAME.Visible = true;
            this.OTHERFEE_NAME.VisibleIndex = 39;
            this.OTHERFEE_NAME.Width = 120;
            // 
            // OTHER_FEE
            // 
            this.OTHER_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.OTHER_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_FEE.AppearanceHeader.Options.UseTextOptions = true;
            this.OTHER_FEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OTHER_FEE.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.OTHER_FEE.Caption = "其它费用金额";
            this.OTHER_FEE.ColumnEdit = this.rp_otherFee;
            this.OTHER_FEE.FieldName = "OTHER_FEE";
            this.OTHER_FEE.Name = "OTHER_FEE";
            this.OTHER_FEE.OptionsColumn.AllowEdit = false;
            this.OTHER_FEE.Visible = true;
            this.OTHER_FEE.VisibleIndex = 40;
            this.OTHER_FEE.Width = 120;
            // 
            // rp_otherFee
            // 
            this.rp_otherFee.AutoHeight = false;
            this.rp_otherFee.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_otherFee.MaxLength = 10;
            this.rp_otherFee.Name = "rp_otherFee";
            // 
            // FREIGHT_CURRENCY
            // 
            this.FREIGHT_CURRENCY.AppearanceCell.Options.UseTextOptions = true;
            this.FREIGHT_CURRENCY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FREIGHT_CURRENCY.AppearanceHeader.Options.UseTextOptions = true;
            this.FREIGHT_CURRENCY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FREIGHT_CURRENCY.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.FREIGHT_CURRENCY.Caption = "运费币别";
            this.FREIGHT_CURRENCY.ColumnEdit = this.rp_freghttype;
            this.FREIGHT_CURRENCY.FieldName = "FREIGHT_CURRENCY";
            this.FREIGHT_CURRENCY.Name = "FREIGHT_CURRENCY";
            this.FREIGHT_CURRENCY.Visible = true;
            this.FREIGHT_CURRENCY.VisibleIndex = 42;
            this.FREIGHT_CURRENCY.Width = 100;
            // 
            // rp_freghttype
            // 
            this.rp_freghttype.AutoHeight = false;
            this.rp_freghttype.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_freghttype.Items.AddRange(new object[] {
            "现金",
            "支票"});
            this.rp_freghttype.Name = "rp_freghttype";
            this.rp_freghttype.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // GOODS_PAYMENT_CURRENCY
            // 
            this.GOODS_PAYMENT_CURRENCY.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT_CURRENCY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GOODS_PAYMENT_CURRENCY.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_PAYMENT_CURRENCY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_PAYMENT_CURRENCY.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.GOODS_PAYMENT_CURRENCY.Caption = "代收款类型";
            this.GOODS_PAYMENT_CURRENCY.ColumnEdit = this.rp_goodspaymenttype;
            this.GOODS_PAYMENT_CURRENCY.FieldName = "GOODS_PAYMENT_CURRENCY";
            this.GOODS_PAYMENT_CURRENCY.Name = "GOODS_PAYMENT_CURRENCY";
            this.GOODS_PAYMENT_CURRENCY.Visible = true;
            this.GOODS_PAYMENT_CURRENCY.VisibleIndex = 43;
            this.GOODS_PAYMENT_CURRENCY.Width = 100;
            // 
            // rp_goodspaymenttype
            // 
            this.rp_goodspaymenttype.AutoHeight = false;
            this.rp_goodspaymenttype.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_goodspaymenttype.Items.AddRange(new object[] {
            "现金",
            "支票"});
            this.rp_goodspaymenttype.Name = "rp_goodspaymenttype";
            this.rp_goodspaymenttype.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // MARKET_MAN
            // 
            this.MARKET_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.MARKET_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.MARKET_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.MARKET_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MARKET_MAN.AppearanceHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.MARKET_MAN.Caption = "市场专员";
            this.MARKET_MAN.ColumnEdit = this.rp_markerman;
            this.MARKET_MAN.FieldName = "MARKET_MAN";
            this.MARKET_MAN.Name = "MARKET_MAN";
            this.MARKET_MAN.Visible = true;
            this.MARKET_MAN.VisibleIndex = 41;
            this.MARKET_MAN.Width = 100;
            // 
            // rp_markerman
            // 
            this.rp_markerman.AutoHeight = false;
            this.rp_markerman.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_markerman.Name = "rp_markerman";
            this.rp_markerman.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rp_markerman_ButtonClick);
            this.rp_markerman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rp_markerman_KeyDown);
            // 
            // GOODS_CODE
            // 
            this.GOODS_CODE.Caption = "物品名称";
            this.GOODS_CODE.FieldName = "GOODS_CODE";
            this.GOODS_CODE.Name = "GOODS_CODE";
            // 
            // TAKE_PIECE_EMPLOYEE
            // 
            this.TAKE_PIECE_EMPLOYEE.Caption = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Name = "TAKE_PIECE_EMPLOYEE";
            // 
            // rp_paytype
            // 
            this.rp_paytype.AutoHeight = false;
            this.rp_paytype.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rp_paytype.Name = "rp_paytype";
            // 
            // rp_fastTYpe
            // 
            this.rp_fastTYpe.AutoHeight = false;
            this.rp_fastTYpe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_fastTYpe.Name = "rp_fastTYpe";
            this.rp_fastTYpe.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rp_fastTYpe_ButtonClick);
            this.rp_fastTYpe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rp_fastTYpe_KeyDown);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl48);
            this.panelControl1.Controls.Add(this.gc_Contorl);
            this.panelControl1.Controls.Add(this.hideText);
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1053, 47);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl48.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl48.Location = new System.Drawing.Point(649, 5);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(255, 17);
            this.labelControl48.TabIndex = 53;
            this.labelControl48.Text = "提醒：在备注的地方回车、保存到本地";
            // 
            // gc_Contorl
            // 
            this.gc_Contorl.Controls.Add(this.selectadree);
            this.gc_Contorl.Controls.Add(this.select_Sendman);
            this.gc_Contorl.Controls.Add(this.select_Phone);
            this.gc_Contorl.Controls.Add(this.select_Maker);
            this.gc_Contorl.Controls.Add(this.select_Cus);
            this.gc_Contorl.Controls.Add(this.select_des);
            this.gc_Contorl.Controls.Add(this.select_type);
            this.gc_Contorl.Location = new System.Drawing.Point(0, 1);
            this.gc_Contorl.Name = "gc_Contorl";
            this.gc_Contorl.Size = new System.Drawing.Size(635, 46);
            this.gc_Contorl.TabIndex = 41;
            this.gc_Contorl.Text = "跟随";
            // 
            // selectadree
            // 
            this.selectadree.EditValue = true;
            this.selectadree.Location = new System.Drawing.Point(514, 24);
            this.selectadree.Name = "selectadree";
            this.selectadree.Properties.Caption = "寄件地址";
            this.selectadree.Size = new System.Drawing.Size(74, 19);
            this.selectadree.TabIndex = 15;
            // 
            // select_Sendman
            // 
            this.select_Sendman.EditValue = true;
            this.select_Sendman.Location = new System.Drawing.Point(444, 24);
            this.select_Sendman.Name = "select_Sendman";
            this.select_Sendman.Properties.Caption = "寄件人";
            this.select_Sendman.Size = new System.Drawing.Size(64, 19);
            this.select_Sendman.TabIndex = 14;
            // 
            // select_Phone
            // 
            this.select_Phone.EditValue = true;
            this.select_Phone.Location = new System.Drawing.Point(359, 24);
            this.select_Phone.Name = "select_Phone";
            this.select_Phone.Properties.Caption = "寄件电话";
            this.select_Phone.Size = new System.Drawing.Size(73, 19);
            this.select_Phone.TabIndex = 13;
            // 
            // select_Maker
            // 
            this.select_Maker.EditValue = true;
            this.select_Maker.Location = new System.Drawing.Point(275, 24);
            this.select_Maker.Name = "select_Maker";
            this.select_Maker.Properties.Caption = "市场专员";
            this.select_Maker.Size = new System.Drawing.Size(72, 19);
            this.select_Maker.TabIndex = 12;
            // 
            // select_Cus
            // 
            this.select_Cus.EditValue = true;
            this.select_Cus.Location = new System.Drawing.Point(188, 24);
            this.select_Cus.Name = "select_Cus";
            this.select_Cus.Properties.Caption = "寄件客户";
            this.select_Cus.Size = new System.Drawing.Size(75, 19);
            this.select_Cus.TabIndex = 11;
            // 
            // select_des
            // 
            this.select_des.EditValue = true;
            this.select_des.Location = new System.Drawing.Point(113, 24);
            this.select_des.Name = "select_des";
            this.select_des.Properties.Caption = "目的地";
            this.select_des.Size = new System.Drawing.Size(63, 19);
            this.select_des.TabIndex = 4;
            // 
            // select_type
            // 
            this.select_type.EditValue = true;
            this.select_type.Location = new System.Drawing.Point(28, 24);
            this.select_type.Name = "select_type";
            this.select_type.Properties.Caption = "支付方式";
            this.select_type.Size = new System.Drawing.Size(73, 19);
            this.select_type.TabIndex = 3;
            // 
            // hideText
            // 
            this.hideText.Location = new System.Drawing.Point(869, 25);
            this.hideText.Name = "hideText";
            this.hideText.Size = new System.Drawing.Size(100, 20);
            this.hideText.TabIndex = 1;
            this.hideText.Visible = false;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(702, 27);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "带入中心电子称扫描信息";
            this.checkEdit1.Size = new System.Drawing.Size(161, 19);
            this.checkEdit1.TabIndex = 0;
            this.checkEdit1.Visible = false;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_BillBatch4;
            this.curDataSource1.CurGridView = this.gv_BillBatch;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // qq_SendPhone
            // 
            this.qq_SendPhone.AutoHeight = false;
            this.qq_SendPhone.Name = "qq_SendPhone";
            this.qq_SendPhone.Validating += new System.ComponentModel.CancelEventHandler(this.qq_SendPhone_Validating);
            // 
            // qq_DispPhone
            // 
            this.qq_DispPhone.AutoHeight = false;
            this.qq_DispPhone.Name = "qq_DispPhone";
            this.qq_DispPhone.Validating += new System.ComponentModel.CancelEventHandler(this.qq_DispPhone_Validating);
            // 
            // FrmContractWayBillBatchEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1057, 520);
            this.Controls.Add(this.panelControl2);
            this.KeyPreview = true;
            this.Name = "FrmContractWayBillBatchEntry";
            this.Text = "运单批量录入";
            this.Load += new System.EventHandler(this.FrmWayBillBatchEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_BillBatch4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BillBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Bill_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_TBCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_SendDress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_des)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_GoodsTYpe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qq_fasyTYpe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qq_piece)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Settement_weight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_FeeWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Freifht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_topayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_PayMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_emp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_backCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_dispFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_indentrue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Cus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_Messa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_cbdispmode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_volume_weight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qp_goodsname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_customsprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_customs_value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_otherFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_freghttype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_goodspaymenttype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_markerman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_paytype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_fastTYpe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Contorl)).EndInit();
            this.gc_Contorl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectadree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Sendman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Maker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_Cus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_des.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.select_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hideText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qq_SendPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qq_DispPhone)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
