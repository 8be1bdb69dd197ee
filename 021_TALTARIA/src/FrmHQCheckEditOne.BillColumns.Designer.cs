namespace TALTARIA
{
    partial class FrmHQCheckEditOne
    {
        private void InitializeComponentPart3()
        {
            this.rep_BL_CALC2.Name = "rep_BL_CALC2";
            this.rep_BL_CALC2.ValueChecked = ((object)(1D));
            this.rep_BL_CALC2.ValueUnchecked = ((object)(0D));

            this.gridBand30.Columns.Add(this.BL_LOCK);
            this.gridBand30.Name = "gridBand30";
            this.gridBand30.VisibleIndex = 4;
            this.gridBand30.Width = 75;
            this.BL_LOCK.Caption = "锁账标识";
            this.BL_LOCK.ColumnEdit = this.repositoryItemCheckEdit25;
            this.BL_LOCK.FieldName = "BL_LOCK";
            this.BL_LOCK.Name = "BL_LOCK";
            this.BL_LOCK.Visible = true;

            this.repositoryItemCheckEdit25.AutoHeight = false;
            this.repositoryItemCheckEdit25.Caption = "Check";
            this.repositoryItemCheckEdit25.Name = "repositoryItemCheckEdit25";
            this.repositoryItemCheckEdit25.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit25.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit25.ValueUnchecked = ((object)(0D));

            this.gridBand17.Columns.Add(this.SEND_SITE);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 5;
            this.gridBand17.Width = 114;
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.ColumnEdit = this.rep_SEND_SITE;
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.Width = 114;

            this.rep_SEND_SITE.AutoHeight = false;
            this.rep_SEND_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_SITE.Name = "rep_SEND_SITE";
            this.rep_SEND_SITE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_SEND_SITE_ButtonClick);
            this.rep_SEND_SITE.Validating += new System.ComponentModel.CancelEventHandler(this.rep_SEND_SITE_Validating);

            this.gridBand10.Columns.Add(this.SCAN_SITE_SEND);
            this.gridBand10.Columns.Add(this.SEND_FINANCE_CENTER);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 6;
            this.gridBand10.Width = 202;

            this.SCAN_SITE_SEND.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_SITE_SEND.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_SITE_SEND.Caption = "寄件分拨中心";
            this.SCAN_SITE_SEND.FieldName = "SCAN_SITE_SEND";
            this.SCAN_SITE_SEND.Name = "SCAN_SITE_SEND";
            this.SCAN_SITE_SEND.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE_SEND.Visible = true;
            this.SCAN_SITE_SEND.Width = 94;

            this.SEND_FINANCE_CENTER.Caption = "寄件中心";
            this.SEND_FINANCE_CENTER.ColumnEdit = this.rep_SEND_FINANCE_CENTER;
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Visible = true;
            this.SEND_FINANCE_CENTER.Width = 108;

            this.rep_SEND_FINANCE_CENTER.AutoHeight = false;
            this.rep_SEND_FINANCE_CENTER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_FINANCE_CENTER.Name = "rep_SEND_FINANCE_CENTER";

            this.gridBand2.Columns.Add(this.DISPATCH_SITE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 7;
            this.gridBand2.Width = 115;

            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.ColumnEdit = this.rep_DISPATCH_SITE;
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.Width = 115;
            this.rep_DISPATCH_SITE.AutoHeight = false;
            this.rep_DISPATCH_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DISPATCH_SITE.Name = "rep_DISPATCH_SITE";
            this.rep_DISPATCH_SITE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_DISPATCH_SITE_ButtonClick);
            this.rep_DISPATCH_SITE.Validating += new System.ComponentModel.CancelEventHandler(this.rep_DISPATCH_SITE_Validating);

            this.gridBand11.Columns.Add(this.SCAN_SITE_DISP);
            this.gridBand11.Columns.Add(this.DISPATCH_FINANCE_CENTER);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 8;
            this.gridBand11.Width = 218;

            this.SCAN_SITE_DISP.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_SITE_DISP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_SITE_DISP.Caption = "派件分拨中心";
            this.SCAN_SITE_DISP.FieldName = "SCAN_SITE_DISP";
            this.SCAN_SITE_DISP.Name = "SCAN_SITE_DISP";
            this.SCAN_SITE_DISP.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE_DISP.Visible = true;
            this.SCAN_SITE_DISP.Width = 90;

            this.DISPATCH_FINANCE_CENTER.Caption = "派件中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            this.DISPATCH_FINANCE_CENTER.Width = 128;

            this.BillBand.AppearanceHeader.Options.UseTextOptions = true;
            this.BillBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BillBand.Caption = "运单信息";
            this.BillBand.Columns.Add(this.DESTINATION);
            this.BillBand.Columns.Add(this.PIECE_NUMBER);
            this.BillBand.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.BillBand.Columns.Add(this.CLASS);
            this.BillBand.Columns.Add(this.GOODS_TYPE);
            this.BillBand.Columns.Add(this.DISPATCH_MODE);
            this.BillBand.Columns.Add(this.TOPAYMENT);
            this.BillBand.Columns.Add(this.BL_OVER_WEIGHT);
            this.BillBand.Columns.Add(this.OVER_WEIGHT_PIECE);
            this.BillBand.Columns.Add(this.BL_OVER_LONG);
            this.BillBand.Columns.Add(this.BL_UPSTAIRS_FEE);
            this.BillBand.Columns.Add(this.BL_RETURN_BILL);
            this.BillBand.Columns.Add(this.GOODS_PAYMENT);
            this.BillBand.Name = "BillBand";
            this.BillBand.VisibleIndex = 9;
            this.BillBand.Width = 850;

            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.ColumnEdit = this.rep_DESTINATION;
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.Width = 100;
            this.rep_DESTINATION.AutoHeight = false;
            this.rep_DESTINATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DESTINATION.Name = "rep_DESTINATION";
            this.rep_DESTINATION.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_DESTINATION_ButtonClick);
            this.rep_DESTINATION.Validating += new System.ComponentModel.CancelEventHandler(this.rep_DESTINATION_Validating);

            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.ColumnEdit = this.rep_PIECE_NUMBER;
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "{0}")});
            this.PIECE_NUMBER.Visible = true;
            this.rep_PIECE_NUMBER.AutoHeight = false;
            this.rep_PIECE_NUMBER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PIECE_NUMBER.Name = "rep_PIECE_NUMBER";

            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.ColumnEdit = this.rep_SETTLEMENT_WEIGHT;
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.rep_SETTLEMENT_WEIGHT.AutoHeight = false;
            this.rep_SETTLEMENT_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SETTLEMENT_WEIGHT.Name = "rep_SETTLEMENT_WEIGHT";

            this.CLASS.Caption = "快件类型";
            this.CLASS.ColumnEdit = this.rep_SOON_PIECE_TYPE;
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            this.rep_SOON_PIECE_TYPE.AutoHeight = false;
            this.rep_SOON_PIECE_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SOON_PIECE_TYPE.Name = "rep_SOON_PIECE_TYPE";

            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.ColumnEdit = this.rep_GOODS_TYPE;
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.rep_GOODS_TYPE.AutoHeight = false;
            this.rep_GOODS_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_TYPE.Name = "rep_GOODS_TYPE";

            this.DISPATCH_MODE.Caption = "派送方式";
            this.DISPATCH_MODE.ColumnEdit = this.rep_DISPATCH_MODE;
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.Visible = true;
            this.rep_DISPATCH_MODE.AutoHeight = false;
            this.rep_DISPATCH_MODE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DISPATCH_MODE.Name = "rep_DISPATCH_MODE";

            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.ColumnEdit = this.rep_TOPAYMENT;
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "{0}")});
            this.TOPAYMENT.Visible = true;
            this.rep_TOPAYMENT.AutoHeight = false;
            this.rep_TOPAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_TOPAYMENT.Name = "rep_TOPAYMENT";

            this.BL_OVER_WEIGHT.Caption = "超重标识";
            this.BL_OVER_WEIGHT.ColumnEdit = this.repositoryItemCheckEdit18;
            this.BL_OVER_WEIGHT.FieldName = "BL_OVER_WEIGHT";
            this.BL_OVER_WEIGHT.Name = "BL_OVER_WEIGHT";
            this.BL_OVER_WEIGHT.Visible = true;
            this.repositoryItemCheckEdit18.AutoHeight = false;
            this.repositoryItemCheckEdit18.Caption = "Check";
            this.repositoryItemCheckEdit18.Name = "repositoryItemCheckEdit18";
            this.repositoryItemCheckEdit18.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit18.ValueUnchecked = ((object)(0D));

            this.OVER_WEIGHT_PIECE.Caption = "超重件数";
            this.OVER_WEIGHT_PIECE.FieldName = "OVER_WEIGHT_PIECE";
            this.OVER_WEIGHT_PIECE.Name = "OVER_WEIGHT_PIECE";
            this.OVER_WEIGHT_PIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.OVER_WEIGHT_PIECE.Visible = true;

            this.BL_OVER_LONG.Caption = "超长标识";
            this.BL_OVER_LONG.ColumnEdit = this.repositoryItemCheckEdit19;
            this.BL_OVER_LONG.FieldName = "BL_OVER_LONG";
            this.BL_OVER_LONG.Name = "BL_OVER_LONG";
            this.BL_OVER_LONG.Visible = true;
            this.repositoryItemCheckEdit19.AutoHeight = false;
            this.repositoryItemCheckEdit19.Caption = "Check";
            this.repositoryItemCheckEdit19.Name = "repositoryItemCheckEdit19";
            this.repositoryItemCheckEdit19.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit19.ValueUnchecked = ((object)(0D));

            this.BL_UPSTAIRS_FEE.Caption = "上楼费标识";
            this.BL_UPSTAIRS_FEE.ColumnEdit = this.repositoryItemCheckEdit24;
            this.BL_UPSTAIRS_FEE.FieldName = "BL_UPSTAIRS_FEE";
            this.BL_UPSTAIRS_FEE.Name = "BL_UPSTAIRS_FEE";
            this.BL_UPSTAIRS_FEE.Visible = true;
            this.repositoryItemCheckEdit24.AutoHeight = false;
            this.repositoryItemCheckEdit24.Caption = "Check";
            this.repositoryItemCheckEdit24.Name = "repositoryItemCheckEdit24";
            this.repositoryItemCheckEdit24.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit24.ValueUnchecked = ((object)(0D));

            this.BL_RETURN_BILL.Caption = "签回单标识";
            this.BL_RETURN_BILL.ColumnEdit = this.repositoryItemCheckEdit20;
            this.BL_RETURN_BILL.FieldName = "BL_RETURN_BILL";
            this.BL_RETURN_BILL.Name = "BL_RETURN_BILL";
            this.BL_RETURN_BILL.Visible = true;
            this.repositoryItemCheckEdit20.AutoHeight = false;
            this.repositoryItemCheckEdit20.Caption = "Check";
            this.repositoryItemCheckEdit20.Name = "repositoryItemCheckEdit20";
            this.repositoryItemCheckEdit20.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit20.ValueUnchecked = ((object)(0D));

            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.ColumnEdit = this.rep_GOODS_PAYMENT;
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "{0}")});

            this.rep_GOODS_PAYMENT.AutoHeight = false;
            this.rep_GOODS_PAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_PAYMENT.Name = "rep_GOODS_PAYMENT";

            this.gridBand4.Caption = "寄件账单";
            this.gridBand4.Columns.Add(this.JFJF_ZB_S);
            this.gridBand4.Columns.Add(this.REC_TRANSFER_FEE);
            this.gridBand4.Columns.Add(this.REC_DISPATCH_FEE);
            this.gridBand4.Columns.Add(this.TRUNK_LINE_FEE);
            this.gridBand4.Columns.Add(this.REC_OVERWEIGHT_FEE);
            this.gridBand4.Columns.Add(this.REC_OVERLENGTH_FEE);
            this.gridBand4.Columns.Add(this.UPSTAIRS_REC_FEE);
            this.gridBand4.Columns.Add(this.REC_SIGNRECEIPT_FEE);
            this.gridBand4.Columns.Add(this.INSURANCE_FEE);
            this.gridBand4.Columns.Add(this.BIG_GOODS_FEE);
            this.gridBand4.Columns.Add(this.REC_TOPAYMENT_CHARGE);
            this.gridBand4.Columns.Add(this.REC_OPTATION_FEE);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 10;
            this.gridBand4.Width = 1182;

            this.JFJF_ZB_S.Caption = "总部寄件附加费";
            this.JFJF_ZB_S.FieldName = "JFJF_ZB_S";
            this.JFJF_ZB_S.Name = "JFJF_ZB_S";
            this.JFJF_ZB_S.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JFJF_ZB_S", "{0}")});
            this.JFJF_ZB_S.Visible = true;
            this.JFJF_ZB_S.Width = 93;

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
            this.REC_TRANSFER_FEE.Width = 96;

            this.REC_DISPATCH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_DISPATCH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_DISPATCH_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_DISPATCH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_DISPATCH_FEE.Caption = "总部收派费";
            this.REC_DISPATCH_FEE.FieldName = "REC_DISPATCH_FEE";
            this.REC_DISPATCH_FEE.Name = "REC_DISPATCH_FEE";
            this.REC_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_DISPATCH_FEE.Visible = true;
            this.REC_DISPATCH_FEE.Width = 78;

            this.TRUNK_LINE_FEE.Caption = "总部收干线费";
            this.TRUNK_LINE_FEE.FieldName = "TRUNK_LINE_FEE";
            this.TRUNK_LINE_FEE.Name = "TRUNK_LINE_FEE";
            this.TRUNK_LINE_FEE.Visible = true;
            this.TRUNK_LINE_FEE.Width = 113;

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
            this.REC_OVERWEIGHT_FEE.Width = 109;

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
            this.REC_OVERLENGTH_FEE.Width = 106;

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
            this.UPSTAIRS_REC_FEE.Width = 106;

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
            this.REC_SIGNRECEIPT_FEE.Width = 105;

            this.INSURANCE_FEE.Caption = "保险费";
            this.INSURANCE_FEE.FieldName = "INSURANCE_FEE";
            this.INSURANCE_FEE.Name = "INSURANCE_FEE";
            this.INSURANCE_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.INSURANCE_FEE.Visible = true;
            this.INSURANCE_FEE.Width = 81;

            this.BIG_GOODS_FEE.Caption = "管理费";
            this.BIG_GOODS_FEE.FieldName = "BIG_GOODS_FEE";
            this.BIG_GOODS_FEE.Name = "BIG_GOODS_FEE";
            this.BIG_GOODS_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.BIG_GOODS_FEE.Visible = true;
            this.BIG_GOODS_FEE.Width = 72;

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
            this.REC_TOPAYMENT_CHARGE.Width = 137;

            this.REC_OPTATION_FEE.Caption = "总部收操作费";
            this.REC_OPTATION_FEE.FieldName = "REC_OPTATION_FEE";
            this.REC_OPTATION_FEE.Name = "REC_OPTATION_FEE";
            this.REC_OPTATION_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_OPTATION_FEE", "{0}")});
            this.REC_OPTATION_FEE.Visible = true;
            this.REC_OPTATION_FEE.Width = 86;

            this.gridBand7.Caption = "派件账单";

            this.gridBand7.Columns.Add(this.PAY_TRANSFER_FEE);
            this.gridBand7.Columns.Add(this.PAY_CAR_FEE);
            this.gridBand7.Columns.Add(this.PFJF_ZB_S);
            this.gridBand7.Columns.Add(this.PAY_DISPATCH_FEE);
            this.gridBand7.Columns.Add(this.PAY_OVERWEIGHT_FEE);
            this.gridBand7.Columns.Add(this.PAY_OVERLENGTH_FEE);
            this.gridBand7.Columns.Add(this.PAY_SIGNRECEIPT_FEE);
            this.gridBand7.Columns.Add(this.UPSTAIRS_PAY_FEE);
            this.gridBand7.Columns.Add(this.PAY_TOPAYMENT_CHARGE);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 11;
            this.gridBand7.Width = 1024;

            this.PAY_TRANSFER_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_TRANSFER_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_TRANSFER_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_TRANSFER_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_TRANSFER_FEE.Caption = "总部付中转费";
            this.PAY_TRANSFER_FEE.FieldName = "PAY_TRANSFER_FEE";
            this.PAY_TRANSFER_FEE.Name = "PAY_TRANSFER_FEE";
            this.PAY_TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_TRANSFER_FEE.Visible = true;
            this.PAY_TRANSFER_FEE.Width = 99;

            this.PAY_CAR_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_CAR_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_CAR_FEE.Caption = "总部付转运费";
            this.PAY_CAR_FEE.FieldName = "PAY_CAR_FEE";
            this.PAY_CAR_FEE.Name = "PAY_CAR_FEE";
            this.PAY_CAR_FEE.Visible = true;
            this.PAY_CAR_FEE.Width = 86;

            this.PFJF_ZB_S.Caption = "总部派件附加费";
            this.PFJF_ZB_S.FieldName = "PFJF_ZB_S";
            this.PFJF_ZB_S.Name = "PFJF_ZB_S";
            this.PFJF_ZB_S.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PFJF_ZB_S", "{0}")});
            this.PFJF_ZB_S.Visible = true;
            this.PFJF_ZB_S.Width = 107;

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
            this.PAY_DISPATCH_FEE.Width = 135;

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


            this.gridBand8.Caption = "扫描信息";
            this.gridBand8.Columns.Add(this.PRE_STATION);
            this.gridBand8.Columns.Add(this.PRE_FINANCE_CENTER);
            this.gridBand8.Columns.Add(this.NEXT_STATION);
            this.gridBand8.Columns.Add(this.NEXT_FINANCE_CENTER);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 12;
            this.gridBand8.Width = 479;

            this.PRE_STATION.Caption = "上一站";
            this.PRE_STATION.FieldName = "PRE_STATION";
            this.PRE_STATION.Name = "PRE_STATION";
            this.PRE_STATION.Visible = true;
            this.PRE_STATION.Width = 130;

            this.PRE_FINANCE_CENTER.Caption = "上一中心";
            this.PRE_FINANCE_CENTER.FieldName = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Name = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Visible = true;
            this.PRE_FINANCE_CENTER.Width = 119;

            this.NEXT_STATION.Caption = "下一站";
            this.NEXT_STATION.ColumnEdit = this.rep_NEXT_STATION;
            this.NEXT_STATION.FieldName = "NEXT_STATION";
            this.NEXT_STATION.Name = "NEXT_STATION";
            this.NEXT_STATION.Visible = true;
            this.NEXT_STATION.Width = 121;
            this.rep_NEXT_STATION.AutoHeight = false;
            this.rep_NEXT_STATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_NEXT_STATION.Name = "rep_NEXT_STATION";
            this.rep_NEXT_STATION.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_NEXT_STATION_ButtonClick);
            this.rep_NEXT_STATION.Validating += new System.ComponentModel.CancelEventHandler(this.rep_NEXT_STATION_Validating);

            this.NEXT_FINANCE_CENTER.Caption = "下一中心";
            this.NEXT_FINANCE_CENTER.FieldName = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.Name = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.Visible = true;
            this.NEXT_FINANCE_CENTER.Width = 109;

            this.gridBand15.Caption = "签收信息";
            this.gridBand15.Columns.Add(this.bandedGridColumn1);
            this.gridBand15.Columns.Add(this.bandedGridColumn2);
            this.gridBand15.Columns.Add(this.SIGN_SITE);
            this.gridBand15.Columns.Add(this.bandedGridColumn3);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 13;
            this.gridBand15.Width = 340;

            this.bandedGridColumn1.Caption = "签收";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 79;

            this.bandedGridColumn2.Caption = "签收时间";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;

            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";

        }
    }
}
