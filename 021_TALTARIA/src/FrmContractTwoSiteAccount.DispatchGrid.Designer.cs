namespace TALTARIA
{
    partial class FrmContractTwoSiteAccount
    {
        private void InitializeComponentPart3()
        {
            this.gv_Disp.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn3,
            this.bandedGridColumn6,
            this.bandedGridColumn11,
            this.bandedGridColumn14,
            this.bandedGridColumn9,
            this.bandedGridColumn8,
            this.bandedGridColumn10,
            this.bandedGridColumn13,
            this.bandedGridColumn47,
            this.bandedGridColumn4,
            this.bandedGridColumn48,
            this.bandedGridColumn49,
            this.bandedGridColumn50,
            this.bandedGridColumn39,
            this.bandedGridColumn40,
            this.bandedGridColumn41,
            this.bandedGridColumn42,
            this.bandedGridColumn51,
            this.bandedGridColumn46,
            this.bandedGridColumn43,
            this.bandedGridColumn44,
            this.bandedGridColumn45,
            this.bandedGridColumn38,
            this.bandedGridColumn52,
            this.bandedGridColumn12,
            this.bandedGridColumn15,
            this.bandedGridColumn25,
            this.bandedGridColumn2,
            this.DISPATCH_UNDERLING_SITE,
            this.bandedGridColumn7,
            this.TWO_DISPATCH_FEE,
            this.TWO_PAY_OVERWEIGHT_FEE,
            this.TWO_PAY_OVERLENGTH_FEE,
            this.TWO_PAY_SIGNRECEIPT_FEE,
            this.TWO_PAY_CHARGE,
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE,
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE2,
            this.RANGE_TWO_PAY_OVERLENGTH_FEE,
            this.RANGE_TWO_PAY_OVERLENGTH_FEE2,
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE,
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE2,
            this.RANGE_TWO_DISPATCH_FEE,
            this.RANGE_TWO_DISPATCH_FEE2,
            this.RANGE_TWO_PAY_CHARGE,
            this.RANGE_TWO_PAY_CHARGE2,
            this.bandedGridColumn16,
            this.bandedGridColumn17,
            this.bandedGridColumn18,
            this.bandedGridColumn19,
            this.bandedGridColumn27,
            this.DISP_MAN2});
            // 
            // gv_Disp
            // 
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
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.bandedGridColumn1);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 0;
            this.gridBand6.Width = 140;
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
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.bandedGridColumn2);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 1;
            this.gridBand9.Width = 160;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "寄件日期";
            this.bandedGridColumn2.FieldName = "SEND_DATE";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 160;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.bandedGridColumn3);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 2;
            this.gridBand10.Width = 160;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "账单时间";
            this.bandedGridColumn3.ColumnEdit = this.repositoryItemDateEdit1;
            this.bandedGridColumn3.FieldName = "CREATE_DATE";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 160;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "G";
            this.repositoryItemDateEdit1.EditFormat.FormatString = "G";
            this.repositoryItemDateEdit1.Mask.EditMask = "G";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "运单信息";
            this.gridBand11.Columns.Add(this.bandedGridColumn4);
            this.gridBand11.Columns.Add(this.DISPATCH_UNDERLING_SITE);
            this.gridBand11.Columns.Add(this.bandedGridColumn6);
            this.gridBand11.Columns.Add(this.bandedGridColumn7);
            this.gridBand11.Columns.Add(this.bandedGridColumn8);
            this.gridBand11.Columns.Add(this.bandedGridColumn9);
            this.gridBand11.Columns.Add(this.bandedGridColumn10);
            this.gridBand11.Columns.Add(this.bandedGridColumn11);
            this.gridBand11.Columns.Add(this.bandedGridColumn12);
            this.gridBand11.Columns.Add(this.bandedGridColumn13);
            this.gridBand11.Columns.Add(this.bandedGridColumn14);
            this.gridBand11.Columns.Add(this.bandedGridColumn15);
            this.gridBand11.Columns.Add(this.bandedGridColumn16);
            this.gridBand11.Columns.Add(this.bandedGridColumn17);
            this.gridBand11.Columns.Add(this.bandedGridColumn18);
            this.gridBand11.Columns.Add(this.bandedGridColumn19);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 3;
            this.gridBand11.Width = 1194;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "寄件网点";
            this.bandedGridColumn4.ColumnEdit = this.repositoryItemButtonEdit1;
            this.bandedGridColumn4.FieldName = "SEND_SITE";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn4.Width = 106;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // DISPATCH_UNDERLING_SITE
            // 
            this.DISPATCH_UNDERLING_SITE.Caption = "派件二级网点";
            this.DISPATCH_UNDERLING_SITE.FieldName = "DISPATCH_UNDERLING_SITE";
            this.DISPATCH_UNDERLING_SITE.Name = "DISPATCH_UNDERLING_SITE";
            this.DISPATCH_UNDERLING_SITE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_UNDERLING_SITE.Visible = true;
            this.DISPATCH_UNDERLING_SITE.Width = 119;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "目的地";
            this.bandedGridColumn6.ColumnEdit = this.repositoryItemButtonEdit2;
            this.bandedGridColumn6.FieldName = "DESTINATION";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 100;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "寄件客户";
            this.bandedGridColumn7.FieldName = "CUSTOMER_NAME";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn7.Visible = true;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "物品类别";
            this.bandedGridColumn8.ColumnEdit = this.repositoryItemComboBox1;
            this.bandedGridColumn8.FieldName = "GOODS_TYPE";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn8.Visible = true;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.Caption = "快件类型";
            this.bandedGridColumn9.ColumnEdit = this.repositoryItemComboBox2;
            this.bandedGridColumn9.FieldName = "CLASS";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn9.Visible = true;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.Caption = "服务方式";
            this.bandedGridColumn10.ColumnEdit = this.repositoryItemComboBox3;
            this.bandedGridColumn10.FieldName = "DISPATCH_MODE";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn10.Visible = true;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.Caption = "件数";
            this.bandedGridColumn11.ColumnEdit = this.repositoryItemSpinEdit1;
            this.bandedGridColumn11.FieldName = "PIECE_NUMBER";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.bandedGridColumn11.Visible = true;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.Caption = "运费";
            this.bandedGridColumn12.FieldName = "FREIGHT";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.bandedGridColumn12.Visible = true;
            // 
            // bandedGridColumn13
            // 
            this.bandedGridColumn13.Caption = "到付款";
            this.bandedGridColumn13.ColumnEdit = this.repositoryItemSpinEdit2;
            this.bandedGridColumn13.FieldName = "TOPAYMENT";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.bandedGridColumn13.Visible = true;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // bandedGridColumn14
            // 
            this.bandedGridColumn14.Caption = "重量";
            this.bandedGridColumn14.ColumnEdit = this.repositoryItemSpinEdit3;
            this.bandedGridColumn14.FieldName = "SETTLEMENT_WEIGHT";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.bandedGridColumn14.Visible = true;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // bandedGridColumn15
            // 
            this.bandedGridColumn15.Caption = "取件员";
            this.bandedGridColumn15.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn15.Visible = true;
            // 
            // bandedGridColumn16
            // 
            this.bandedGridColumn16.Caption = "超重标识";
            this.bandedGridColumn16.ColumnEdit = this.repositoryItemCheckEdit4;
            this.bandedGridColumn16.FieldName = "BL_OVER_WEIGHT";
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn16.Visible = true;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // bandedGridColumn17
            // 
            this.bandedGridColumn17.Caption = "超重件数";
            this.bandedGridColumn17.FieldName = "OVER_WEIGHT_PIECE";
            this.bandedGridColumn17.Name = "bandedGridColumn17";
            this.bandedGridColumn17.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn17.Visible = true;
            // 
            // bandedGridColumn18
            // 
            this.bandedGridColumn18.Caption = "超长标识";
            this.bandedGridColumn18.ColumnEdit = this.repositoryItemCheckEdit4;
            this.bandedGridColumn18.FieldName = "BL_OVER_LONG";
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn18.Visible = true;
            // 
            // bandedGridColumn19
            // 
            this.bandedGridColumn19.Caption = "签回单标识";
            this.bandedGridColumn19.ColumnEdit = this.repositoryItemCheckEdit4;
            this.bandedGridColumn19.FieldName = "BL_RETURN_BILL";
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn19.Visible = true;
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "一级网点派件账单";
            this.gridBand14.Columns.Add(this.TWO_DISPATCH_FEE);
            this.gridBand14.Columns.Add(this.TWO_PAY_OVERWEIGHT_FEE);
            this.gridBand14.Columns.Add(this.TWO_PAY_OVERLENGTH_FEE);
            this.gridBand14.Columns.Add(this.TWO_PAY_SIGNRECEIPT_FEE);
            this.gridBand14.Columns.Add(this.TWO_PAY_CHARGE);
            this.gridBand14.Columns.Add(this.bandedGridColumn25);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 4;
            this.gridBand14.Width = 563;
            // 
            // TWO_DISPATCH_FEE
            // 
            this.TWO_DISPATCH_FEE.Caption = "一级网点付派费";
            this.TWO_DISPATCH_FEE.FieldName = "TWO_DISPATCH_FEE";
            this.TWO_DISPATCH_FEE.Name = "TWO_DISPATCH_FEE";
            this.TWO_DISPATCH_FEE.OptionsColumn.AllowEdit = false;
            this.TWO_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TWO_DISPATCH_FEE", "")});
            this.TWO_DISPATCH_FEE.Visible = true;
            this.TWO_DISPATCH_FEE.Width = 93;
            // 
            // TWO_PAY_OVERWEIGHT_FEE
            // 
            this.TWO_PAY_OVERWEIGHT_FEE.Caption = "一级网点付超重费";
            this.TWO_PAY_OVERWEIGHT_FEE.FieldName = "TWO_PAY_OVERWEIGHT_FEE";
            this.TWO_PAY_OVERWEIGHT_FEE.Name = "TWO_PAY_OVERWEIGHT_FEE";
            this.TWO_PAY_OVERWEIGHT_FEE.OptionsColumn.AllowEdit = false;
            this.TWO_PAY_OVERWEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TWO_PAY_OVERWEIGHT_FEE", "")});
            this.TWO_PAY_OVERWEIGHT_FEE.Visible = true;
            this.TWO_PAY_OVERWEIGHT_FEE.Width = 105;
            // 
            // TWO_PAY_OVERLENGTH_FEE
            // 
            this.TWO_PAY_OVERLENGTH_FEE.Caption = "一级网点付超长费";
            this.TWO_PAY_OVERLENGTH_FEE.FieldName = "TWO_PAY_OVERLENGTH_FEE";
            this.TWO_PAY_OVERLENGTH_FEE.Name = "TWO_PAY_OVERLENGTH_FEE";
            this.TWO_PAY_OVERLENGTH_FEE.OptionsColumn.AllowEdit = false;
            this.TWO_PAY_OVERLENGTH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TWO_PAY_OVERLENGTH_FEE", "")});
            this.TWO_PAY_OVERLENGTH_FEE.Visible = true;
            this.TWO_PAY_OVERLENGTH_FEE.Width = 107;
            // 
            // TWO_PAY_SIGNRECEIPT_FEE
            // 
            this.TWO_PAY_SIGNRECEIPT_FEE.Caption = "一级网点付签回单费";
            this.TWO_PAY_SIGNRECEIPT_FEE.FieldName = "TWO_PAY_SIGNRECEIPT_FEE";
            this.TWO_PAY_SIGNRECEIPT_FEE.Name = "TWO_PAY_SIGNRECEIPT_FEE";
            this.TWO_PAY_SIGNRECEIPT_FEE.OptionsColumn.AllowEdit = false;
            this.TWO_PAY_SIGNRECEIPT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TWO_PAY_SIGNRECEIPT_FEE", "")});
            this.TWO_PAY_SIGNRECEIPT_FEE.Visible = true;
            this.TWO_PAY_SIGNRECEIPT_FEE.Width = 117;
            // 
            // TWO_PAY_CHARGE
            // 
            this.TWO_PAY_CHARGE.Caption = "一级网点付到付款手续费";
            this.TWO_PAY_CHARGE.FieldName = "TWO_PAY_CHARGE";
            this.TWO_PAY_CHARGE.Name = "TWO_PAY_CHARGE";
            this.TWO_PAY_CHARGE.OptionsColumn.AllowEdit = false;
            this.TWO_PAY_CHARGE.Visible = true;
            this.TWO_PAY_CHARGE.Width = 141;
            // 
            // bandedGridColumn25
            // 
            this.bandedGridColumn25.Caption = "寄件备注";
            this.bandedGridColumn25.FieldName = "REMARK_SEND";
            this.bandedGridColumn25.Name = "bandedGridColumn25";
            this.bandedGridColumn25.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn25.Width = 123;
            // 
            // gridBand15
            // 
            this.gridBand15.Caption = "二级承包区派件账单";
            this.gridBand15.Columns.Add(this.DISP_MAN2);
            this.gridBand15.Columns.Add(this.bandedGridColumn27);
            this.gridBand15.Columns.Add(this.RANGE_TWO_DISPATCH_FEE);
            this.gridBand15.Columns.Add(this.RANGE_TWO_PAY_OVERWEIGHT_FEE);
            this.gridBand15.Columns.Add(this.RANGE_TWO_PAY_OVERLENGTH_FEE);
            this.gridBand15.Columns.Add(this.RANGE_TWO_PAY_SIGNRECEIPT_FEE);
            this.gridBand15.Columns.Add(this.RANGE_TWO_PAY_CHARGE);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 5;
            this.gridBand15.Width = 760;
            // 
            // DISP_MAN2
            // 
            this.DISP_MAN2.Caption = "派件承包区/派件员";
            this.DISP_MAN2.FieldName = "DISP_MAN2";
            this.DISP_MAN2.Name = "DISP_MAN2";
            this.DISP_MAN2.Visible = true;
            this.DISP_MAN2.Width = 123;
            // 
            // bandedGridColumn27
            // 
            this.bandedGridColumn27.Caption = "收件承包区/收件员";
            this.bandedGridColumn27.FieldName = "REC_MAN";
            this.bandedGridColumn27.Name = "bandedGridColumn27";
            this.bandedGridColumn27.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn27.Width = 112;
            // 
            // RANGE_TWO_DISPATCH_FEE
            // 
            this.RANGE_TWO_DISPATCH_FEE.Caption = "二级承包区付派费";
            this.RANGE_TWO_DISPATCH_FEE.FieldName = "RANGE_TWO_DISPATCH_FEE";
            this.RANGE_TWO_DISPATCH_FEE.Name = "RANGE_TWO_DISPATCH_FEE";
            this.RANGE_TWO_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.RANGE_TWO_DISPATCH_FEE.Visible = true;
            this.RANGE_TWO_DISPATCH_FEE.Width = 105;
            // 
            // RANGE_TWO_PAY_OVERWEIGHT_FEE
            // 
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE.Caption = "二级承包区付超重费";
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE.FieldName = "RANGE_TWO_PAY_OVERWEIGHT_FEE";
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE.Name = "RANGE_TWO_PAY_OVERWEIGHT_FEE";
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RANGE_TWO_PAY_OVERWEIGHT_FEE", "")});
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE.Visible = true;
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE.Width = 125;
            // 
            // RANGE_TWO_PAY_OVERLENGTH_FEE
            // 
            this.RANGE_TWO_PAY_OVERLENGTH_FEE.Caption = "二级承包区付超长费";
            this.RANGE_TWO_PAY_OVERLENGTH_FEE.FieldName = "RANGE_TWO_PAY_OVERLENGTH_FEE";
            this.RANGE_TWO_PAY_OVERLENGTH_FEE.Name = "RANGE_TWO_PAY_OVERLENGTH_FEE";
            this.RANGE_TWO_PAY_OVERLENGTH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RANGE_TWO_PAY_OVERLENGTH_FEE", "")});
            this.RANGE_TWO_PAY_OVERLENGTH_FEE.Visible = true;
            this.RANGE_TWO_PAY_OVERLENGTH_FEE.Width = 126;
            // 
            // RANGE_TWO_PAY_SIGNRECEIPT_FEE
            // 
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE.Caption = "二级承包区付签回单费";
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE.FieldName = "RANGE_TWO_PAY_SIGNRECEIPT_FEE";
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE.Name = "RANGE_TWO_PAY_SIGNRECEIPT_FEE";
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RANGE_TWO_PAY_SIGNRECEIPT_FEE", "")});
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE.Visible = true;
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE.Width = 127;
            // 
            // RANGE_TWO_PAY_CHARGE
            // 
            this.RANGE_TWO_PAY_CHARGE.Caption = "二级承包区付到付款手续费";
            this.RANGE_TWO_PAY_CHARGE.FieldName = "RANGE_TWO_PAY_CHARGE";
            this.RANGE_TWO_PAY_CHARGE.Name = "RANGE_TWO_PAY_CHARGE";
            this.RANGE_TWO_PAY_CHARGE.Visible = true;
            this.RANGE_TWO_PAY_CHARGE.Width = 154;
            // 
            // gridBand16
            // 
            this.gridBand16.Caption = "承包区加收费用";
            this.gridBand16.Columns.Add(this.RANGE_TWO_DISPATCH_FEE2);
            this.gridBand16.Columns.Add(this.RANGE_TWO_PAY_OVERWEIGHT_FEE2);
            this.gridBand16.Columns.Add(this.RANGE_TWO_PAY_OVERLENGTH_FEE2);
            this.gridBand16.Columns.Add(this.RANGE_TWO_PAY_SIGNRECEIPT_FEE2);
            this.gridBand16.Columns.Add(this.RANGE_TWO_PAY_CHARGE2);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 6;
            this.gridBand16.Width = 431;
            // 
            // RANGE_TWO_DISPATCH_FEE2
            // 
            this.RANGE_TWO_DISPATCH_FEE2.Caption = "加收派件费";
            this.RANGE_TWO_DISPATCH_FEE2.FieldName = "RANGE_TWO_DISPATCH_FEE2";
            this.RANGE_TWO_DISPATCH_FEE2.Name = "RANGE_TWO_DISPATCH_FEE2";
            this.RANGE_TWO_DISPATCH_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RANGE_TWO_DISPATCH_FEE2", "")});
            this.RANGE_TWO_DISPATCH_FEE2.Visible = true;
            // 
            // RANGE_TWO_PAY_OVERWEIGHT_FEE2
            // 
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE2.Caption = "加收超重费";
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE2.FieldName = "RANGE_TWO_PAY_OVERWEIGHT_FEE2";
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE2.Name = "RANGE_TWO_PAY_OVERWEIGHT_FEE2";
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RANGE_TWO_PAY_OVERWEIGHT_FEE2", "")});
            this.RANGE_TWO_PAY_OVERWEIGHT_FEE2.Visible = true;
            // 
            // RANGE_TWO_PAY_OVERLENGTH_FEE2
            // 
            this.RANGE_TWO_PAY_OVERLENGTH_FEE2.Caption = "加收超长费";
            this.RANGE_TWO_PAY_OVERLENGTH_FEE2.FieldName = "RANGE_TWO_PAY_OVERLENGTH_FEE2";
            this.RANGE_TWO_PAY_OVERLENGTH_FEE2.Name = "RANGE_TWO_PAY_OVERLENGTH_FEE2";
            this.RANGE_TWO_PAY_OVERLENGTH_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RANGE_TWO_PAY_OVERLENGTH_FEE2", "")});
            this.RANGE_TWO_PAY_OVERLENGTH_FEE2.Visible = true;
            // 
            // RANGE_TWO_PAY_SIGNRECEIPT_FEE2
            // 
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE2.Caption = "加收签回单费";
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE2.FieldName = "RANGE_TWO_PAY_SIGNRECEIPT_FEE2";
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE2.Name = "RANGE_TWO_PAY_SIGNRECEIPT_FEE2";
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RANGE_TWO_PAY_SIGNRECEIPT_FEE2", "")});
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE2.Visible = true;
            this.RANGE_TWO_PAY_SIGNRECEIPT_FEE2.Width = 97;
            // 
            // RANGE_TWO_PAY_CHARGE2
            // 
            this.RANGE_TWO_PAY_CHARGE2.Caption = "加收到付款手续费";
            this.RANGE_TWO_PAY_CHARGE2.FieldName = "RANGE_TWO_PAY_CHARGE2";
            this.RANGE_TWO_PAY_CHARGE2.Name = "RANGE_TWO_PAY_CHARGE2";
            this.RANGE_TWO_PAY_CHARGE2.Visible = true;
            this.RANGE_TWO_PAY_CHARGE2.Width = 109;
            // 
            // gridBand17
            // 
            this.gridBand17.Caption = "扫描信息";
            this.gridBand17.Columns.Add(this.bandedGridColumn38);
            this.gridBand17.Columns.Add(this.bandedGridColumn39);
            this.gridBand17.Columns.Add(this.bandedGridColumn40);
            this.gridBand17.Columns.Add(this.bandedGridColumn41);
            this.gridBand17.Columns.Add(this.bandedGridColumn42);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 7;
            this.gridBand17.Width = 501;
            // 
            // bandedGridColumn38
            // 
            this.bandedGridColumn38.Caption = "到件扫描日期";
            this.bandedGridColumn38.FieldName = "SCAN_DATE_COME";
            this.bandedGridColumn38.Name = "bandedGridColumn38";
            this.bandedGridColumn38.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn38.Visible = true;
            this.bandedGridColumn38.Width = 101;
            // 
            // bandedGridColumn39
            // 
            this.bandedGridColumn39.Caption = "上一站";
            this.bandedGridColumn39.FieldName = "PRE_STATION";
            this.bandedGridColumn39.Name = "bandedGridColumn39";
            this.bandedGridColumn39.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn39.Visible = true;
            this.bandedGridColumn39.Width = 100;
            // 
            // bandedGridColumn40
            // 
            this.bandedGridColumn40.Caption = "上一中心";
            this.bandedGridColumn40.FieldName = "PRE_FINANCE_CENTER";
            this.bandedGridColumn40.Name = "bandedGridColumn40";
            this.bandedGridColumn40.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn40.Visible = true;
            this.bandedGridColumn40.Width = 100;
            // 
            // bandedGridColumn41
            // 
            this.bandedGridColumn41.Caption = "下一站";
            this.bandedGridColumn41.ColumnEdit = this.repositoryItemButtonEdit3;
            this.bandedGridColumn41.FieldName = "NEXT_STATION";
            this.bandedGridColumn41.Name = "bandedGridColumn41";
            this.bandedGridColumn41.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn41.Visible = true;
            this.bandedGridColumn41.Width = 100;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // bandedGridColumn42
            // 
            this.bandedGridColumn42.Caption = "下一中心";
            this.bandedGridColumn42.FieldName = "NEXT_FINANCE_CENTER";
            this.bandedGridColumn42.Name = "bandedGridColumn42";
            this.bandedGridColumn42.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn42.Visible = true;
            this.bandedGridColumn42.Width = 100;
            // 
            // gridBand18
            // 
            this.gridBand18.Columns.Add(this.bandedGridColumn43);
            this.gridBand18.Columns.Add(this.bandedGridColumn44);
            this.gridBand18.Columns.Add(this.bandedGridColumn45);
            this.gridBand18.Columns.Add(this.bandedGridColumn46);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.VisibleIndex = 8;
            this.gridBand18.Width = 318;
            // 
            // bandedGridColumn43
            // 
            this.bandedGridColumn43.Caption = "最后修改人";
            this.bandedGridColumn43.FieldName = "MODIFIER";
            this.bandedGridColumn43.Name = "bandedGridColumn43";
            this.bandedGridColumn43.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn43.Visible = true;
            // 
            // bandedGridColumn44
            // 
            this.bandedGridColumn44.Caption = "修改时间";
            this.bandedGridColumn44.FieldName = "MODIFY_DATE";
            this.bandedGridColumn44.Name = "bandedGridColumn44";
            this.bandedGridColumn44.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn44.Visible = true;
            // 
            // bandedGridColumn45
            // 
            this.bandedGridColumn45.Caption = "修改网点";
            this.bandedGridColumn45.FieldName = "MODIFY_SITE";
            this.bandedGridColumn45.Name = "bandedGridColumn45";
            this.bandedGridColumn45.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn45.Visible = true;
            // 
            // bandedGridColumn46
            // 
            this.bandedGridColumn46.Caption = "备注";
            this.bandedGridColumn46.FieldName = "REMARK";
            this.bandedGridColumn46.Name = "bandedGridColumn46";
            this.bandedGridColumn46.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn46.Visible = true;
            this.bandedGridColumn46.Width = 93;
            // 
            // bandedGridColumn47
            // 
            this.bandedGridColumn47.Caption = "寄件中心";
            this.bandedGridColumn47.ColumnEdit = this.repositoryItemButtonEdit4;
            this.bandedGridColumn47.FieldName = "SEND_FINANCE_CENTER";
            this.bandedGridColumn47.Name = "bandedGridColumn47";
            this.bandedGridColumn47.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn47.Visible = true;
            this.bandedGridColumn47.Width = 159;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            // 
            // bandedGridColumn48
            // 
            this.bandedGridColumn48.Caption = "签收网点";
            this.bandedGridColumn48.FieldName = "SIGN_SITE";
            this.bandedGridColumn48.Name = "bandedGridColumn48";
            this.bandedGridColumn48.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn48.Visible = true;
            this.bandedGridColumn48.Width = 100;
            // 
            // bandedGridColumn49
            // 
            this.bandedGridColumn49.Caption = "派件中心";
            this.bandedGridColumn49.FieldName = "DISPATCH_FINANCE_CENTER";
            this.bandedGridColumn49.Name = "bandedGridColumn49";
            this.bandedGridColumn49.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn49.Visible = true;
            this.bandedGridColumn49.Width = 128;
            // 
            // bandedGridColumn50
            // 
            this.bandedGridColumn50.Caption = "手工算费";
            this.bandedGridColumn50.ColumnEdit = this.repositoryItemCheckEdit10;
            this.bandedGridColumn50.FieldName = "BL_CALC2";
            this.bandedGridColumn50.Name = "bandedGridColumn50";
            this.bandedGridColumn50.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn50.Visible = true;
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            this.repositoryItemCheckEdit10.ValueChecked = 1D;
            this.repositoryItemCheckEdit10.ValueUnchecked = 0D;
            // 
            // bandedGridColumn51
            // 
            this.bandedGridColumn51.Caption = "账单中心";
            this.bandedGridColumn51.FieldName = "SCAN_SITE";
            this.bandedGridColumn51.Name = "bandedGridColumn51";
            this.bandedGridColumn51.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn51.Visible = true;
            this.bandedGridColumn51.Width = 141;
            // 
            // bandedGridColumn52
            // 
            this.bandedGridColumn52.Caption = "签收标识";
            this.bandedGridColumn52.ColumnEdit = this.repositoryItemCheckEdit11;
            this.bandedGridColumn52.FieldName = "BL_SIGN";
            this.bandedGridColumn52.Name = "bandedGridColumn52";
            this.bandedGridColumn52.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn52.Visible = true;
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
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
        }
    }
}
