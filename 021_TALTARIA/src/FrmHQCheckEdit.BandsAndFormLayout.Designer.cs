namespace TALTARIA
{
	using System;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.BandedGrid;
	using DevExpress.XtraGrid.Views.Grid;

	public partial class FrmHQCheckEdit : BaseFrm
	{
		private void InitializeComponentPart5()
		{
			this.repositoryItemCheckEdit12.ValueUnchecked = ((object)(0.0));
			// 
			// repositoryItemCheckEdit13
			// 
			this.repositoryItemCheckEdit13.AutoHeight = false;
			this.repositoryItemCheckEdit13.Caption = "Check";
			this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
			this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit13.ValueChecked = ((object)(1.0));
			this.repositoryItemCheckEdit13.ValueUnchecked = ((object)(0.0));
			// 
			// repositoryItemCheckEdit14
			// 
			this.repositoryItemCheckEdit14.AutoHeight = false;
			this.repositoryItemCheckEdit14.Caption = "Check";
			this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
			this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit14.ValueChecked = ((object)(1.0));
			this.repositoryItemCheckEdit14.ValueUnchecked = ((object)(0.0));
			// 
			// repositoryItemCheckEdit15
			// 
			this.repositoryItemCheckEdit15.AutoHeight = false;
			this.repositoryItemCheckEdit15.Caption = "Check";
			this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
			this.repositoryItemCheckEdit15.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit15.ValueChecked = ((object)(1.0));
			this.repositoryItemCheckEdit15.ValueUnchecked = ((object)(0.0));
			// 
			// repositoryItemCheckEdit16
			// 
			this.repositoryItemCheckEdit16.AutoHeight = false;
			this.repositoryItemCheckEdit16.Caption = "Check";
			this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
			this.repositoryItemCheckEdit16.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit16.ValueChecked = ((object)(1.0));
			this.repositoryItemCheckEdit16.ValueUnchecked = ((object)(0.0));
			// 
			// repositoryItemSpinEdit5
			// 
			this.repositoryItemSpinEdit5.AutoHeight = false;
			this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
			// 
			// repositoryItemSpinEdit6
			// 
			this.repositoryItemSpinEdit6.AutoHeight = false;
			this.repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
			// 
			// repositoryItemSpinEdit7
			// 
			this.repositoryItemSpinEdit7.AutoHeight = false;
			this.repositoryItemSpinEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit7.Name = "repositoryItemSpinEdit7";
			// 
			// repositoryItemSpinEdit8
			// 
			this.repositoryItemSpinEdit8.AutoHeight = false;
			this.repositoryItemSpinEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit8.Name = "repositoryItemSpinEdit8";
			// 
			// repositoryItemSpinEdit9
			// 
			this.repositoryItemSpinEdit9.AutoHeight = false;
			this.repositoryItemSpinEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit9.Name = "repositoryItemSpinEdit9";
			// 
			// repositoryItemSpinEdit10
			// 
			this.repositoryItemSpinEdit10.AutoHeight = false;
			this.repositoryItemSpinEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit10.Name = "repositoryItemSpinEdit10";
			// 
			// repositoryItemSpinEdit11
			// 
			this.repositoryItemSpinEdit11.AutoHeight = false;
			this.repositoryItemSpinEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit11.Name = "repositoryItemSpinEdit11";
			// 
			// repositoryItemSpinEdit12
			// 
			this.repositoryItemSpinEdit12.AutoHeight = false;
			this.repositoryItemSpinEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit12.Name = "repositoryItemSpinEdit12";
			// 
			// repositoryItemSpinEdit13
			// 
			this.repositoryItemSpinEdit13.AutoHeight = false;
			this.repositoryItemSpinEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit13.Name = "repositoryItemSpinEdit13";
			// 
			// repositoryItemSpinEdit14
			// 
			this.repositoryItemSpinEdit14.AutoHeight = false;
			this.repositoryItemSpinEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit14.Name = "repositoryItemSpinEdit14";
			// 
			// repositoryItemSpinEdit15
			// 
			this.repositoryItemSpinEdit15.AutoHeight = false;
			this.repositoryItemSpinEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit15.Name = "repositoryItemSpinEdit15";
			// 
			// repositoryItemSpinEdit16
			// 
			this.repositoryItemSpinEdit16.AutoHeight = false;
			this.repositoryItemSpinEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit16.Name = "repositoryItemSpinEdit16";
			// 
			// repositoryItemCheckEdit17
			// 
			this.repositoryItemCheckEdit17.AutoHeight = false;
			this.repositoryItemCheckEdit17.Caption = "Check";
			this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
			this.repositoryItemCheckEdit17.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit17.ValueChecked = ((object)(1.0));
			this.repositoryItemCheckEdit17.ValueUnchecked = ((object)(0.0));
			// 
			// curDataSource2
			// 
			this.curDataSource2.CurAddCellValueChanged = false;
			this.curDataSource2.CurAddLeave = false;
			this.curDataSource2.CurGridControl = this.gcTrun;
			this.curDataSource2.CurGridView = this.gvTrun;
			this.curDataSource2.CurLockRow = false;
			this.curDataSource2.CurPanelControl = null;
			this.curDataSource2.FrmFullName = null;
			// 
			// checkEdit26
			// 
			this.checkEdit26.EditValue = ((object)(true));
			this.checkEdit26.Location = new System.Drawing.Point(6, 173);
			this.checkEdit26.Name = "checkEdit26";
			this.checkEdit26.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.checkEdit26.Properties.Appearance.Options.UseForeColor = true;
			this.checkEdit26.Properties.Caption = "总部收干线费";
			this.checkEdit26.Size = new System.Drawing.Size(106, 22);
			this.checkEdit26.TabIndex = 348;
			this.checkEdit26.Tag = "";
			// 
			// TRUNK_LINE_FEE
			// 
			this.TRUNK_LINE_FEE.Caption = "总部收干线费";
			this.TRUNK_LINE_FEE.FieldName = "TRUNK_LINE_FEE";
			this.TRUNK_LINE_FEE.Name = "TRUNK_LINE_FEE";
			this.TRUNK_LINE_FEE.Visible = true;
			this.TRUNK_LINE_FEE.Width = 92;
			// 
			// gridBand82
			// 
			this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand82.Columns.Add(this.BILL_CODE);
			this.gridBand82.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridBand82.Name = "gridBand82";
			this.gridBand82.VisibleIndex = 0;
			this.gridBand82.Width = 113;
			// 
			// gridBand83
			// 
			this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand83.Columns.Add(this.CREATE_DATE);
			this.gridBand83.Name = "gridBand83";
			this.gridBand83.VisibleIndex = 1;
			this.gridBand83.Width = 137;
			// 
			// gridBand12
			// 
			this.gridBand12.Columns.Add(this.SCAN_SITE);
			this.gridBand12.Name = "gridBand12";
			this.gridBand12.VisibleIndex = 2;
			this.gridBand12.Width = 131;
			// 
			// gridBand13
			// 
			this.gridBand13.Columns.Add(this.BL_CALC2);
			this.gridBand13.Name = "gridBand13";
			this.gridBand13.VisibleIndex = 3;
			this.gridBand13.Width = 75;
			// 
			// gridBand30
			// 
			this.gridBand30.Columns.Add(this.BL_LOCK);
			this.gridBand30.Name = "gridBand30";
			this.gridBand30.VisibleIndex = 4;
			this.gridBand30.Width = 75;
			// 
			// gridBand17
			// 
			this.gridBand17.Columns.Add(this.SEND_SITE);
			this.gridBand17.Columns.Add(this.SCAN_SITE_SEND);
			this.gridBand17.Name = "gridBand17";
			this.gridBand17.VisibleIndex = 5;
			this.gridBand17.Width = 217;
			// 
			// gridBand10
			// 
			this.gridBand10.Columns.Add(this.SEND_FINANCE_CENTER);
			this.gridBand10.Name = "gridBand10";
			this.gridBand10.VisibleIndex = 6;
			this.gridBand10.Width = 108;
			// 
			// gridBand2
			// 
			this.gridBand2.Columns.Add(this.DISPATCH_SITE);
			this.gridBand2.Columns.Add(this.SCAN_SITE_DISP);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 7;
			this.gridBand2.Width = 200;
			// 
			// gridBand11
			// 
			this.gridBand11.Columns.Add(this.DISPATCH_FINANCE_CENTER);
			this.gridBand11.Name = "gridBand11";
			this.gridBand11.VisibleIndex = 8;
			this.gridBand11.Width = 128;
			// 
			// BillBand
			// 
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
			// 
			// gridBand4
			// 
			this.gridBand4.Caption = "寄件账单";
			this.gridBand4.Columns.Add(this.JFJF_ZB_S);
			this.gridBand4.Columns.Add(this.REC_TRANSFER_FEE);
			this.gridBand4.Columns.Add(this.REC_CAR_FEE);
			this.gridBand4.Columns.Add(this.REC_DISPATCH_FEE);
			this.gridBand4.Columns.Add(this.TRUNK_LINE_FEE);
			this.gridBand4.Columns.Add(this.REC_OVERWEIGHT_FEE);
			this.gridBand4.Columns.Add(this.REC_OVERLENGTH_FEE);
			this.gridBand4.Columns.Add(this.UPSTAIRS_REC_FEE);
			this.gridBand4.Columns.Add(this.REC_SIGNRECEIPT_FEE);
			this.gridBand4.Columns.Add(this.INSURANCE_FEE);
			this.gridBand4.Columns.Add(this.BIG_GOODS_FEE);
			this.gridBand4.Columns.Add(this.REC_TOPAYMENT_CHARGE);
			this.gridBand4.Name = "gridBand4";
			this.gridBand4.VisibleIndex = 10;
			this.gridBand4.Width = 932;
			// 
			// gridBand7
			// 
			this.gridBand7.Caption = "派件账单";
			this.gridBand7.Columns.Add(this.PAY_TRANSFER_FEE);
			this.gridBand7.Columns.Add(this.PAY_CAR_FEE);
			this.gridBand7.Columns.Add(this.PFJF_ZB_S);
			this.gridBand7.Columns.Add(this.PAY_DISPATCH_FEE);
			this.gridBand7.Columns.Add(this.PAY_OVERWEIGHT_FEE);
			this.gridBand7.Columns.Add(this.PAY_OVERLENGTH_FEE);
			this.gridBand7.Columns.Add(this.UPSTAIRS_PAY_FEE);
			this.gridBand7.Columns.Add(this.PAY_SIGNRECEIPT_FEE);
			this.gridBand7.Columns.Add(this.PAY_TOPAYMENT_CHARGE);
			this.gridBand7.Name = "gridBand7";
			this.gridBand7.VisibleIndex = 11;
			this.gridBand7.Width = 799;
			// 
			// gridBand8
			// 
			this.gridBand8.Caption = "扫描信息";
			this.gridBand8.Columns.Add(this.PRE_STATION);
			this.gridBand8.Columns.Add(this.PRE_FINANCE_CENTER);
			this.gridBand8.Columns.Add(this.NEXT_STATION);
			this.gridBand8.Columns.Add(this.NEXT_FINANCE_CENTER);
			this.gridBand8.Name = "gridBand8";
			this.gridBand8.VisibleIndex = 12;
			this.gridBand8.Width = 479;
			// 
			// gridBand15
			// 
			this.gridBand15.Caption = "签收信息";
			this.gridBand15.Columns.Add(this.bandedGridColumn1);
			this.gridBand15.Columns.Add(this.bandedGridColumn2);
			this.gridBand15.Columns.Add(this.SIGN_SITE);
			this.gridBand15.Columns.Add(this.bandedGridColumn3);
			this.gridBand15.Name = "gridBand15";
			this.gridBand15.VisibleIndex = 13;
			this.gridBand15.Width = 340;
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "修改信息";
			this.gridBand1.Columns.Add(this.MODIFIER);
			this.gridBand1.Columns.Add(this.MODIFY_SITE);
			this.gridBand1.Columns.Add(this.MODIFY_DATE);
			this.gridBand1.Columns.Add(this.REMARK);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 14;
			this.gridBand1.Width = 345;
			// 
			// gridBand3
			// 
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.Visible = false;
			this.gridBand3.VisibleIndex = -1;
			// 
			// gridBand22
			// 
			this.gridBand22.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand22.Caption = "初审信息";
			this.gridBand22.Columns.Add(this.BL_CHECKONE);
			this.gridBand22.Columns.Add(this.CHECKONE_MAN);
			this.gridBand22.Columns.Add(this.CHECKONE_DATE);
			this.gridBand22.Name = "gridBand22";
			this.gridBand22.VisibleIndex = 15;
			this.gridBand22.Width = 225;
			// 
			// gridBand28
			// 
			this.gridBand28.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand28.Caption = "复审信息";
			this.gridBand28.Columns.Add(this.BL_CHECKTWO);
			this.gridBand28.Columns.Add(this.CHECKTWO_MAN);
			this.gridBand28.Columns.Add(this.CHECKTWO_DATE);
			this.gridBand28.Name = "gridBand28";
			this.gridBand28.VisibleIndex = 16;
			this.gridBand28.Width = 196;
			// 
			// gridBand29
			// 
			this.gridBand29.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand29.Caption = "总审信息";
			this.gridBand29.Columns.Add(this.BL_CHECKALL);
			this.gridBand29.Columns.Add(this.CHECKALL_MAN);
			this.gridBand29.Columns.Add(this.CHECKALL_DATE);
			this.gridBand29.Name = "gridBand29";
			this.gridBand29.VisibleIndex = 17;
			this.gridBand29.Width = 225;
			// 
			// FrmHQCheckEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1281, 485);
			this.Controls.Add(this.xtAll);
			this.Controls.Add(this.panelControl1);
			this.Name = "FrmHQCheckEdit";
			this.Text = "账单编辑(总审)";
			this.Load += new System.EventHandler(this.FrmHQCheckEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			this.panelControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.panelControl4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddl_CheckState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
			this.panelControl6.ResumeLayout(false);
			this.panelControl6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddlFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.check1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cur_PRECENTER.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cur_DESSITE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cur_DISPCENTER.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cur_PROSITE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_PIECE_NUMBER)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_SETTLEMENT_WEIGHT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_SOON_PIECE_TYPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_TYPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_MODE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_TOPAYMENT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_PAYMENT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtAll)).EndInit();
			this.xtAll.ResumeLayout(false);
			this.xtraTabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
			this.panelControl9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chk_Check.Properties)).EndInit();
			this.xtraTabPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcTrun)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTrun)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
