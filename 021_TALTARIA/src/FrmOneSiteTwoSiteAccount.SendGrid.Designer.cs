namespace TALTARIA
{
    partial class FrmOneSiteTwoSiteAccount
    {
        private void InitializeComponentPart3()
        {
            // 
            // REMARK_SEND
            // 
            this.REMARK_SEND.Width = 123;
            // 
            // gridBand13
            // 
            this.gridBand13.Caption = "网点寄件账单";
            this.gridBand13.Columns.Add(this.TWO_TRANSFER_FEE);
            this.gridBand13.Columns.Add(this.TWO_REC_OPTATION_FEE);
            this.gridBand13.Columns.Add(this.TWO_PAY_DISPATCH_FEE);
            this.gridBand13.Columns.Add(this.TWO_REC_OVERWEIGHT_FEE);
            this.gridBand13.Columns.Add(this.TWO_REC_OVERLENGTH_FEE);
            this.gridBand13.Columns.Add(this.TWO_REC_SIGNRECEIPT_FEE);
            this.gridBand13.Columns.Add(this.TWO_REC_CHARGE);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 5;
            this.gridBand13.Width = 789;
            // 
            // TWO_TRANSFER_FEE
            // 
            this.TWO_TRANSFER_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_TRANSFER_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_TRANSFER_FEE.AppearanceCell.Options.UseFont = true;
            this.TWO_TRANSFER_FEE.AppearanceCell.Options.UseForeColor = true;
            this.TWO_TRANSFER_FEE.Caption = "一级网点收中转费";
            this.TWO_TRANSFER_FEE.FieldName = "TWO_TRANSFER_FEE";
            this.TWO_TRANSFER_FEE.Name = "TWO_TRANSFER_FEE";
            this.TWO_TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_TRANSFER_FEE.Visible = true;
            this.TWO_TRANSFER_FEE.Width = 105;
            // 
            // TWO_REC_OPTATION_FEE
            // 
            this.TWO_REC_OPTATION_FEE.Caption = "一级网点收操作费";
            this.TWO_REC_OPTATION_FEE.FieldName = "TWO_REC_OPTATION_FEE";
            this.TWO_REC_OPTATION_FEE.Name = "TWO_REC_OPTATION_FEE";
            this.TWO_REC_OPTATION_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_REC_OPTATION_FEE.Visible = true;
            this.TWO_REC_OPTATION_FEE.Width = 105;
            // 
            // TWO_PAY_DISPATCH_FEE
            // 
            this.TWO_PAY_DISPATCH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_PAY_DISPATCH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_PAY_DISPATCH_FEE.AppearanceCell.Options.UseFont = true;
            this.TWO_PAY_DISPATCH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.TWO_PAY_DISPATCH_FEE.Caption = "一级网点收派费";
            this.TWO_PAY_DISPATCH_FEE.FieldName = "TWO_PAY_DISPATCH_FEE";
            this.TWO_PAY_DISPATCH_FEE.Name = "TWO_PAY_DISPATCH_FEE";
            this.TWO_PAY_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_PAY_DISPATCH_FEE.Visible = true;
            this.TWO_PAY_DISPATCH_FEE.Width = 100;
            // 
            // TWO_REC_OVERWEIGHT_FEE
            // 
            this.TWO_REC_OVERWEIGHT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_REC_OVERWEIGHT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_REC_OVERWEIGHT_FEE.AppearanceCell.Options.UseFont = true;
            this.TWO_REC_OVERWEIGHT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.TWO_REC_OVERWEIGHT_FEE.Caption = "一级网点收超重费";
            this.TWO_REC_OVERWEIGHT_FEE.FieldName = "TWO_REC_OVERWEIGHT_FEE";
            this.TWO_REC_OVERWEIGHT_FEE.Name = "TWO_REC_OVERWEIGHT_FEE";
            this.TWO_REC_OVERWEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_REC_OVERWEIGHT_FEE.Visible = true;
            this.TWO_REC_OVERWEIGHT_FEE.Width = 103;
            // 
            // TWO_REC_OVERLENGTH_FEE
            // 
            this.TWO_REC_OVERLENGTH_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_REC_OVERLENGTH_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_REC_OVERLENGTH_FEE.AppearanceCell.Options.UseFont = true;
            this.TWO_REC_OVERLENGTH_FEE.AppearanceCell.Options.UseForeColor = true;
            this.TWO_REC_OVERLENGTH_FEE.Caption = "一级网点收超长费";
            this.TWO_REC_OVERLENGTH_FEE.FieldName = "TWO_REC_OVERLENGTH_FEE";
            this.TWO_REC_OVERLENGTH_FEE.Name = "TWO_REC_OVERLENGTH_FEE";
            this.TWO_REC_OVERLENGTH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_REC_OVERLENGTH_FEE.Visible = true;
            this.TWO_REC_OVERLENGTH_FEE.Width = 121;
            // 
            // TWO_REC_SIGNRECEIPT_FEE
            // 
            this.TWO_REC_SIGNRECEIPT_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_REC_SIGNRECEIPT_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_REC_SIGNRECEIPT_FEE.AppearanceCell.Options.UseFont = true;
            this.TWO_REC_SIGNRECEIPT_FEE.AppearanceCell.Options.UseForeColor = true;
            this.TWO_REC_SIGNRECEIPT_FEE.Caption = "一级网点收签回单费";
            this.TWO_REC_SIGNRECEIPT_FEE.FieldName = "TWO_REC_SIGNRECEIPT_FEE";
            this.TWO_REC_SIGNRECEIPT_FEE.Name = "TWO_REC_SIGNRECEIPT_FEE";
            this.TWO_REC_SIGNRECEIPT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_REC_SIGNRECEIPT_FEE.Visible = true;
            this.TWO_REC_SIGNRECEIPT_FEE.Width = 115;
            // 
            // TWO_REC_CHARGE
            // 
            this.TWO_REC_CHARGE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_REC_CHARGE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_REC_CHARGE.AppearanceCell.Options.UseFont = true;
            this.TWO_REC_CHARGE.AppearanceCell.Options.UseForeColor = true;
            this.TWO_REC_CHARGE.Caption = "一级网点收到付款手续费";
            this.TWO_REC_CHARGE.FieldName = "TWO_REC_CHARGE";
            this.TWO_REC_CHARGE.Name = "TWO_REC_CHARGE";
            this.TWO_REC_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_REC_CHARGE.Visible = true;
            this.TWO_REC_CHARGE.Width = 140;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "网点加收费用";
            this.gridBand5.Columns.Add(this.TWO_TRANSFER_FEE2);
            this.gridBand5.Columns.Add(this.TWO_REC_OPTATION_FEE2);
            this.gridBand5.Columns.Add(this.TWO_PAY_DISPATCH_FEE2);
            this.gridBand5.Columns.Add(this.TWO_REC_OVERWEIGHT_FEE2);
            this.gridBand5.Columns.Add(this.TWO_REC_OVERLENGTH_FEE2);
            this.gridBand5.Columns.Add(this.TWO_REC_SIGNRECEIPT_FEE2);
            this.gridBand5.Columns.Add(this.TWO_REC_CHARGE2);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 6;
            this.gridBand5.Width = 583;
            // 
            // TWO_TRANSFER_FEE2
            // 
            this.TWO_TRANSFER_FEE2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_TRANSFER_FEE2.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_TRANSFER_FEE2.AppearanceCell.Options.UseFont = true;
            this.TWO_TRANSFER_FEE2.AppearanceCell.Options.UseForeColor = true;
            this.TWO_TRANSFER_FEE2.Caption = "加收中转费";
            this.TWO_TRANSFER_FEE2.FieldName = "TWO_TRANSFER_FEE2";
            this.TWO_TRANSFER_FEE2.Name = "TWO_TRANSFER_FEE2";
            this.TWO_TRANSFER_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_TRANSFER_FEE2.Visible = true;
            // 
            // TWO_REC_OPTATION_FEE2
            // 
            this.TWO_REC_OPTATION_FEE2.Caption = "加收操作费";
            this.TWO_REC_OPTATION_FEE2.FieldName = "TWO_REC_OPTATION_FEE2";
            this.TWO_REC_OPTATION_FEE2.Name = "TWO_REC_OPTATION_FEE2";
            this.TWO_REC_OPTATION_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_REC_OPTATION_FEE2.Visible = true;
            // 
            // TWO_PAY_DISPATCH_FEE2
            // 
            this.TWO_PAY_DISPATCH_FEE2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_PAY_DISPATCH_FEE2.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_PAY_DISPATCH_FEE2.AppearanceCell.Options.UseFont = true;
            this.TWO_PAY_DISPATCH_FEE2.AppearanceCell.Options.UseForeColor = true;
            this.TWO_PAY_DISPATCH_FEE2.Caption = "加收派件费";
            this.TWO_PAY_DISPATCH_FEE2.FieldName = "TWO_PAY_DISPATCH_FEE2";
            this.TWO_PAY_DISPATCH_FEE2.Name = "TWO_PAY_DISPATCH_FEE2";
            this.TWO_PAY_DISPATCH_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_PAY_DISPATCH_FEE2.Visible = true;
            // 
            // TWO_REC_OVERWEIGHT_FEE2
            // 
            this.TWO_REC_OVERWEIGHT_FEE2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_REC_OVERWEIGHT_FEE2.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_REC_OVERWEIGHT_FEE2.AppearanceCell.Options.UseFont = true;
            this.TWO_REC_OVERWEIGHT_FEE2.AppearanceCell.Options.UseForeColor = true;
            this.TWO_REC_OVERWEIGHT_FEE2.Caption = "加收超重费";
            this.TWO_REC_OVERWEIGHT_FEE2.FieldName = "TWO_REC_OVERWEIGHT_FEE2";
            this.TWO_REC_OVERWEIGHT_FEE2.Name = "TWO_REC_OVERWEIGHT_FEE2";
            this.TWO_REC_OVERWEIGHT_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_REC_OVERWEIGHT_FEE2.Visible = true;
            // 
            // TWO_REC_OVERLENGTH_FEE2
            // 
            this.TWO_REC_OVERLENGTH_FEE2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_REC_OVERLENGTH_FEE2.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_REC_OVERLENGTH_FEE2.AppearanceCell.Options.UseFont = true;
            this.TWO_REC_OVERLENGTH_FEE2.AppearanceCell.Options.UseForeColor = true;
            this.TWO_REC_OVERLENGTH_FEE2.Caption = "加收超长费";
            this.TWO_REC_OVERLENGTH_FEE2.FieldName = "TWO_REC_OVERLENGTH_FEE2";
            this.TWO_REC_OVERLENGTH_FEE2.Name = "TWO_REC_OVERLENGTH_FEE2";
            this.TWO_REC_OVERLENGTH_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_REC_OVERLENGTH_FEE2.Visible = true;
            // 
            // TWO_REC_SIGNRECEIPT_FEE2
            // 
            this.TWO_REC_SIGNRECEIPT_FEE2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_REC_SIGNRECEIPT_FEE2.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_REC_SIGNRECEIPT_FEE2.AppearanceCell.Options.UseFont = true;
            this.TWO_REC_SIGNRECEIPT_FEE2.AppearanceCell.Options.UseForeColor = true;
            this.TWO_REC_SIGNRECEIPT_FEE2.Caption = "加收签回单费";
            this.TWO_REC_SIGNRECEIPT_FEE2.FieldName = "TWO_REC_SIGNRECEIPT_FEE2";
            this.TWO_REC_SIGNRECEIPT_FEE2.Name = "TWO_REC_SIGNRECEIPT_FEE2";
            this.TWO_REC_SIGNRECEIPT_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_REC_SIGNRECEIPT_FEE2.Visible = true;
            this.TWO_REC_SIGNRECEIPT_FEE2.Width = 97;
            // 
            // TWO_REC_CHARGE2
            // 
            this.TWO_REC_CHARGE2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TWO_REC_CHARGE2.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.TWO_REC_CHARGE2.AppearanceCell.Options.UseFont = true;
            this.TWO_REC_CHARGE2.AppearanceCell.Options.UseForeColor = true;
            this.TWO_REC_CHARGE2.Caption = "加收到付款手续费";
            this.TWO_REC_CHARGE2.FieldName = "TWO_REC_CHARGE2";
            this.TWO_REC_CHARGE2.Name = "TWO_REC_CHARGE2";
            this.TWO_REC_CHARGE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TWO_REC_CHARGE2.Visible = true;
            this.TWO_REC_CHARGE2.Width = 111;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "扫描信息";
            this.gridBand7.Columns.Add(this.SCAN_DATE_COME);
            this.gridBand7.Columns.Add(this.PRE_STATION);
            this.gridBand7.Columns.Add(this.PRE_FINANCE_CENTER);
            this.gridBand7.Columns.Add(this.NEXT_STATION);
            this.gridBand7.Columns.Add(this.NEXT_FINANCE_CENTER);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 7;
            this.gridBand7.Width = 501;
            // 
            // SCAN_DATE_COME
            // 
            this.SCAN_DATE_COME.Caption = "到件扫描日期";
            this.SCAN_DATE_COME.FieldName = "SCAN_DATE_COME";
            this.SCAN_DATE_COME.Name = "SCAN_DATE_COME";
            this.SCAN_DATE_COME.OptionsColumn.AllowEdit = false;
            this.SCAN_DATE_COME.Visible = true;
            this.SCAN_DATE_COME.Width = 101;
            // 
            // PRE_STATION
            // 
            this.PRE_STATION.Caption = "上一站";
            this.PRE_STATION.FieldName = "PRE_STATION";
            this.PRE_STATION.Name = "PRE_STATION";
            this.PRE_STATION.OptionsColumn.AllowEdit = false;
            this.PRE_STATION.Visible = true;
            this.PRE_STATION.Width = 100;
            // 
            // PRE_FINANCE_CENTER
            // 
            this.PRE_FINANCE_CENTER.Caption = "上一中心";
            this.PRE_FINANCE_CENTER.FieldName = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Name = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.PRE_FINANCE_CENTER.Visible = true;
            this.PRE_FINANCE_CENTER.Width = 100;
            // 
            // NEXT_STATION
            // 
            this.NEXT_STATION.Caption = "下一站";
            this.NEXT_STATION.ColumnEdit = this.rep_NEXT_STATION;
            this.NEXT_STATION.FieldName = "NEXT_STATION";
            this.NEXT_STATION.Name = "NEXT_STATION";
            this.NEXT_STATION.OptionsColumn.AllowEdit = false;
            this.NEXT_STATION.Visible = true;
            this.NEXT_STATION.Width = 100;
            // 
            // rep_NEXT_STATION
            // 
            this.rep_NEXT_STATION.AutoHeight = false;
            this.rep_NEXT_STATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_NEXT_STATION.Name = "rep_NEXT_STATION";
            // 
            // NEXT_FINANCE_CENTER
            // 
            this.NEXT_FINANCE_CENTER.Caption = "下一中心";
            this.NEXT_FINANCE_CENTER.FieldName = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.Name = "NEXT_FINANCE_CENTER";
            this.NEXT_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.NEXT_FINANCE_CENTER.Visible = true;
            this.NEXT_FINANCE_CENTER.Width = 100;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.MODIFIER);
            this.gridBand8.Columns.Add(this.MODIFY_DATE);
            this.gridBand8.Columns.Add(this.MODIFY_SITE);
            this.gridBand8.Columns.Add(this.REMARK);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 8;
            this.gridBand8.Width = 318;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "最后修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.OptionsColumn.AllowEdit = false;
            this.MODIFIER.Visible = true;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE.Visible = true;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE.Visible = true;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.Width = 93;
            // 
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.Caption = "寄件中心";
            this.SEND_FINANCE_CENTER.ColumnEdit = this.rep_SEND_FINANCE_CENTER;
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.SEND_FINANCE_CENTER.Visible = true;
            this.SEND_FINANCE_CENTER.Width = 159;
            // 
            // rep_SEND_FINANCE_CENTER
            // 
            this.rep_SEND_FINANCE_CENTER.AutoHeight = false;
            this.rep_SEND_FINANCE_CENTER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_FINANCE_CENTER.Name = "rep_SEND_FINANCE_CENTER";
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.OptionsColumn.AllowEdit = false;
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.Width = 100;
            // 
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "派件中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            this.DISPATCH_FINANCE_CENTER.Width = 128;
            // 
            // BL_CALC2
            // 
            this.BL_CALC2.Caption = "手工算费";
            this.BL_CALC2.ColumnEdit = this.rep_BL_CALC2;
            this.BL_CALC2.FieldName = "BL_CALC2";
            this.BL_CALC2.Name = "BL_CALC2";
            this.BL_CALC2.OptionsColumn.AllowEdit = false;
            this.BL_CALC2.Visible = true;
            // 
            // rep_BL_CALC2
            // 
            this.rep_BL_CALC2.AutoHeight = false;
            this.rep_BL_CALC2.Caption = "Check";
            this.rep_BL_CALC2.Name = "rep_BL_CALC2";
            this.rep_BL_CALC2.ValueChecked = 1D;
            this.rep_BL_CALC2.ValueUnchecked = 0D;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "账单中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.Width = 141;
            // 
            // BL_SIGN
            // 
            this.BL_SIGN.Caption = "签收标识";
            this.BL_SIGN.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_SIGN.FieldName = "BL_SIGN";
            this.BL_SIGN.Name = "BL_SIGN";
            this.BL_SIGN.OptionsColumn.AllowEdit = false;
            this.BL_SIGN.Visible = true;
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
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // ck_BL_PRE_CONFIRM
            // 
            this.ck_BL_PRE_CONFIRM.AutoHeight = false;
            this.ck_BL_PRE_CONFIRM.Caption = "Check";
            this.ck_BL_PRE_CONFIRM.Name = "ck_BL_PRE_CONFIRM";
            this.ck_BL_PRE_CONFIRM.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_PRE_CONFIRM.ValueChecked = 1D;
            this.ck_BL_PRE_CONFIRM.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = 1D;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0D;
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
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = 1D;
            this.repositoryItemCheckEdit8.ValueUnchecked = 0D;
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
            // rep_GOODS_PAYMENT
            // 
            this.rep_GOODS_PAYMENT.AutoHeight = false;
            this.rep_GOODS_PAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_PAYMENT.Name = "rep_GOODS_PAYMENT";
            // 
            // rep_TRANSFER_FEE
            // 
            this.rep_TRANSFER_FEE.AutoHeight = false;
            this.rep_TRANSFER_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_TRANSFER_FEE.Name = "rep_TRANSFER_FEE";
            // 
            // rep_NET_MANAGE_FEE2
            // 
            this.rep_NET_MANAGE_FEE2.AutoHeight = false;
            this.rep_NET_MANAGE_FEE2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_NET_MANAGE_FEE2.Name = "rep_NET_MANAGE_FEE2";
            // 
            // rep_SCAN_FEE
            // 
            this.rep_SCAN_FEE.AutoHeight = false;
            this.rep_SCAN_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SCAN_FEE.Name = "rep_SCAN_FEE";
            // 
            // rep_PDA_TRANSFER_FEE
            // 
            this.rep_PDA_TRANSFER_FEE.AutoHeight = false;
            this.rep_PDA_TRANSFER_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PDA_TRANSFER_FEE.Name = "rep_PDA_TRANSFER_FEE";
            // 
            // rep_PDA_DISP_FEE
            // 
            this.rep_PDA_DISP_FEE.AutoHeight = false;
            this.rep_PDA_DISP_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PDA_DISP_FEE.Name = "rep_PDA_DISP_FEE";
            // 
            // rep_INSURANCE
            // 
            this.rep_INSURANCE.AutoHeight = false;
            this.rep_INSURANCE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_INSURANCE.Name = "rep_INSURANCE";
            // 
            // rep_CAR_FEE
            // 
            this.rep_CAR_FEE.AutoHeight = false;
            this.rep_CAR_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CAR_FEE.Name = "rep_CAR_FEE";
            // 
            // rep_REC_TOPAYMENT_CHARGE
            // 
            this.rep_REC_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_REC_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_REC_TOPAYMENT_CHARGE.Name = "rep_REC_TOPAYMENT_CHARGE";
            // 
            // rep_BUILD_FEE
            // 
            this.rep_BUILD_FEE.AutoHeight = false;
            this.rep_BUILD_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_BUILD_FEE.Name = "rep_BUILD_FEE";
            // 
            // rep_DISPATCH_SITE
            // 
            this.rep_DISPATCH_SITE.AutoHeight = false;
            this.rep_DISPATCH_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DISPATCH_SITE.Name = "rep_DISPATCH_SITE";
            // 
            // rep_DISPATCH_FEE
            // 
            this.rep_DISPATCH_FEE.AutoHeight = false;
            this.rep_DISPATCH_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DISPATCH_FEE.Name = "rep_DISPATCH_FEE";
            // 
            // rep_PAY_TOPAYMENT_CHARGE
            // 
            this.rep_PAY_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_PAY_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PAY_TOPAYMENT_CHARGE.Name = "rep_PAY_TOPAYMENT_CHARGE";
            // 
            // rep_BILL_WEIGHT
            // 
            this.rep_BILL_WEIGHT.AutoHeight = false;
            this.rep_BILL_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_BILL_WEIGHT.Name = "rep_BILL_WEIGHT";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // tabDisp
            // 
            this.tabDisp.Controls.Add(this.gc_Disp);
            this.tabDisp.Name = "tabDisp";
            this.tabDisp.Size = new System.Drawing.Size(1132, 275);
            this.tabDisp.Text = "派件明细";
            // 
            // gc_Disp
            // 
            this.gc_Disp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Disp.Location = new System.Drawing.Point(0, 0);
            this.gc_Disp.MainView = this.gv_Disp;
            this.gc_Disp.Name = "gc_Disp";
            this.gc_Disp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit17,
            this.repositoryItemCheckEdit12,
            this.ck_BL_NEXT_CONFIRM,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit15,
            this.repositoryItemCheckEdit10,
            this.repositoryItemButtonEdit3,
            this.repositoryItemDateEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit4,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox3,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemButtonEdit5,
            this.repositoryItemButtonEdit1,
            this.repositoryItemSpinEdit8,
            this.repositoryItemSpinEdit9,
            this.repositoryItemSpinEdit10,
            this.repositoryItemSpinEdit15,
            this.repositoryItemSpinEdit16,
            this.repositoryItemSpinEdit11,
            this.repositoryItemSpinEdit12,
            this.repositoryItemSpinEdit7,
            this.repositoryItemSpinEdit13,
            this.repositoryItemButtonEdit4,
            this.repositoryItemSpinEdit5,
            this.repositoryItemSpinEdit6,
            this.repositoryItemButtonEdit2,
            this.repositoryItemSpinEdit14,
            this.repositoryItemCheckEdit14,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit16,
            this.repositoryItemCheckEdit19});
            this.gc_Disp.Size = new System.Drawing.Size(1132, 275);
            this.gc_Disp.TabIndex = 24;
            this.gc_Disp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Disp});
            // 
            // gv_Disp
            // 
            this.gv_Disp.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Disp.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Disp.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Disp.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Disp.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Disp.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Disp.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand11,
            this.gridBand14,
            this.gridBand24,
            this.gridBand15,
            this.gridBand16,
            this.gridBand6,
            this.gridBand21,
            this.gridBand20,
            this.gridBand26,
            this.gridBand9});
            this.gv_Disp.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn38,
            this.bandedGridColumn39,
            this.bandedGridColumn7,
            this.bandedGridColumn11,
            this.bandedGridColumn5,
            this.bandedGridColumn4,
            this.bandedGridColumn6,
            this.bandedGridColumn8,
            this.bandedGridColumn42,
            this.bandedGridColumn3,
            this.bandedGridColumn46,
            this.bandedGridColumn47,
            this.bandedGridColumn50,
            this.bandedGridColumn40,
            this.bandedGridColumn54,
            this.bandedGridColumn55,
            this.bandedGridColumn56,
            this.bandedGridColumn35,
            this.bandedGridColumn33,
            this.bandedGridColumn58,
            this.bandedGridColumn18,
            this.bandedGridColumn36,
            this.bandedGridColumn61,
            this.bandedGridColumn62,
            this.bandedGridColumn63,
            this.bandedGridColumn34,
            this.bandedGridColumn2,
            this.bandedGridColumn64,
            this.bandedGridColumn10,
            this.DISPATCH_UNDERLING_SITE,
            this.DISPATCH_FEE,
            this.PAY_OVERWEIGHT_FEE,
            this.PAY_OVERLENGTH_FEE,
            this.PAY_SIGNRECEIPT_FEE,
            this.PAY_TOPAYMENT_CHARGE,
            this.TWO_DISPATCH_FEE,
            this.TWO_PAY_OVERWEIGHT_FEE,
            this.TWO_PAY_OVERLENGTH_FEE,
            this.TWO_PAY_SIGNRECEIPT_FEE,
            this.TWO_PAY_CHARGE,
            this.TWO_DISPATCH_FEE2,
            this.TWO_PAY_OVERWEIGHT_FEE2,
            this.TWO_PAY_OVERLENGTH_FEE2,
            this.TWO_PAY_SIGNRECEIPT_FEE2,
            this.TWO_PAY_CHARGE2,
            this.bandedGridColumn9,
            this.bandedGridColumn12,
            this.bandedGridColumn13,
            this.bandedGridColumn14});
            this.gv_Disp.FixedLineWidth = 1;
            this.gv_Disp.GridControl = this.gc_Disp;
            this.gv_Disp.Name = "gv_Disp";
            this.gv_Disp.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Disp.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Disp.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Disp.OptionsSelection.MultiSelect = true;
            this.gv_Disp.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Disp.OptionsView.ColumnAutoWidth = false;
            this.gv_Disp.OptionsView.ShowFooter = true;
            this.gv_Disp.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.bandedGridColumn1);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 0;
            this.gridBand11.Width = 140;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "运单编号";
            this.bandedGridColumn1.FieldName = "BILL_CODE";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 140;
            // 
            // gridBand14
            // 
            this.gridBand14.Columns.Add(this.bandedGridColumn2);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 1;
            this.gridBand14.Width = 160;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "签收日期";
            this.bandedGridColumn2.FieldName = "SIGN_DATE";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 160;
            // 
            // gridBand24
            // 
            this.gridBand24.Columns.Add(this.bandedGridColumn38);
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.VisibleIndex = 2;
            this.gridBand24.Width = 160;
            // 
            // bandedGridColumn38
            // 
            this.bandedGridColumn38.Caption = "账单时间";
            this.bandedGridColumn38.ColumnEdit = this.repositoryItemDateEdit1;
            this.bandedGridColumn38.FieldName = "CREATE_DATE";
            this.bandedGridColumn38.Name = "bandedGridColumn38";
            this.bandedGridColumn38.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn38.Visible = true;
        }
    }
}
