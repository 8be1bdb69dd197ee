namespace TALTARIA
{
    partial class FrmCheckEditTwo
    {
        private void InitializeComponentPart3()
        {
            // 
            // rep_CREATE_DATE
            // 
            this.rep_CREATE_DATE.DisplayFormat.FormatString = "G";
            this.rep_CREATE_DATE.EditFormat.FormatString = "G";
            this.rep_CREATE_DATE.Mask.EditMask = "G";
            this.rep_CREATE_DATE.Name = "rep_CREATE_DATE";
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.SCAN_SITE);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 2;
            this.gridBand13.Width = 131;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "账单中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.Width = 131;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.SCAN_SITE3);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 3;
            this.gridBand1.Width = 104;
            // 
            // SCAN_SITE3
            // 
            this.SCAN_SITE3.Caption = "寄件分拨中心";
            this.SCAN_SITE3.FieldName = "SCAN_SITE3";
            this.SCAN_SITE3.Name = "SCAN_SITE3";
            this.SCAN_SITE3.Visible = true;
            this.SCAN_SITE3.Width = 104;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.DESTINATION_CENTER);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 4;
            this.gridBand2.Width = 105;
            // 
            // DESTINATION_CENTER
            // 
            this.DESTINATION_CENTER.Caption = "派件分拨中心";
            this.DESTINATION_CENTER.FieldName = "DESTINATION_CENTER";
            this.DESTINATION_CENTER.Name = "DESTINATION_CENTER";
            this.DESTINATION_CENTER.Visible = true;
            this.DESTINATION_CENTER.Width = 105;
            // 
            // BillBand
            // 
            this.BillBand.AppearanceHeader.Options.UseTextOptions = true;
            this.BillBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BillBand.Caption = "运单信息";
            this.BillBand.Columns.Add(this.SEND_SITE);
            this.BillBand.Columns.Add(this.SEND_FINANCE_CENTER);
            this.BillBand.Columns.Add(this.DISPATCH_SITE);
            this.BillBand.Columns.Add(this.DISPATCH_FINANCE_CENTER);
            this.BillBand.Columns.Add(this.DESTINATION);
            this.BillBand.Columns.Add(this.SIGN_SITE);
            this.BillBand.Columns.Add(this.PIECE_NUMBER);
            this.BillBand.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.BillBand.Columns.Add(this.CLASS);
            this.BillBand.Columns.Add(this.GOODS_TYPE);
            this.BillBand.Columns.Add(this.DISPATCH_MODE);
            this.BillBand.Columns.Add(this.TOPAYMENT);
            this.BillBand.Columns.Add(this.BL_LOCK);
            this.BillBand.Columns.Add(this.BL_OVER_WEIGHT);
            this.BillBand.Columns.Add(this.OVER_WEIGHT_PIECE);
            this.BillBand.Columns.Add(this.BL_OVER_LONG);
            this.BillBand.Columns.Add(this.BL_UPSTAIRS_FEE);
            this.BillBand.Columns.Add(this.BL_RETURN_BILL);
            this.BillBand.Name = "BillBand";
            this.BillBand.VisibleIndex = 5;
            this.BillBand.Width = 1626;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.ColumnEdit = this.rep_SEND_SITE;
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.Width = 114;
            // 
            // rep_SEND_SITE
            // 
            this.rep_SEND_SITE.AutoHeight = false;
            this.rep_SEND_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_SITE.Name = "rep_SEND_SITE";
            this.rep_SEND_SITE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_SEND_SITE_ButtonClick);
            this.rep_SEND_SITE.Validating += new System.ComponentModel.CancelEventHandler(this.rep_SEND_SITE_Validating);
            // 
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.Caption = "寄件中心";
            this.SEND_FINANCE_CENTER.ColumnEdit = this.rep_SEND_FINANCE_CENTER;
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Visible = true;
            this.SEND_FINANCE_CENTER.Width = 128;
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
            this.DISPATCH_SITE.Width = 105;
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
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "派件中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            this.DISPATCH_FINANCE_CENTER.Width = 137;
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
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.Width = 142;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.rep_SOON_PIECE_TYPE.Name = "rep_SOON_PIECE_TYPE";
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.ColumnEdit = this.rep_GOODS_TYPE;
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            // 
            // rep_GOODS_TYPE
            // 
            this.rep_GOODS_TYPE.AutoHeight = false;
            this.rep_GOODS_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.rep_GOODS_TYPE.Name = "rep_GOODS_TYPE";
            // 
            // DISPATCH_MODE
            // 
            this.DISPATCH_MODE.Caption = "服务方式";
            this.DISPATCH_MODE.ColumnEdit = this.rep_DISPATCH_MODE;
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.Visible = true;
            // 
            // rep_DISPATCH_MODE
            // 
            this.rep_DISPATCH_MODE.AutoHeight = false;
            this.rep_DISPATCH_MODE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.rep_TOPAYMENT.Name = "rep_TOPAYMENT";
            // 
            // BL_LOCK
            // 
            this.BL_LOCK.Caption = "锁账标识";
            this.BL_LOCK.ColumnEdit = this.repositoryItemCheckEdit13;
            this.BL_LOCK.FieldName = "BL_LOCK";
            this.BL_LOCK.Name = "BL_LOCK";
            this.BL_LOCK.Visible = true;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
            // 
            // BL_OVER_WEIGHT
            // 
            this.BL_OVER_WEIGHT.Caption = "超重标识";
            this.BL_OVER_WEIGHT.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_OVER_WEIGHT.FieldName = "BL_OVER_WEIGHT";
            this.BL_OVER_WEIGHT.Name = "BL_OVER_WEIGHT";
            this.BL_OVER_WEIGHT.Visible = true;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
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
            this.BL_OVER_LONG.ColumnEdit = this.repositoryItemCheckEdit10;
            this.BL_OVER_LONG.FieldName = "BL_OVER_LONG";
            this.BL_OVER_LONG.Name = "BL_OVER_LONG";
            this.BL_OVER_LONG.Visible = true;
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
            // BL_UPSTAIRS_FEE
            // 
            this.BL_UPSTAIRS_FEE.Caption = "上楼费标识";
            this.BL_UPSTAIRS_FEE.ColumnEdit = this.repositoryItemCheckEdit12;
            this.BL_UPSTAIRS_FEE.FieldName = "BL_UPSTAIRS_FEE";
            this.BL_UPSTAIRS_FEE.Name = "BL_UPSTAIRS_FEE";
            this.BL_UPSTAIRS_FEE.Visible = true;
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
            // BL_RETURN_BILL
            // 
            this.BL_RETURN_BILL.Caption = "签回单标识";
            this.BL_RETURN_BILL.ColumnEdit = this.repositoryItemCheckEdit11;
            this.BL_RETURN_BILL.FieldName = "BL_RETURN_BILL";
            this.BL_RETURN_BILL.Name = "BL_RETURN_BILL";
            this.BL_RETURN_BILL.Visible = true;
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
            // gridBand4
            // 
            this.gridBand4.Caption = "寄件账单";
            this.gridBand4.Columns.Add(this.TRANSFER_FEE);
            this.gridBand4.Columns.Add(this.DISCOUNT_TRANSFER_FEE);
            this.gridBand4.Columns.Add(this.TRUNK_LINE_FEE);
            this.gridBand4.Columns.Add(this.DISCOUNT_TRUNK_LINE_FEE);
            this.gridBand4.Columns.Add(this.REC_OPTATION_FEE);
            this.gridBand4.Columns.Add(this.PAY_DISPATCH_FEE);
            this.gridBand4.Columns.Add(this.REC_OVERWEIGHT_FEE);
            this.gridBand4.Columns.Add(this.REC_OVERLENGTH_FEE);
            this.gridBand4.Columns.Add(this.UPSTAIRS_REC_FEE);
            this.gridBand4.Columns.Add(this.REC_SIGNRECEIPT_FEE);
            this.gridBand4.Columns.Add(this.INSURANCE);
            this.gridBand4.Columns.Add(this.NET_MANAGE_FEE);
            this.gridBand4.Columns.Add(this.REC_TOPAYMENT_CHARGE);
            this.gridBand4.Columns.Add(this.JFJF_ZX_S);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 6;
            this.gridBand4.Width = 1133;
            // 
            // TRANSFER_FEE
            // 
            this.TRANSFER_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TRANSFER_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TRANSFER_FEE.AppearanceCell.Options.UseFont = true;
            this.TRANSFER_FEE.AppearanceCell.Options.UseForeColor = true;
            this.TRANSFER_FEE.Caption = "中心收中转费";
            this.TRANSFER_FEE.ColumnEdit = this.rep_TRANSFER_FEE;
            this.TRANSFER_FEE.FieldName = "TRANSFER_FEE";
            this.TRANSFER_FEE.Name = "TRANSFER_FEE";
            this.TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRANSFER_FEE", "{0}")});
            this.TRANSFER_FEE.Visible = true;
            this.TRANSFER_FEE.Width = 85;
            // 
            // rep_TRANSFER_FEE
            // 
            this.rep_TRANSFER_FEE.AutoHeight = false;
            this.rep_TRANSFER_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.rep_TRANSFER_FEE.Name = "rep_TRANSFER_FEE";
            // 
            // DISCOUNT_TRANSFER_FEE
            // 
            this.DISCOUNT_TRANSFER_FEE.Caption = "中心优惠中转费";
            this.DISCOUNT_TRANSFER_FEE.FieldName = "DISCOUNT_TRANSFER_FEE";
            this.DISCOUNT_TRANSFER_FEE.Name = "DISCOUNT_TRANSFER_FEE";
            this.DISCOUNT_TRANSFER_FEE.Visible = true;
            this.DISCOUNT_TRANSFER_FEE.Width = 82;
            // 
            // TRUNK_LINE_FEE
            // 
            this.TRUNK_LINE_FEE.Caption = "中心收干线费";
            this.TRUNK_LINE_FEE.FieldName = "TRUNK_LINE_FEE";
            this.TRUNK_LINE_FEE.Name = "TRUNK_LINE_FEE";
            this.TRUNK_LINE_FEE.Visible = true;
            this.TRUNK_LINE_FEE.Width = 83;
            // 
            // DISCOUNT_TRUNK_LINE_FEE
            // 
            this.DISCOUNT_TRUNK_LINE_FEE.Caption = "中心优惠干线费";
            this.DISCOUNT_TRUNK_LINE_FEE.FieldName = "DISCOUNT_TRUNK_LINE_FEE";
            this.DISCOUNT_TRUNK_LINE_FEE.Name = "DISCOUNT_TRUNK_LINE_FEE";
            this.DISCOUNT_TRUNK_LINE_FEE.Visible = true;
            // 
            // REC_OPTATION_FEE
            // 
            this.REC_OPTATION_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_OPTATION_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_OPTATION_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_OPTATION_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_OPTATION_FEE.Caption = "中心收操作费";
            this.REC_OPTATION_FEE.FieldName = "REC_OPTATION_FEE";
            this.REC_OPTATION_FEE.Name = "REC_OPTATION_FEE";
            this.REC_OPTATION_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_OPTATION_FEE.Visible = true;
            this.REC_OPTATION_FEE.Width = 84;
            // 
            // PAY_DISPATCH_FEE
            // 
            this.PAY_DISPATCH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_DISPATCH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.PAY_DISPATCH_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_DISPATCH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_DISPATCH_FEE.Caption = "中心收派费";
            this.PAY_DISPATCH_FEE.FieldName = "PAY_DISPATCH_FEE";
            this.PAY_DISPATCH_FEE.Name = "PAY_DISPATCH_FEE";
            this.PAY_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_DISPATCH_FEE.Visible = true;
            // 
            // REC_OVERWEIGHT_FEE
            // 
            this.REC_OVERWEIGHT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_OVERWEIGHT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_OVERWEIGHT_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_OVERWEIGHT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_OVERWEIGHT_FEE.Caption = "中心收超重费";
            this.REC_OVERWEIGHT_FEE.FieldName = "REC_OVERWEIGHT_FEE";
            this.REC_OVERWEIGHT_FEE.Name = "REC_OVERWEIGHT_FEE";
            this.REC_OVERWEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_OVERWEIGHT_FEE.Visible = true;
            this.REC_OVERWEIGHT_FEE.Width = 81;
            // 
            // REC_OVERLENGTH_FEE
            // 
            this.REC_OVERLENGTH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_OVERLENGTH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_OVERLENGTH_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_OVERLENGTH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_OVERLENGTH_FEE.Caption = "中心收超长费";
            this.REC_OVERLENGTH_FEE.FieldName = "REC_OVERLENGTH_FEE";
            this.REC_OVERLENGTH_FEE.Name = "REC_OVERLENGTH_FEE";
            this.REC_OVERLENGTH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_OVERLENGTH_FEE.Visible = true;
            this.REC_OVERLENGTH_FEE.Width = 83;
            // 
            // UPSTAIRS_REC_FEE
            // 
            this.UPSTAIRS_REC_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.UPSTAIRS_REC_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.UPSTAIRS_REC_FEE.AppearanceCell.Options.UseFont = true;
            this.UPSTAIRS_REC_FEE.AppearanceCell.Options.UseForeColor = true;
            this.UPSTAIRS_REC_FEE.Caption = "中心收上楼费";
            this.UPSTAIRS_REC_FEE.FieldName = "UPSTAIRS_REC_FEE";
            this.UPSTAIRS_REC_FEE.Name = "UPSTAIRS_REC_FEE";
            this.UPSTAIRS_REC_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.UPSTAIRS_REC_FEE.Visible = true;
            this.UPSTAIRS_REC_FEE.Width = 91;
            // 
            // REC_SIGNRECEIPT_FEE
            // 
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.Options.UseFont = true;
            this.REC_SIGNRECEIPT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.REC_SIGNRECEIPT_FEE.Caption = "中心收签回单费";
            this.REC_SIGNRECEIPT_FEE.FieldName = "REC_SIGNRECEIPT_FEE";
            this.REC_SIGNRECEIPT_FEE.Name = "REC_SIGNRECEIPT_FEE";
            this.REC_SIGNRECEIPT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REC_SIGNRECEIPT_FEE.Visible = true;
            this.REC_SIGNRECEIPT_FEE.Width = 91;
            // 
            // INSURANCE
            // 
            this.INSURANCE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.INSURANCE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.INSURANCE.AppearanceCell.Options.UseFont = true;
            this.INSURANCE.AppearanceCell.Options.UseForeColor = true;
            this.INSURANCE.Caption = "保险费";
            this.INSURANCE.ColumnEdit = this.rep_INSURANCE;
            this.INSURANCE.FieldName = "INSURANCE";
            this.INSURANCE.Name = "INSURANCE";
            this.INSURANCE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "INSURANCE", "{0}")});
            this.INSURANCE.Visible = true;
            this.INSURANCE.Width = 57;
            // 
            // rep_INSURANCE
            // 
            this.rep_INSURANCE.AutoHeight = false;
            this.rep_INSURANCE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.rep_INSURANCE.Name = "rep_INSURANCE";
            // 
            // NET_MANAGE_FEE
            // 
            this.NET_MANAGE_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.NET_MANAGE_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.NET_MANAGE_FEE.AppearanceCell.Options.UseFont = true;
            this.NET_MANAGE_FEE.AppearanceCell.Options.UseForeColor = true;
            this.NET_MANAGE_FEE.Caption = "管理费";
            this.NET_MANAGE_FEE.FieldName = "NET_MANAGE_FEE";
            this.NET_MANAGE_FEE.Name = "NET_MANAGE_FEE";
            this.NET_MANAGE_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.NET_MANAGE_FEE.Visible = true;
            this.NET_MANAGE_FEE.Width = 56;
            // 
            // REC_TOPAYMENT_CHARGE
            // 
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.Options.UseFont = true;
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.Options.UseForeColor = true;
            this.REC_TOPAYMENT_CHARGE.Caption = "中心收到付款手续费";
            this.REC_TOPAYMENT_CHARGE.ColumnEdit = this.rep_REC_TOPAYMENT_CHARGE;
            this.REC_TOPAYMENT_CHARGE.FieldName = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Name = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_TOPAYMENT_CHARGE", "{0}")});
            this.REC_TOPAYMENT_CHARGE.Visible = true;
            this.REC_TOPAYMENT_CHARGE.Width = 115;
            // 
            // rep_REC_TOPAYMENT_CHARGE
            // 
            this.rep_REC_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_REC_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.rep_REC_TOPAYMENT_CHARGE.Name = "rep_REC_TOPAYMENT_CHARGE";
            // 
            // JFJF_ZX_S
            // 
            this.JFJF_ZX_S.AppearanceHeader.Options.UseTextOptions = true;
            this.JFJF_ZX_S.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.JFJF_ZX_S.Caption = "寄件附加费";
            this.JFJF_ZX_S.FieldName = "JFJF_ZX_S";
            this.JFJF_ZX_S.Name = "JFJF_ZX_S";
            this.JFJF_ZX_S.OptionsColumn.AllowEdit = false;
            this.JFJF_ZX_S.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JFJF_ZX_S", "{0}")});
            this.JFJF_ZX_S.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "派件账单";
            this.gridBand7.Columns.Add(this.BL_SIGNCOME);
            this.gridBand7.Columns.Add(this.DISPATCH_FEE);
            this.gridBand7.Columns.Add(this.PAY_OVERWEIGHT_FEE);
            this.gridBand7.Columns.Add(this.PAY_OVERLENGTH_FEE);
            this.gridBand7.Columns.Add(this.UPSTAIRS_PAY_FEE);
            this.gridBand7.Columns.Add(this.PAY_SIGNRECEIPT_FEE);
            this.gridBand7.Columns.Add(this.PAY_TOPAYMENT_CHARGE);
            this.gridBand7.Columns.Add(this.PFJF_ZX_S);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 7;
            this.gridBand7.Width = 746;
            // 
            // BL_SIGNCOME
            // 
            this.BL_SIGNCOME.Caption = "是否付派费";
            this.BL_SIGNCOME.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_SIGNCOME.FieldName = "BL_SIGNCOME";
            this.BL_SIGNCOME.Name = "BL_SIGNCOME";
            this.BL_SIGNCOME.Visible = true;
            // 
            // DISPATCH_FEE
            // 
            this.DISPATCH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DISPATCH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.DISPATCH_FEE.AppearanceCell.Options.UseFont = true;
            this.DISPATCH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.DISPATCH_FEE.Caption = "中心付派费";
            this.DISPATCH_FEE.ColumnEdit = this.rep_DISPATCH_FEE;
            this.DISPATCH_FEE.FieldName = "DISPATCH_FEE";
            this.DISPATCH_FEE.Name = "DISPATCH_FEE";
            this.DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_FEE", "{0}")});
            this.DISPATCH_FEE.Visible = true;
            this.DISPATCH_FEE.Width = 90;
            // 
            // rep_DISPATCH_FEE
            // 
            this.rep_DISPATCH_FEE.AutoHeight = false;
            this.rep_DISPATCH_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.rep_DISPATCH_FEE.Name = "rep_DISPATCH_FEE";
            // 
            // PAY_OVERWEIGHT_FEE
            // 
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_OVERWEIGHT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_OVERWEIGHT_FEE.Caption = "中心付超重费";
            this.PAY_OVERWEIGHT_FEE.FieldName = "PAY_OVERWEIGHT_FEE";
            this.PAY_OVERWEIGHT_FEE.Name = "PAY_OVERWEIGHT_FEE";
            this.PAY_OVERWEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_OVERWEIGHT_FEE.Visible = true;
            this.PAY_OVERWEIGHT_FEE.Width = 93;
            // 
            // PAY_OVERLENGTH_FEE
            // 
            this.PAY_OVERLENGTH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_OVERLENGTH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_OVERLENGTH_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_OVERLENGTH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_OVERLENGTH_FEE.Caption = "中心付超长费";
            this.PAY_OVERLENGTH_FEE.FieldName = "PAY_OVERLENGTH_FEE";
            this.PAY_OVERLENGTH_FEE.Name = "PAY_OVERLENGTH_FEE";
            this.PAY_OVERLENGTH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_OVERLENGTH_FEE.Visible = true;
            this.PAY_OVERLENGTH_FEE.Width = 101;
            // 
            // UPSTAIRS_PAY_FEE
            // 
            this.UPSTAIRS_PAY_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.UPSTAIRS_PAY_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.UPSTAIRS_PAY_FEE.AppearanceCell.Options.UseFont = true;
            this.UPSTAIRS_PAY_FEE.AppearanceCell.Options.UseForeColor = true;
            this.UPSTAIRS_PAY_FEE.Caption = "中心付上楼费";
            this.UPSTAIRS_PAY_FEE.FieldName = "UPSTAIRS_PAY_FEE";
            this.UPSTAIRS_PAY_FEE.Name = "UPSTAIRS_PAY_FEE";
            this.UPSTAIRS_PAY_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.UPSTAIRS_PAY_FEE.Visible = true;
            this.UPSTAIRS_PAY_FEE.Width = 91;
            // 
            // PAY_SIGNRECEIPT_FEE
            // 
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.Options.UseFont = true;
            this.PAY_SIGNRECEIPT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_SIGNRECEIPT_FEE.Caption = "中心付签回单费";
            this.PAY_SIGNRECEIPT_FEE.FieldName = "PAY_SIGNRECEIPT_FEE";
            this.PAY_SIGNRECEIPT_FEE.Name = "PAY_SIGNRECEIPT_FEE";
            this.PAY_SIGNRECEIPT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PAY_SIGNRECEIPT_FEE.Visible = true;
            this.PAY_SIGNRECEIPT_FEE.Width = 92;
            // 
            // PAY_TOPAYMENT_CHARGE
            // 
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.Options.UseFont = true;
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.Options.UseForeColor = true;
            this.PAY_TOPAYMENT_CHARGE.Caption = "中心付到付款手续费";
            this.PAY_TOPAYMENT_CHARGE.ColumnEdit = this.rep_PAY_TOPAYMENT_CHARGE;
            this.PAY_TOPAYMENT_CHARGE.FieldName = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Name = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_TOPAYMENT_CHARGE", "{0}")});
            this.PAY_TOPAYMENT_CHARGE.Visible = true;
            this.PAY_TOPAYMENT_CHARGE.Width = 129;
            // 
            // rep_PAY_TOPAYMENT_CHARGE
            // 
            this.rep_PAY_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_PAY_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.rep_PAY_TOPAYMENT_CHARGE.Name = "rep_PAY_TOPAYMENT_CHARGE";
            // 
            // PFJF_ZX_S
            // 
            this.PFJF_ZX_S.AppearanceHeader.Options.UseTextOptions = true;
            this.PFJF_ZX_S.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
    }
}
