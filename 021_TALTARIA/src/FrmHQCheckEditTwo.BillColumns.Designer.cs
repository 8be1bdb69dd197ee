namespace TALTARIA
{
    partial class FrmHQCheckEditTwo
    {
        private void InitializeComponentPart3()
        {
            // 
            // band3
            // 
            this.band3.Columns.Add(SCAN_SITE_SEND);
            this.band3.Columns.Add(SEND_FINANCE_CENTER);
            this.band3.Columns.Add(DISPATCH_SITE);
            this.band3.Columns.Add(SCAN_SITE_DISP);
            this.band3.Columns.Add(DISPATCH_FINANCE_CENTER);
            this.band3.Columns.Add(DESTINATION);
            this.band3.Columns.Add(PIECE_NUMBER);
            this.band3.Columns.Add(SETTLEMENT_WEIGHT);
            this.band3.Columns.Add(CLASS);
            this.band3.Columns.Add(GOODS_TYPE);
            this.band3.Columns.Add(DISPATCH_MODE);
            this.band3.Columns.Add(TOPAYMENT);
            this.band3.Columns.Add(BL_OVER_WEIGHT);
            this.band3.Columns.Add(OVER_WEIGHT_PIECE);
            this.band3.Columns.Add(BL_OVER_LONG);
            this.band3.Columns.Add(BL_UPSTAIRS_FEE);
            this.band3.Columns.Add(BL_RETURN_BILL);
            this.band3.Columns.Add(GOODS_PAYMENT);
            this.band3.Columns.Add(JFJF_ZB_S);
            this.band3.Columns.Add(REC_TRANSFER_FEE);
            this.band3.Columns.Add(REC_CAR_FEE);
            this.band3.Columns.Add(REC_DISPATCH_FEE);
            this.band3.Columns.Add(REC_OVERWEIGHT_FEE);
            this.band3.Columns.Add(REC_OVERLENGTH_FEE);
            this.band3.Columns.Add(UPSTAIRS_REC_FEE);
            this.band3.Columns.Add(REC_SIGNRECEIPT_FEE);
            this.band3.Columns.Add(INSURANCE_FEE);
            this.band3.Columns.Add(BIG_GOODS_FEE);
            this.band3.Columns.Add(REC_TOPAYMENT_CHARGE);
            this.band3.Columns.Add(PAY_TRANSFER_FEE);
            this.band3.Columns.Add(PAY_CAR_FEE);
            this.band3.Columns.Add(PFJF_ZB_S);
            this.band3.Columns.Add(PAY_DISPATCH_FEE);
            this.band3.Columns.Add(PAY_OVERWEIGHT_FEE);
            this.band3.Columns.Add(PAY_OVERLENGTH_FEE);
            this.band3.Columns.Add(UPSTAIRS_PAY_FEE);
            this.band3.Columns.Add(PAY_SIGNRECEIPT_FEE);
            this.band3.Columns.Add(PAY_TOPAYMENT_CHARGE);
            this.band3.Columns.Add(PRE_STATION);
            this.band3.Columns.Add(PRE_FINANCE_CENTER);
            this.band3.Columns.Add(NEXT_STATION);
            this.band3.Columns.Add(NEXT_FINANCE_CENTER);
            this.band3.Columns.Add(bandedGridColumn1);
            this.band3.Columns.Add(bandedGridColumn2);
            this.band3.Columns.Add(SIGN_SITE);
            this.band3.Columns.Add(bandedGridColumn3);
            this.band3.Columns.Add(MODIFIER);
            this.band3.Columns.Add(MODIFY_SITE);
            this.band3.Columns.Add(MODIFY_DATE);
            this.band3.Columns.Add(REMARK);
            this.band3.Columns.Add(CHECKONE_MAN);
            this.band3.Columns.Add(CHECKONE_DATE);
            this.band3.Columns.Add(CHECKTWO_MAN);
            this.band3.Columns.Add(CHECKTWO_DATE);
            this.band3.Columns.Add(CHECKALL_MAN);
            this.band3.Columns.Add(CHECKALL_DATE);
            this.band3.Columns.Add(MODIFIER_CODE);
            this.band3.Name = "band3";
            this.band3.VisibleIndex = 4;
            this.band3.Width = 4806;
            // 
            // SCAN_SITE_SEND
            // 
            this.SCAN_SITE_SEND.Visible = true;
            this.SCAN_SITE_SEND.Width = 86;
            // 
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.Caption = "寄件中心";
            this.SEND_FINANCE_CENTER.ColumnEdit = this.rep_SEND_FINANCE_CENTER;
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Visible = true;
            this.SEND_FINANCE_CENTER.Width = 108;
            // 
            // rep_SEND_FINANCE_CENTER
            // 
            this.rep_SEND_FINANCE_CENTER.AutoHeight = false;
            this.rep_SEND_FINANCE_CENTER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_FINANCE_CENTER.Name = "rep_SEND_FINANCE_CENTER";
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.ColumnEdit = this.rep_DISPATCH_SITE;
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.Width = 100;
            // 
            // rep_DISPATCH_SITE
            // 
            this.rep_DISPATCH_SITE.AutoHeight = false;
            this.rep_DISPATCH_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DISPATCH_SITE.Name = "rep_DISPATCH_SITE";
            this.rep_DISPATCH_SITE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_DISPATCH_SITE_ButtonClick);
            this.rep_DISPATCH_SITE.Validating += new System.ComponentModel.CancelEventHandler(this.rep_DISPATCH_SITE_Validating);
            // 
            // SCAN_SITE_DISP
            // 
            this.SCAN_SITE_DISP.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_SITE_DISP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_SITE_DISP.Caption = "派件分拨中心";
            this.SCAN_SITE_DISP.FieldName = "SCAN_SITE_DISP";
            this.SCAN_SITE_DISP.Name = "SCAN_SITE_DISP";
            this.SCAN_SITE_DISP.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE_DISP.Visible = true;
            this.SCAN_SITE_DISP.Width = 102;
            // 
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "派件中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            this.DISPATCH_FINANCE_CENTER.Width = 128;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.ColumnEdit = this.rep_DESTINATION;
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.Width = 100;
            // 
            // rep_DESTINATION
            // 
            this.rep_DESTINATION.AutoHeight = false;
            this.rep_DESTINATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DESTINATION.Name = "rep_DESTINATION";
            this.rep_DESTINATION.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_DESTINATION_ButtonClick);
            this.rep_DESTINATION.Validating += new System.ComponentModel.CancelEventHandler(this.rep_DESTINATION_Validating);
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.ColumnEdit = this.rep_PIECE_NUMBER;
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "{0}")});
            this.PIECE_NUMBER.Visible = true;
            // 
            // rep_PIECE_NUMBER
            // 
            this.rep_PIECE_NUMBER.AutoHeight = false;
            this.rep_PIECE_NUMBER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PIECE_NUMBER.Name = "rep_PIECE_NUMBER";
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.ColumnEdit = this.rep_SETTLEMENT_WEIGHT;
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            // 
            // rep_SETTLEMENT_WEIGHT
            // 
            this.rep_SETTLEMENT_WEIGHT.AutoHeight = false;
            this.rep_SETTLEMENT_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SETTLEMENT_WEIGHT.Name = "rep_SETTLEMENT_WEIGHT";
            // 
            // CLASS
            // 
            this.CLASS.Caption = "快件类型";
            this.CLASS.ColumnEdit = this.rep_SOON_PIECE_TYPE;
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            // 
            // rep_SOON_PIECE_TYPE
            // 
            this.rep_SOON_PIECE_TYPE.AutoHeight = false;
            this.rep_SOON_PIECE_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SOON_PIECE_TYPE.Name = "rep_SOON_PIECE_TYPE";
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.ColumnEdit = this.rep_GOODS_TYPE;
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            // 
            // rep_GOODS_TYPE
            // 
            this.rep_GOODS_TYPE.AutoHeight = false;
            this.rep_GOODS_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_TYPE.Name = "rep_GOODS_TYPE";
            // 
            // DISPATCH_MODE
            // 
            this.DISPATCH_MODE.Caption = "派送方式";
            this.DISPATCH_MODE.ColumnEdit = this.rep_DISPATCH_MODE;
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.Visible = true;
            // 
            // rep_DISPATCH_MODE
            // 
            this.rep_DISPATCH_MODE.AutoHeight = false;
            this.rep_DISPATCH_MODE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DISPATCH_MODE.Name = "rep_DISPATCH_MODE";
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.ColumnEdit = this.rep_TOPAYMENT;
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "{0}")});
            this.TOPAYMENT.Visible = true;
            // 
            // rep_TOPAYMENT
            // 
            this.rep_TOPAYMENT.AutoHeight = false;
            this.rep_TOPAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_TOPAYMENT.Name = "rep_TOPAYMENT";
            // 
            // BL_OVER_WEIGHT
            // 
            this.BL_OVER_WEIGHT.Caption = "超重标识";
            this.BL_OVER_WEIGHT.ColumnEdit = this.repositoryItemCheckEdit18;
            this.BL_OVER_WEIGHT.FieldName = "BL_OVER_WEIGHT";
            this.BL_OVER_WEIGHT.Name = "BL_OVER_WEIGHT";
            this.BL_OVER_WEIGHT.Visible = true;
            // 
            // repositoryItemCheckEdit18
            // 
            this.repositoryItemCheckEdit18.AutoHeight = false;
            this.repositoryItemCheckEdit18.Caption = "Check";
            this.repositoryItemCheckEdit18.Name = "repositoryItemCheckEdit18";
            this.repositoryItemCheckEdit18.ValueChecked = ((object)(1d));
            this.repositoryItemCheckEdit18.ValueUnchecked = ((object)(0d));
            // 
            // OVER_WEIGHT_PIECE
            // 
            this.OVER_WEIGHT_PIECE.Caption = "超重件数";
            this.OVER_WEIGHT_PIECE.FieldName = "OVER_WEIGHT_PIECE";
            this.OVER_WEIGHT_PIECE.Name = "OVER_WEIGHT_PIECE";
            this.OVER_WEIGHT_PIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.OVER_WEIGHT_PIECE.Visible = true;
            // 
            // BL_OVER_LONG
            // 
            this.BL_OVER_LONG.Caption = "超长标识";
            this.BL_OVER_LONG.ColumnEdit = this.repositoryItemCheckEdit19;
            this.BL_OVER_LONG.FieldName = "BL_OVER_LONG";
            this.BL_OVER_LONG.Name = "BL_OVER_LONG";
            this.BL_OVER_LONG.Visible = true;
            // 
            // repositoryItemCheckEdit19
            // 
            this.repositoryItemCheckEdit19.AutoHeight = false;
            this.repositoryItemCheckEdit19.Caption = "Check";
            this.repositoryItemCheckEdit19.Name = "repositoryItemCheckEdit19";
            this.repositoryItemCheckEdit19.ValueChecked = ((object)(1d));
            this.repositoryItemCheckEdit19.ValueUnchecked = ((object)(0d));
            // 
            // BL_UPSTAIRS_FEE
            // 
            this.BL_UPSTAIRS_FEE.Caption = "上楼费标识";
            this.BL_UPSTAIRS_FEE.ColumnEdit = this.repositoryItemCheckEdit24;
            this.BL_UPSTAIRS_FEE.FieldName = "BL_UPSTAIRS_FEE";
            this.BL_UPSTAIRS_FEE.Name = "BL_UPSTAIRS_FEE";
            this.BL_UPSTAIRS_FEE.Visible = true;
            // 
            // repositoryItemCheckEdit24
            // 
            this.repositoryItemCheckEdit24.AutoHeight = false;
            this.repositoryItemCheckEdit24.Caption = "Check";
            this.repositoryItemCheckEdit24.Name = "repositoryItemCheckEdit24";
            this.repositoryItemCheckEdit24.ValueChecked = ((object)(1d));
            this.repositoryItemCheckEdit24.ValueUnchecked = ((object)(0d));
            // 
            // BL_RETURN_BILL
            // 
            this.BL_RETURN_BILL.Caption = "签回单标识";
            this.BL_RETURN_BILL.ColumnEdit = this.repositoryItemCheckEdit20;
            this.BL_RETURN_BILL.FieldName = "BL_RETURN_BILL";
            this.BL_RETURN_BILL.Name = "BL_RETURN_BILL";
            this.BL_RETURN_BILL.Visible = true;
            // 
            // repositoryItemCheckEdit20
            // 
            this.repositoryItemCheckEdit20.AutoHeight = false;
            this.repositoryItemCheckEdit20.Caption = "Check";
            this.repositoryItemCheckEdit20.Name = "repositoryItemCheckEdit20";
            this.repositoryItemCheckEdit20.ValueChecked = ((object)(1d));
            this.repositoryItemCheckEdit20.ValueUnchecked = ((object)(0d));
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.ColumnEdit = this.rep_GOODS_PAYMENT;
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "{0}")});
            // 
            // rep_GOODS_PAYMENT
            // 
            this.rep_GOODS_PAYMENT.AutoHeight = false;
            this.rep_GOODS_PAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_PAYMENT.Name = "rep_GOODS_PAYMENT";
            // 
            // JFJF_ZB_S
            // 
            this.JFJF_ZB_S.Caption = "总部寄件附加费";
            this.JFJF_ZB_S.FieldName = "JFJF_ZB_S";
            this.JFJF_ZB_S.Name = "JFJF_ZB_S";
            this.JFJF_ZB_S.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JFJF_ZB_S", "{0}")});
            this.JFJF_ZB_S.Visible = true;
            this.JFJF_ZB_S.Width = 95;
            // 
            // REC_TRANSFER_FEE
            // 
            this.REC_TRANSFER_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_TRANSFER_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_TRANSFER_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_TRANSFER_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_TRANSFER_FEE.Caption = "总部收中转费";
            this.REC_TRANSFER_FEE.FieldName = "REC_TRANSFER_FEE";
            this.REC_TRANSFER_FEE.Name = "REC_TRANSFER_FEE";
            this.REC_TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_TRANSFER_FEE.Visible = true;
            this.REC_TRANSFER_FEE.Width = 90;
            // 
            // REC_CAR_FEE
            // 
            this.REC_CAR_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_CAR_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_CAR_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_CAR_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_CAR_FEE.Caption = "总部收转运费";
            this.REC_CAR_FEE.FieldName = "CAR_FEE";
            this.REC_CAR_FEE.Name = "REC_CAR_FEE";
            this.REC_CAR_FEE.Width = 97;
            // 
            // REC_DISPATCH_FEE
            // 
            this.REC_DISPATCH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_DISPATCH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_DISPATCH_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_DISPATCH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_DISPATCH_FEE.Caption = "总部收派费";
            this.REC_DISPATCH_FEE.FieldName = "REC_DISPATCH_FEE";
            this.REC_DISPATCH_FEE.Name = "REC_DISPATCH_FEE";
            this.REC_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_DISPATCH_FEE.Width = 78;
            // 
            // REC_OVERWEIGHT_FEE
            // 
            this.REC_OVERWEIGHT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_OVERWEIGHT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_OVERWEIGHT_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_OVERWEIGHT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_OVERWEIGHT_FEE.Caption = "总部收超重费";
            this.REC_OVERWEIGHT_FEE.FieldName = "REC_OVERWEIGHT_FEE";
            this.REC_OVERWEIGHT_FEE.Name = "REC_OVERWEIGHT_FEE";
            this.REC_OVERWEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_OVERWEIGHT_FEE.Visible = true;
            this.REC_OVERWEIGHT_FEE.Width = 99;
            // 
            // REC_OVERLENGTH_FEE
            // 
            this.REC_OVERLENGTH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_OVERLENGTH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_OVERLENGTH_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_OVERLENGTH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_OVERLENGTH_FEE.Caption = "总部收超长费";
            this.REC_OVERLENGTH_FEE.FieldName = "REC_OVERLENGTH_FEE";
            this.REC_OVERLENGTH_FEE.Name = "REC_OVERLENGTH_FEE";
            this.REC_OVERLENGTH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_OVERLENGTH_FEE.Visible = true;
            this.REC_OVERLENGTH_FEE.Width = 97;
            // 
            // UPSTAIRS_REC_FEE
            // 
            this.UPSTAIRS_REC_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.UPSTAIRS_REC_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.UPSTAIRS_REC_FEE.AppearanceCell.Options.UseFont = true;
            this.UPSTAIRS_REC_FEE.AppearanceCell.Options.UseForeColor = true;
            this.UPSTAIRS_REC_FEE.Caption = "总部收上楼费";
            this.UPSTAIRS_REC_FEE.FieldName = "UPSTAIRS_REC_FEE";
            this.UPSTAIRS_REC_FEE.Name = "UPSTAIRS_REC_FEE";
            this.UPSTAIRS_REC_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.UPSTAIRS_REC_FEE.Visible = true;
            this.UPSTAIRS_REC_FEE.Width = 97;
            // 
            // REC_SIGNRECEIPT_FEE
            // 
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_SIGNRECEIPT_FEE.Caption = "总部收签回单费";
            this.REC_SIGNRECEIPT_FEE.FieldName = "REC_SIGNRECEIPT_FEE";
            this.REC_SIGNRECEIPT_FEE.Name = "REC_SIGNRECEIPT_FEE";
            this.REC_SIGNRECEIPT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_SIGNRECEIPT_FEE.Visible = true;
            this.REC_SIGNRECEIPT_FEE.Width = 96;
            // 
            // INSURANCE_FEE
            // 
            this.INSURANCE_FEE.Caption = "保险费";
            this.INSURANCE_FEE.FieldName = "INSURANCE_FEE";
            this.INSURANCE_FEE.Name = "INSURANCE_FEE";
            this.INSURANCE_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.INSURANCE_FEE.Visible = true;
            // 
            // BIG_GOODS_FEE
            // 
            this.BIG_GOODS_FEE.Caption = "管理费";
            this.BIG_GOODS_FEE.FieldName = "BIG_GOODS_FEE";
            this.BIG_GOODS_FEE.Name = "BIG_GOODS_FEE";
            this.BIG_GOODS_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.BIG_GOODS_FEE.Visible = true;
            this.BIG_GOODS_FEE.Width = 67;
            // 
            // REC_TOPAYMENT_CHARGE
            // 
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.Options.UseFont = true;
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.Options.UseForeColor = true;
            this.REC_TOPAYMENT_CHARGE.Caption = "总部收到付款手续费";
            this.REC_TOPAYMENT_CHARGE.FieldName = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Name = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_TOPAYMENT_CHARGE.Visible = true;
            this.REC_TOPAYMENT_CHARGE.Width = 126;
            // 
            // PAY_TRANSFER_FEE
            // 
            this.PAY_TRANSFER_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_TRANSFER_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_TRANSFER_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_TRANSFER_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_TRANSFER_FEE.Caption = "总部付中转费";
            this.PAY_TRANSFER_FEE.FieldName = "PAY_TRANSFER_FEE";
            this.PAY_TRANSFER_FEE.Name = "PAY_TRANSFER_FEE";
            this.PAY_TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_TRANSFER_FEE.Width = 99;
            // 
            // PAY_CAR_FEE
            // 
            this.PAY_CAR_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_CAR_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_CAR_FEE.Caption = "总部付转运费";
            this.PAY_CAR_FEE.FieldName = "PAY_CAR_FEE";
            this.PAY_CAR_FEE.Name = "PAY_CAR_FEE";
            this.PAY_CAR_FEE.Width = 86;
            // 
            // PFJF_ZB_S
            // 
            this.PFJF_ZB_S.Caption = "总部派件附加费";
            this.PFJF_ZB_S.FieldName = "PFJF_ZB_S";
            this.PFJF_ZB_S.Name = "PFJF_ZB_S";
            this.PFJF_ZB_S.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PFJF_ZB_S", "{0}")});
            this.PFJF_ZB_S.Visible = true;
            this.PFJF_ZB_S.Width = 114;
            // 
            // PAY_DISPATCH_FEE
            // 
            this.PAY_DISPATCH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_DISPATCH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_DISPATCH_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_DISPATCH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_DISPATCH_FEE.Caption = "总部付派费";
            this.PAY_DISPATCH_FEE.FieldName = "PAY_DISPATCH_FEE";
            this.PAY_DISPATCH_FEE.Name = "PAY_DISPATCH_FEE";
            this.PAY_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_DISPATCH_FEE.Visible = true;
            this.PAY_DISPATCH_FEE.Width = 138;
            // 
            // PAY_OVERWEIGHT_FEE
            // 
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_OVERWEIGHT_FEE.Caption = "总部付超重费";
            this.PAY_OVERWEIGHT_FEE.FieldName = "PAY_OVERWEIGHT_FEE";
            this.PAY_OVERWEIGHT_FEE.Name = "PAY_OVERWEIGHT_FEE";
            this.PAY_OVERWEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_OVERWEIGHT_FEE.Visible = true;
            this.PAY_OVERWEIGHT_FEE.Width = 137;
            // 
            // PAY_OVERLENGTH_FEE
            // 
            this.PAY_OVERLENGTH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_OVERLENGTH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_OVERLENGTH_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_OVERLENGTH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_OVERLENGTH_FEE.Caption = "总部付超长费";
            this.PAY_OVERLENGTH_FEE.FieldName = "PAY_OVERLENGTH_FEE";
            this.PAY_OVERLENGTH_FEE.Name = "PAY_OVERLENGTH_FEE";
            this.PAY_OVERLENGTH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_OVERLENGTH_FEE.Visible = true;
            this.PAY_OVERLENGTH_FEE.Width = 114;
            // 
            // UPSTAIRS_PAY_FEE
            // 
            this.UPSTAIRS_PAY_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.UPSTAIRS_PAY_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.UPSTAIRS_PAY_FEE.AppearanceCell.Options.UseFont = true;
            this.UPSTAIRS_PAY_FEE.AppearanceCell.Options.UseForeColor = true;
            this.UPSTAIRS_PAY_FEE.Caption = "总部付上楼费";
            this.UPSTAIRS_PAY_FEE.FieldName = "UPSTAIRS_PAY_FEE";
            this.UPSTAIRS_PAY_FEE.Name = "UPSTAIRS_PAY_FEE";
            this.UPSTAIRS_PAY_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.UPSTAIRS_PAY_FEE.Visible = true;
            this.UPSTAIRS_PAY_FEE.Width = 114;
            // 
            // PAY_SIGNRECEIPT_FEE
            // 
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_SIGNRECEIPT_FEE.Caption = "总部付签回单费";
            this.PAY_SIGNRECEIPT_FEE.FieldName = "PAY_SIGNRECEIPT_FEE";
            this.PAY_SIGNRECEIPT_FEE.Name = "PAY_SIGNRECEIPT_FEE";
            this.PAY_SIGNRECEIPT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_SIGNRECEIPT_FEE.Visible = true;
            this.PAY_SIGNRECEIPT_FEE.Width = 109;
            // 
            // PAY_TOPAYMENT_CHARGE
            // 
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.Options.UseFont = true;
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_TOPAYMENT_CHARGE.Caption = "总部付到付款手续费";
            this.PAY_TOPAYMENT_CHARGE.FieldName = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Name = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_TOPAYMENT_CHARGE.Visible = true;
            this.PAY_TOPAYMENT_CHARGE.Width = 123;
            // 
            // PRE_STATION
            // 
            this.PRE_STATION.Caption = "上一站";
            this.PRE_STATION.FieldName = "PRE_STATION";
            this.PRE_STATION.Name = "PRE_STATION";
            this.PRE_STATION.Visible = true;
            this.PRE_STATION.Width = 130;
            // 
            // PRE_FINANCE_CENTER
            // 
            this.PRE_FINANCE_CENTER.Caption = "上一中心";
            this.PRE_FINANCE_CENTER.FieldName = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Name = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Visible = true;
            this.PRE_FINANCE_CENTER.Width = 119;
            // 
            // NEXT_STATION
            // 
            this.NEXT_STATION.Caption = "下一站";
            this.NEXT_STATION.ColumnEdit = this.rep_NEXT_STATION;
            this.NEXT_STATION.FieldName = "NEXT_STATION";
            this.NEXT_STATION.Name = "NEXT_STATION";
            this.NEXT_STATION.Visible = true;
            this.NEXT_STATION.Width = 121;
            // 
            // rep_NEXT_STATION
            // 
            this.rep_NEXT_STATION.AutoHeight = false;
            this.rep_NEXT_STATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_NEXT_STATION.Name = "rep_NEXT_STATION";
            this.rep_NEXT_STATION.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_NEXT_STATION_ButtonClick);
            this.rep_NEXT_STATION.Validating += new System.ComponentModel.CancelEventHandler(this.rep_NEXT_STATION_Validating);
            // 
            // NEXT_FINANCE_CENTER
            // 
            this.NEXT_FINANCE_CENTER.Caption = "下一中心";
            this.NEXT_FINANCE_CENTER.FieldName = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.Name = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.Visible = true;
            this.NEXT_FINANCE_CENTER.Width = 109;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "签收";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 79;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "签收时间";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.Width = 104;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "签收财务中心";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 82;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.Visible = true;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.Visible = true;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.Width = 120;
            // 
            // CHECKONE_MAN
            // 
            this.CHECKONE_MAN.Caption = "初审人";
            this.CHECKONE_MAN.FieldName = "CHECKONE_MAN";
            this.CHECKONE_MAN.Name = "CHECKONE_MAN";
            this.CHECKONE_MAN.OptionsColumn.AllowEdit = false;
            this.CHECKONE_MAN.Visible = true;
            // 
            // CHECKONE_DATE
            // 
            this.CHECKONE_DATE.Caption = "初审时间";
            this.CHECKONE_DATE.FieldName = "CHECKONE_DATE";
            this.CHECKONE_DATE.Name = "CHECKONE_DATE";
            this.CHECKONE_DATE.OptionsColumn.AllowEdit = false;
            this.CHECKONE_DATE.Visible = true;
            // 
            // CHECKTWO_MAN
            // 
            this.CHECKTWO_MAN.Caption = "复审人";
            this.CHECKTWO_MAN.FieldName = "CHECKTWO_MAN";
            this.CHECKTWO_MAN.Name = "CHECKTWO_MAN";
            this.CHECKTWO_MAN.OptionsColumn.AllowEdit = false;
            this.CHECKTWO_MAN.Visible = true;
            this.CHECKTWO_MAN.Width = 57;
            // 
            // CHECKTWO_DATE
            // 
            this.CHECKTWO_DATE.Caption = "复审时间";
            this.CHECKTWO_DATE.FieldName = "CHECKTWO_DATE";
            this.CHECKTWO_DATE.Name = "CHECKTWO_DATE";
            this.CHECKTWO_DATE.OptionsColumn.AllowEdit = false;
            this.CHECKTWO_DATE.Visible = true;
            this.CHECKTWO_DATE.Width = 82;
            // 
            // CHECKALL_MAN
            // 
            this.CHECKALL_MAN.Caption = "总审人";
            this.CHECKALL_MAN.FieldName = "CHECKALL_MAN";
            this.CHECKALL_MAN.Name = "CHECKALL_MAN";
            this.CHECKALL_MAN.OptionsColumn.AllowEdit = false;
            this.CHECKALL_MAN.Visible = true;
            // 
            // CHECKALL_DATE
            // 
            this.CHECKALL_DATE.Caption = "总审时间";
            this.CHECKALL_DATE.FieldName = "CHECKALL_DATE";
            this.CHECKALL_DATE.Name = "CHECKALL_DATE";
            this.CHECKALL_DATE.OptionsColumn.AllowEdit = false;
            this.CHECKALL_DATE.Visible = true;
            // 
            // MODIFIER_CODE
            // 
            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            this.MODIFIER_CODE.Visible = true;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = ((object)(1d));
            this.repositoryItemCheckEdit4.ValueUnchecked = ((object)(0d));
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = ((object)(1d));
            this.repositoryItemCheckEdit5.ValueUnchecked = ((object)(0d));
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = ((object)(1d));
            this.repositoryItemCheckEdit6.ValueUnchecked = ((object)(0d));
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = ((object)(1d));
            this.repositoryItemCheckEdit7.ValueUnchecked = ((object)(0d));
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = ((object)(1d));
            this.repositoryItemCheckEdit8.ValueUnchecked = ((object)(0d));
        }
    }
}
