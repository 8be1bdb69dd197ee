using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA
{
	public partial class FrmHQCheckEditTwo : BaseFrm
	{
		private void InitializeComponentPart5()
		{
			this.repositoryItemCheckEdit11.NullStyle = StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit11.ValueChecked = 1.0;
			this.repositoryItemCheckEdit11.ValueUnchecked = 0.0;
			this.repositoryItemCheckEdit12.AutoHeight = false;
			this.repositoryItemCheckEdit12.Caption = "Check";
			this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
			this.repositoryItemCheckEdit12.NullStyle = StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit12.ValueChecked = 1.0;
			this.repositoryItemCheckEdit12.ValueUnchecked = 0.0;
			this.repositoryItemCheckEdit13.AutoHeight = false;
			this.repositoryItemCheckEdit13.Caption = "Check";
			this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
			this.repositoryItemCheckEdit13.NullStyle = StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit13.ValueChecked = 1.0;
			this.repositoryItemCheckEdit13.ValueUnchecked = 0.0;
			this.repositoryItemCheckEdit14.AutoHeight = false;
			this.repositoryItemCheckEdit14.Caption = "Check";
			this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
			this.repositoryItemCheckEdit14.NullStyle = StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit14.ValueChecked = 1.0;
			this.repositoryItemCheckEdit14.ValueUnchecked = 0.0;
			this.repositoryItemCheckEdit15.AutoHeight = false;
			this.repositoryItemCheckEdit15.Caption = "Check";
			this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
			this.repositoryItemCheckEdit15.NullStyle = StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit15.ValueChecked = 1.0;
			this.repositoryItemCheckEdit15.ValueUnchecked = 0.0;
			this.repositoryItemCheckEdit16.AutoHeight = false;
			this.repositoryItemCheckEdit16.Caption = "Check";
			this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
			this.repositoryItemCheckEdit16.NullStyle = StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit16.ValueChecked = 1.0;
			this.repositoryItemCheckEdit16.ValueUnchecked = 0.0;
			this.repositoryItemSpinEdit5.AutoHeight = false;
			this.repositoryItemSpinEdit5.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
			this.repositoryItemSpinEdit6.AutoHeight = false;
			this.repositoryItemSpinEdit6.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
			this.repositoryItemSpinEdit7.AutoHeight = false;
			this.repositoryItemSpinEdit7.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit7.Name = "repositoryItemSpinEdit7";
			this.repositoryItemSpinEdit8.AutoHeight = false;
			this.repositoryItemSpinEdit8.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit8.Name = "repositoryItemSpinEdit8";
			this.repositoryItemSpinEdit9.AutoHeight = false;
			this.repositoryItemSpinEdit9.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit9.Name = "repositoryItemSpinEdit9";
			this.repositoryItemSpinEdit10.AutoHeight = false;
			this.repositoryItemSpinEdit10.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit10.Name = "repositoryItemSpinEdit10";
			this.repositoryItemSpinEdit11.AutoHeight = false;
			this.repositoryItemSpinEdit11.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit11.Name = "repositoryItemSpinEdit11";
			this.repositoryItemSpinEdit12.AutoHeight = false;
			this.repositoryItemSpinEdit12.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit12.Name = "repositoryItemSpinEdit12";
			this.repositoryItemSpinEdit13.AutoHeight = false;
			this.repositoryItemSpinEdit13.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit13.Name = "repositoryItemSpinEdit13";
			this.repositoryItemSpinEdit14.AutoHeight = false;
			this.repositoryItemSpinEdit14.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit14.Name = "repositoryItemSpinEdit14";
			this.repositoryItemSpinEdit15.AutoHeight = false;
			this.repositoryItemSpinEdit15.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit15.Name = "repositoryItemSpinEdit15";
			this.repositoryItemSpinEdit16.AutoHeight = false;
			this.repositoryItemSpinEdit16.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemSpinEdit16.Name = "repositoryItemSpinEdit16";
			this.repositoryItemCheckEdit17.AutoHeight = false;
			this.repositoryItemCheckEdit17.Caption = "Check";
			this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
			this.repositoryItemCheckEdit17.NullStyle = StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit17.ValueChecked = 1.0;
			this.repositoryItemCheckEdit17.ValueUnchecked = 0.0;
			this.curDataSource1.CurAddCellValueChanged = false;
			this.curDataSource1.CurAddLeave = false;
			this.curDataSource1.CurGridControl = this.gc6;
			this.curDataSource1.CurGridView = this.gv5;
			this.curDataSource1.CurLockRow = false;
			this.curDataSource1.CurPanelControl = null;
			this.curDataSource1.FrmFullName = null;
			this.curDataSource2.CurAddCellValueChanged = false;
			this.curDataSource2.CurAddLeave = false;
			this.curDataSource2.CurGridControl = this.gcTrun;
			this.curDataSource2.CurGridView = this.gvTrun;
			this.curDataSource2.CurLockRow = false;
			this.curDataSource2.CurPanelControl = null;
			this.curDataSource2.FrmFullName = null;
			this.checkEdit29.EditValue = true;
			this.checkEdit29.Location = new Point(6, 171);
			this.checkEdit29.Name = "checkEdit29";
			this.checkEdit29.Properties.Appearance.ForeColor = Color.Red;
			this.checkEdit29.Properties.Appearance.Options.UseForeColor = true;
			this.checkEdit29.Properties.Caption = "总部收干线费";
			this.checkEdit29.Size = new Size(130, 22);
			this.checkEdit29.TabIndex = 366;
			this.checkEdit29.Tag = "";
			this.TRUNK_LINE_FEE.Caption = "总部收干线费";
			this.TRUNK_LINE_FEE.FieldName = "TRUNK_LINE_FEE";
			this.TRUNK_LINE_FEE.Name = "TRUNK_LINE_FEE";
			this.TRUNK_LINE_FEE.Visible = true;
			this.TRUNK_LINE_FEE.Width = 82;
			this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand82.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBand82.Columns.Add(this.BILL_CODE);
			this.gridBand82.Fixed = FixedStyle.Left;
			this.gridBand82.Name = "gridBand82";
			this.gridBand82.VisibleIndex = 0;
			this.gridBand82.Width = 113;
			this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand83.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBand83.Columns.Add(this.CREATE_DATE);
			this.gridBand83.Name = "gridBand83";
			this.gridBand83.VisibleIndex = 1;
			this.gridBand83.Width = 137;
			this.gridBand12.Columns.Add(this.SCAN_SITE);
			this.gridBand12.Name = "gridBand12";
			this.gridBand12.VisibleIndex = 2;
			this.gridBand12.Width = 131;
			this.gridBand13.Columns.Add(this.BL_CALC2);
			this.gridBand13.Name = "gridBand13";
			this.gridBand13.VisibleIndex = 3;
			this.gridBand13.Width = 75;
			this.gridBand30.Columns.Add(this.BL_LOCK);
			this.gridBand30.Name = "gridBand30";
			this.gridBand30.VisibleIndex = 4;
			this.gridBand30.Width = 75;
			this.gridBand17.Columns.Add(this.SEND_SITE);
			this.gridBand17.Columns.Add(this.SCAN_SITE_SEND);
			this.gridBand17.Name = "gridBand17";
			this.gridBand17.VisibleIndex = 5;
			this.gridBand17.Width = 216;
			this.gridBand10.Columns.Add(this.SEND_FINANCE_CENTER);
			this.gridBand10.Name = "gridBand10";
			this.gridBand10.VisibleIndex = 6;
			this.gridBand10.Width = 108;
			this.gridBand2.Columns.Add(this.DISPATCH_SITE);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 7;
			this.gridBand2.Width = 100;
			this.gridBand11.Columns.Add(this.SCAN_SITE_DISP);
			this.gridBand11.Columns.Add(this.DISPATCH_FINANCE_CENTER);
			this.gridBand11.Name = "gridBand11";
			this.gridBand11.VisibleIndex = 8;
			this.gridBand11.Width = 230;
			this.BillBand.AppearanceHeader.Options.UseTextOptions = true;
			this.BillBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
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
			this.gridBand4.Width = 924;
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
			this.gridBand7.Width = 849;
			this.gridBand8.Caption = "扫描信息";
			this.gridBand8.Columns.Add(this.PRE_STATION);
			this.gridBand8.Columns.Add(this.PRE_FINANCE_CENTER);
			this.gridBand8.Columns.Add(this.NEXT_STATION);
			this.gridBand8.Columns.Add(this.NEXT_FINANCE_CENTER);
			this.gridBand8.Name = "gridBand8";
			this.gridBand8.VisibleIndex = 12;
			this.gridBand8.Width = 479;
			this.gridBand15.Caption = "签收信息";
			this.gridBand15.Columns.Add(this.bandedGridColumn1);
			this.gridBand15.Columns.Add(this.bandedGridColumn2);
			this.gridBand15.Columns.Add(this.SIGN_SITE);
			this.gridBand15.Columns.Add(this.bandedGridColumn3);
			this.gridBand15.Name = "gridBand15";
			this.gridBand15.VisibleIndex = 13;
			this.gridBand15.Width = 340;
			this.gridBand1.Caption = "修改信息";
			this.gridBand1.Columns.Add(this.MODIFIER);
			this.gridBand1.Columns.Add(this.MODIFY_SITE);
			this.gridBand1.Columns.Add(this.MODIFY_DATE);
			this.gridBand1.Columns.Add(this.REMARK);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 14;
			this.gridBand1.Width = 345;
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.Visible = false;
			this.gridBand3.VisibleIndex = -1;
			this.gridBand22.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand22.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBand22.Caption = "初审信息";
			this.gridBand22.Columns.Add(this.BL_CHECKONE);
			this.gridBand22.Columns.Add(this.CHECKONE_MAN);
			this.gridBand22.Columns.Add(this.CHECKONE_DATE);
			this.gridBand22.Name = "gridBand22";
			this.gridBand22.VisibleIndex = 15;
			this.gridBand22.Width = 225;
			this.gridBand28.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand28.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBand28.Caption = "复审信息";
			this.gridBand28.Columns.Add(this.BL_CHECKTWO);
			this.gridBand28.Columns.Add(this.CHECKTWO_MAN);
			this.gridBand28.Columns.Add(this.CHECKTWO_DATE);
			this.gridBand28.Name = "gridBand28";
			this.gridBand28.VisibleIndex = 16;
			this.gridBand28.Width = 196;
			this.gridBand29.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand29.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridBand29.Caption = "总审信息";
			this.gridBand29.Columns.Add(this.BL_CHECKALL);
			this.gridBand29.Columns.Add(this.CHECKALL_MAN);
			this.gridBand29.Columns.Add(this.CHECKALL_DATE);
			this.gridBand29.Name = "gridBand29";
			this.gridBand29.VisibleIndex = 17;
			this.gridBand29.Width = 225;
			base.AutoScaleDimensions = new SizeF(8f, 18f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1280, 533);
			base.Controls.Add(this.xtAll);
			base.Controls.Add(this.panelControl1);
			base.Name = "FrmHQCheckEditTwo";
			this.Text = "总部账单编辑(复审)";
			base.Load += new EventHandler(this.FrmHQCheckEditTwo_Load);
			this.repositoryItemCheckEdit1.EndInit();
			((ISupportInitialize)this.panelControl1).EndInit();
			this.panelControl1.ResumeLayout(false);
			((ISupportInitialize)this.panelControl5).EndInit();
			this.panelControl5.ResumeLayout(false);
			this.checkEdit28.Properties.EndInit();
			this.checkEdit27.Properties.EndInit();
			this.checkEdit20.Properties.EndInit();
			this.checkEdit21.Properties.EndInit();
			this.checkEdit22.Properties.EndInit();
			this.checkEdit23.Properties.EndInit();
			this.checkEdit15.Properties.EndInit();
			this.checkEdit16.Properties.EndInit();
			this.checkEdit17.Properties.EndInit();
			this.checkEdit18.Properties.EndInit();
			this.checkEdit19.Properties.EndInit();
			this.checkEdit2.Properties.EndInit();
			this.checkEdit7.Properties.EndInit();
			this.checkEdit8.Properties.EndInit();
			this.checkEdit13.Properties.EndInit();
			this.checkEdit14.Properties.EndInit();
			((ISupportInitialize)this.panelControl4).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.panelControl4.PerformLayout();
			this.ddl_CheckState.Properties.EndInit();
			this.checkEdit25.Properties.EndInit();
			this.checkEdit24.Properties.EndInit();
			((ISupportInitialize)this.panelControl6).EndInit();
			this.panelControl6.ResumeLayout(false);
			this.panelControl6.PerformLayout();
			this.ddlFilter.Properties.EndInit();
			this.txtValue.Properties.EndInit();
			this.checkEdit9.Properties.EndInit();
			this.checkEdit10.Properties.EndInit();
			this.checkEdit11.Properties.EndInit();
			this.checkEdit12.Properties.EndInit();
			this.checkEdit6.Properties.EndInit();
			this.checkEdit5.Properties.EndInit();
			this.checkEdit4.Properties.EndInit();
			this.checkEdit3.Properties.EndInit();
			this.checkEdit1.Properties.EndInit();
			this.check1.Properties.EndInit();
			((ButtonEdit)this.cur_PRECENTER).Properties.EndInit();
			((ButtonEdit)this.cur_DESSITE).Properties.EndInit();
			((ButtonEdit)this.cur_DISPCENTER).Properties.EndInit();
			this.cmb_SERVICETYPE.Properties.EndInit();
			((ButtonEdit)this.cur_DES).Properties.EndInit();
			((ButtonEdit)this.cur_PROSITE).Properties.EndInit();
			((ISupportInitialize)this.panelControl3).EndInit();
			this.panelControl3.ResumeLayout(false);
			((ISupportInitialize)this.groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			this.cb_DateType.Properties.EndInit();
			this.date_Begin.Properties.CalendarTimeProperties.EndInit();
			this.date_Begin.Properties.EndInit();
			this.date_End.Properties.CalendarTimeProperties.EndInit();
			this.date_End.Properties.EndInit();
			((ISupportInitialize)this.panelControl2).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.mme_ACCD_BILLCODE.Properties.EndInit();
			((ISupportInitialize)this.xtAll).EndInit();
			this.xtAll.ResumeLayout(false);
			this.xtraTabPage4.ResumeLayout(false);
			((ISupportInitialize)this.gc6).EndInit();
			((ISupportInitialize)this.gv5).EndInit();
			this.rep_CREATE_DATE.CalendarTimeProperties.EndInit();
			this.rep_CREATE_DATE.EndInit();
			this.rep_BL_CALC2.EndInit();
			this.repositoryItemCheckEdit25.EndInit();
			this.rep_SEND_SITE.EndInit();
			this.rep_SEND_FINANCE_CENTER.EndInit();
			this.rep_DISPATCH_SITE.EndInit();
			this.rep_DESTINATION.EndInit();
			this.rep_PIECE_NUMBER.EndInit();
			this.rep_SETTLEMENT_WEIGHT.EndInit();
			this.rep_SOON_PIECE_TYPE.EndInit();
			this.rep_GOODS_TYPE.EndInit();
			this.rep_DISPATCH_MODE.EndInit();
			this.rep_TOPAYMENT.EndInit();
			this.repositoryItemCheckEdit18.EndInit();
			this.repositoryItemCheckEdit19.EndInit();
			this.repositoryItemCheckEdit24.EndInit();
			this.repositoryItemCheckEdit20.EndInit();
			this.rep_GOODS_PAYMENT.EndInit();
			this.rep_NEXT_STATION.EndInit();
			this.repositoryItemCheckEdit4.EndInit();
			this.repositoryItemCheckEdit5.EndInit();
			this.repositoryItemCheckEdit6.EndInit();
			this.repositoryItemCheckEdit7.EndInit();
			this.repositoryItemCheckEdit8.EndInit();
			this.repositoryItemCheckEdit9.EndInit();
			this.rep_TRANSFER_FEE.EndInit();
			this.rep_NET_MANAGE_FEE2.EndInit();
			this.rep_SCAN_FEE.EndInit();
			this.rep_PDA_TRANSFER_FEE.EndInit();
			this.rep_PDA_DISP_FEE.EndInit();
			this.rep_INSURANCE.EndInit();
			this.rep_CAR_FEE.EndInit();
			this.rep_REC_TOPAYMENT_CHARGE.EndInit();
			this.rep_BUILD_FEE.EndInit();
			this.rep_DISPATCH_FEE.EndInit();
			this.rep_PAY_TOPAYMENT_CHARGE.EndInit();
			this.rep_BILL_WEIGHT.EndInit();
			this.repositoryItemCheckEdit2.EndInit();
			((ISupportInitialize)this.panelControl9).EndInit();
			this.panelControl9.ResumeLayout(false);
			this.chk_Check.Properties.EndInit();
			this.xtraTabPage5.ResumeLayout(false);
			((ISupportInitialize)this.gcTrun).EndInit();
			((ISupportInitialize)this.gvTrun).EndInit();
			this.repositoryItemDateEdit1.CalendarTimeProperties.EndInit();
			this.repositoryItemDateEdit1.EndInit();
			this.repositoryItemCheckEdit3.EndInit();
			this.repositoryItemButtonEdit1.EndInit();
			this.repositoryItemButtonEdit2.EndInit();
			this.repositoryItemButtonEdit3.EndInit();
			this.repositoryItemButtonEdit4.EndInit();
			this.repositoryItemSpinEdit1.EndInit();
			this.repositoryItemSpinEdit2.EndInit();
			this.repositoryItemComboBox1.EndInit();
			this.repositoryItemComboBox2.EndInit();
			this.repositoryItemComboBox3.EndInit();
			this.repositoryItemSpinEdit3.EndInit();
			this.repositoryItemCheckEdit23.EndInit();
			this.repositoryItemCheckEdit22.EndInit();
			this.repositoryItemCheckEdit21.EndInit();
			this.repositoryItemSpinEdit4.EndInit();
			this.repositoryItemButtonEdit5.EndInit();
			this.repositoryItemCheckEdit10.EndInit();
			this.repositoryItemCheckEdit11.EndInit();
			this.repositoryItemCheckEdit12.EndInit();
			this.repositoryItemCheckEdit13.EndInit();
			this.repositoryItemCheckEdit14.EndInit();
			this.repositoryItemCheckEdit15.EndInit();
			this.repositoryItemCheckEdit16.EndInit();
			this.repositoryItemSpinEdit5.EndInit();
			this.repositoryItemSpinEdit6.EndInit();
			this.repositoryItemSpinEdit7.EndInit();
			this.repositoryItemSpinEdit8.EndInit();
			this.repositoryItemSpinEdit9.EndInit();
			this.repositoryItemSpinEdit10.EndInit();
			this.repositoryItemSpinEdit11.EndInit();
			this.repositoryItemSpinEdit12.EndInit();
			this.repositoryItemSpinEdit13.EndInit();
			this.repositoryItemSpinEdit14.EndInit();
			this.repositoryItemSpinEdit15.EndInit();
			this.repositoryItemSpinEdit16.EndInit();
			this.repositoryItemCheckEdit17.EndInit();
			((ISupportInitialize)this.curDataSource1).EndInit();
			((ISupportInitialize)this.curDataSource2).EndInit();
			this.checkEdit29.Properties.EndInit();
			base.ResumeLayout(false);
		}
	}
}
