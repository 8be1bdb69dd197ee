namespace TALTARIA
{
    public partial class FrmHQCheckEditOne
    {
        /// <summary>
        /// 设计器所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.CAR_FEE.FieldName = "CAR_FEE";
            this.CAR_FEE.Name = "CAR_FEE";
            this.CAR_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.CAR_FEE.Visible = true;
            // 
            // gridBand24
            // 
            this.gridBand24.Caption = "扫描信息";
            this.gridBand24.Columns.Add(this.bandedGridColumn36);
            this.gridBand24.Columns.Add(this.bandedGridColumn37);
            this.gridBand24.Columns.Add(this.bandedGridColumn38);
            this.gridBand24.Columns.Add(this.bandedGridColumn39);
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.VisibleIndex = 10;
            this.gridBand24.Width = 479;
            // 
            // bandedGridColumn36
            // 
            this.bandedGridColumn36.Caption = "上一站";
            this.bandedGridColumn36.FieldName = "PRE_STATION";
            this.bandedGridColumn36.Name = "bandedGridColumn36";
            this.bandedGridColumn36.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn36.Visible = true;
            this.bandedGridColumn36.Width = 130;
            // 
            // bandedGridColumn37
            // 
            this.bandedGridColumn37.Caption = "上一中心";
            this.bandedGridColumn37.FieldName = "PRE_FINANCE_CENTER";
            this.bandedGridColumn37.Name = "bandedGridColumn37";
            this.bandedGridColumn37.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn37.Visible = true;
            this.bandedGridColumn37.Width = 119;
            // 
            // bandedGridColumn38
            // 
            this.bandedGridColumn38.Caption = "下一站";
            this.bandedGridColumn38.ColumnEdit = this.repositoryItemButtonEdit5;
            this.bandedGridColumn38.FieldName = "NEXT_STATION";
            this.bandedGridColumn38.Name = "bandedGridColumn38";
            this.bandedGridColumn38.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn38.Visible = true;
            this.bandedGridColumn38.Width = 121;
            // 
            // repositoryItemButtonEdit5
            // 
            this.repositoryItemButtonEdit5.AutoHeight = false;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            // 
            // bandedGridColumn39
            // 
            this.bandedGridColumn39.Caption = "下一中心";
            this.bandedGridColumn39.FieldName = "NEXT_FINANCE_CENTER";
            this.bandedGridColumn39.Name = "bandedGridColumn39";
            this.bandedGridColumn39.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn39.Visible = true;
            this.bandedGridColumn39.Width = 109;
            // 
            // gridBand25
            // 
            this.gridBand25.Caption = "签收信息";
            this.gridBand25.Columns.Add(this.bandedGridColumn40);
            this.gridBand25.Columns.Add(this.bandedGridColumn41);
            this.gridBand25.Columns.Add(this.bandedGridColumn42);
            this.gridBand25.Columns.Add(this.bandedGridColumn43);
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.VisibleIndex = 11;
            this.gridBand25.Width = 340;
            // 
            // bandedGridColumn40
            // 
            this.bandedGridColumn40.Caption = "签收";
            this.bandedGridColumn40.Name = "bandedGridColumn40";
            this.bandedGridColumn40.Visible = true;
            this.bandedGridColumn40.Width = 79;
            // 
            // bandedGridColumn41
            // 
            this.bandedGridColumn41.Caption = "签收时间";
            this.bandedGridColumn41.Name = "bandedGridColumn41";
            this.bandedGridColumn41.Visible = true;
            // 
            // bandedGridColumn42
            // 
            this.bandedGridColumn42.Caption = "签收网点";
            this.bandedGridColumn42.FieldName = "SIGN_SITE";
            this.bandedGridColumn42.Name = "bandedGridColumn42";
            this.bandedGridColumn42.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn42.Visible = true;
            this.bandedGridColumn42.Width = 104;
            // 
            // bandedGridColumn43
            // 
            this.bandedGridColumn43.Caption = "签收财务中心";
            this.bandedGridColumn43.Name = "bandedGridColumn43";
            this.bandedGridColumn43.Visible = true;
            this.bandedGridColumn43.Width = 82;
            // 
            // gridBand26
            // 
            this.gridBand26.Caption = "修改信息";
            this.gridBand26.Columns.Add(this.bandedGridColumn44);
            this.gridBand26.Columns.Add(this.bandedGridColumn45);
            this.gridBand26.Columns.Add(this.bandedGridColumn46);
            this.gridBand26.Columns.Add(this.bandedGridColumn47);
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.VisibleIndex = 12;
            this.gridBand26.Width = 345;
            // 
            // bandedGridColumn44
            // 
            this.bandedGridColumn44.Caption = "修改人";
            this.bandedGridColumn44.FieldName = "MODIFIER";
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
            this.bandedGridColumn46.Caption = "修改时间";
            this.bandedGridColumn46.FieldName = "MODIFY_DATE";
            this.bandedGridColumn46.Name = "bandedGridColumn46";
            this.bandedGridColumn46.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn46.Visible = true;
            // 
            // bandedGridColumn47
            // 
            this.bandedGridColumn47.Caption = "备注";
            this.bandedGridColumn47.FieldName = "REMARK";
            this.bandedGridColumn47.Name = "bandedGridColumn47";
            this.bandedGridColumn47.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn47.Visible = true;
            this.bandedGridColumn47.Width = 120;
            // 
            // gridBand27
            // 
            this.gridBand27.Name = "gridBand27";
            this.gridBand27.Visible = false;
            this.gridBand27.VisibleIndex = -1;
            // 
            // bandedGridColumn48
            // 
            this.bandedGridColumn48.Caption = "修改人编号";
            this.bandedGridColumn48.FieldName = "MODIFIER_CODE";
            this.bandedGridColumn48.Name = "bandedGridColumn48";
            this.bandedGridColumn48.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn48.Visible = true;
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
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit14.ValueChecked = 1D;
            this.repositoryItemCheckEdit14.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit15
            // 
            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.Caption = "Check";
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            this.repositoryItemCheckEdit15.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit15.ValueChecked = 1D;
            this.repositoryItemCheckEdit15.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit16
            // 
            this.repositoryItemCheckEdit16.AutoHeight = false;
            this.repositoryItemCheckEdit16.Caption = "Check";
            this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
            this.repositoryItemCheckEdit16.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit16.ValueChecked = 1D;
            this.repositoryItemCheckEdit16.ValueUnchecked = 0D;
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
            this.repositoryItemCheckEdit17.ValueChecked = 1D;
            this.repositoryItemCheckEdit17.ValueUnchecked = 0D;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc7;
            this.curDataSource1.CurGridView = this.gv5;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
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
            // FrmHQCheckEditOne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1244, 496);
            this.Controls.Add(this.xtAll);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmHQCheckEditOne";
            this.Text = "总部账单编辑(初审)";
            this.Load += new System.EventHandler(this.FrmHQCheckEditOne_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.xtAll)).EndInit();
            this.xtAll.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc7)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
