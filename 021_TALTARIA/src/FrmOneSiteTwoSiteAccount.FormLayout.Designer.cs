using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports;

namespace TALTARIA
{
    public partial class FrmOneSiteTwoSiteAccount
    {

        /// <summary>
        /// 这个方法请不要修改半行
        /// </summary>
        private void InitializeComponentPart5()
        {
            ListItem _li1 = new ListItem();
            ListItem _li2 = new ListItem();
            #region sets the properties of repositoryitem

            this.repositoryItemCheckEdit17.AutoHeight = false;
            this.repositoryItemCheckEdit17.Caption = "Check";
            this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
            this.repositoryItemCheckEdit17.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit17.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit17.ValueUnchecked = ((object)(0D));

            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            this.repositoryItemCheckEdit12.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit12.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit12.ValueUnchecked = ((object)(0D));

            this.ck_BL_NEXT_CONFIRM.AutoHeight = false;
            this.ck_BL_NEXT_CONFIRM.Caption = "Check";
            this.ck_BL_NEXT_CONFIRM.Name = "ck_BL_NEXT_CONFIRM";
            this.ck_BL_NEXT_CONFIRM.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_NEXT_CONFIRM.ValueChecked = ((object)(1D));
            this.ck_BL_NEXT_CONFIRM.ValueUnchecked = ((object)(0D));

            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit13.ValueUnchecked = ((object)(0D));

            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit4.ValueUnchecked = ((object)(0D));

            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.Caption = "Check";
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            this.repositoryItemCheckEdit15.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit15.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit15.ValueUnchecked = ((object)(0D));

            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            this.repositoryItemCheckEdit10.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit10.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit10.ValueUnchecked = ((object)(0D));

            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";

            this.repositoryItemSpinEdit8.AutoHeight = false;
            this.repositoryItemSpinEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit8.Name = "repositoryItemSpinEdit8";

            this.repositoryItemSpinEdit9.AutoHeight = false;
            this.repositoryItemSpinEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit9.Name = "repositoryItemSpinEdit9";

            this.repositoryItemSpinEdit10.AutoHeight = false;
            this.repositoryItemSpinEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit10.Name = "repositoryItemSpinEdit10";

            this.repositoryItemSpinEdit15.AutoHeight = false;
            this.repositoryItemSpinEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit15.Name = "repositoryItemSpinEdit15";

            this.repositoryItemSpinEdit16.AutoHeight = false;
            this.repositoryItemSpinEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit16.Name = "repositoryItemSpinEdit16";

            this.repositoryItemSpinEdit12.AutoHeight = false;
            this.repositoryItemSpinEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit12.Name = "repositoryItemSpinEdit12";

            this.repositoryItemSpinEdit7.AutoHeight = false;
            this.repositoryItemSpinEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit7.Name = "repositoryItemSpinEdit7";

            this.repositoryItemSpinEdit13.AutoHeight = false;
            this.repositoryItemSpinEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit13.Name = "repositoryItemSpinEdit13";

            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";

            this.repositoryItemSpinEdit6.AutoHeight = false;
            this.repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";

            this.repositoryItemSpinEdit14.AutoHeight = false;
            this.repositoryItemSpinEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit14.Name = "repositoryItemSpinEdit14";

            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.repositoryItemCheckEdit11.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit11.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit11.ValueUnchecked = ((object)(0D));

            #endregion

            #region curDataSource1

            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Send;
            this.curDataSource1.CurGridView = this.gv_Send;

            _li1.CellValue = "1";
            _li1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            _li1.Column = "BL_PROBLEM";
            _li1.Condition = condition.等于;
            _li1.IsToRow = true;
            this.curDataSource1.CurItems.Add(_li1);

            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;

            #endregion

            #region curDataSource2

            this.curDataSource2.CurAddCellValueChanged = false;
            this.curDataSource2.CurAddLeave = false;
            this.curDataSource2.CurGridControl = this.gc_Disp;
            this.curDataSource2.CurGridView = this.gv_Disp;

            _li2.CellValue = "1";
            _li2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            _li2.Column = "BL_PROBLEM";
            _li2.Condition = condition.等于;
            _li2.IsToRow = true;
            this.curDataSource2.CurItems.Add(_li2);

            this.curDataSource2.CurLockRow = false;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;

            #endregion

            #region sets the properties for checkEdit7

            this.checkEdit7.EditValue = true;
            this.checkEdit7.Location = new System.Drawing.Point(12, 48);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit7.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit7.Properties.Caption = "站点收干线费";
            this.checkEdit7.Size = new System.Drawing.Size(96, 22);
            this.checkEdit7.TabIndex = 255;
            this.checkEdit7.Tag = "";
            #endregion

            #region sets the properties for FrmOneSiteTwoSiteAccount

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1275, 595);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmOneSiteTwoSiteAccount";
            this.Text = "一级对二级网点对账";
            this.Load += new System.EventHandler(this.FrmOneSiteTwoSiteAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_AccountSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ACCOUNTCENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabSend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SOON_PIECE_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_MODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PIECE_NUMBER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TOPAYMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SETTLEMENT_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_PRE_CONFIRM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_PAYMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.tabDisp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Disp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Disp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NEXT_CONFIRM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            this.ResumeLayout(false);

            #endregion
        }


    }
}
