using DevExpress.XtraEditors.Repository;
namespace TALTARIA
{
    partial class FrmCheckEditTwo
    {
        void InitializeComponentPart4()
        {
            
            this.PFJF_ZX_S.Caption = "派件附加费";
            this.PFJF_ZX_S.FieldName = "PFJF_ZX_S";
            this.PFJF_ZX_S.Name = "PFJF_ZX_S";
            this.PFJF_ZX_S.OptionsColumn.AllowEdit = false;
            this.PFJF_ZX_S.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PFJF_ZX_S", "{0}")});
            this.PFJF_ZX_S.Visible = true;  


            //扫描信息***********************************************************************
         
            this.gridBand8.Caption = "扫描信息";
            this.gridBand8.Columns.Add(this.PRE_STATION);
            this.gridBand8.Columns.Add(this.PRE_FINANCE_CENTER);
            this.gridBand8.Columns.Add(this.NEXT_STATION);
            this.gridBand8.Columns.Add(this.NEXT_FINANCE_CENTER);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 8;
            this.gridBand8.Width = 479;
            // 
            // PRE_STATION
            // 
            this.PRE_STATION.Caption = "上一站";
            this.PRE_STATION.ColumnEdit = this.btn_PreStation;
            this.PRE_STATION.FieldName = "PRE_STATION";
            this.PRE_STATION.Name = "PRE_STATION";
            this.PRE_STATION.Visible = true;
            this.PRE_STATION.Width = 130;
            // 
            // btn_PreStation
            // 
            this.btn_PreStation.AutoHeight = false;
            this.btn_PreStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_PreStation.Name = "btn_PreStation";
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
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.BL_CALC2);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 9;
            this.gridBand12.Width = 75;
            // 
            // BL_CALC2
            // 
            this.BL_CALC2.Caption = "手工算费";
            this.BL_CALC2.ColumnEdit = this.rep_BL_CALC2;
            this.BL_CALC2.FieldName = "BL_CALC2";
            this.BL_CALC2.Name = "BL_CALC2";
            this.BL_CALC2.Visible = true;
            // 
            // rep_BL_CALC2
            // 
            this.rep_BL_CALC2.AutoHeight = false;
            this.rep_BL_CALC2.Caption = "Check";
            this.rep_BL_CALC2.Name = "rep_BL_CALC2";
            this.rep_BL_CALC2.ValueChecked = ((object)(1D));
            this.rep_BL_CALC2.ValueUnchecked = ((object)(0D));
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "修改信息";
            this.gridBand10.Columns.Add(this.MODIFIER);
            this.gridBand10.Columns.Add(this.MODIFY_SITE);
            this.gridBand10.Columns.Add(this.MODIFY_DATE);
            this.gridBand10.Columns.Add(this.REMARK);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 10;
            this.gridBand10.Width = 345;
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
            // gridBand3
            // 
            this.gridBand3.Caption = "初审信息";
            this.gridBand3.Columns.Add(this.BL_CHECKONE);
            this.gridBand3.Columns.Add(this.CHECKONE_MAN);
            this.gridBand3.Columns.Add(this.CHECKONE_DATE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 11;
            this.gridBand3.Width = 225;
            // 
            // CHECKONE_MAN
            // 
            this.CHECKONE_MAN.Caption = "初审人";
            this.CHECKONE_MAN.FieldName = "CHECKONE_MAN";
            this.CHECKONE_MAN.Name = "CHECKONE_MAN";
            this.CHECKONE_MAN.Visible = true;
            // 
            // CHECKONE_DATE
            // 
            this.CHECKONE_DATE.Caption = "初审时间";
            this.CHECKONE_DATE.FieldName = "CHECKONE_DATE";
            this.CHECKONE_DATE.Name = "CHECKONE_DATE";
            this.CHECKONE_DATE.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "复审信息";
            this.gridBand5.Columns.Add(this.BL_CHECKTWO);
            this.gridBand5.Columns.Add(this.CHECKTWO_MAN);
            this.gridBand5.Columns.Add(this.CHECKTWO_DATE);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 12;
            this.gridBand5.Width = 225;
            // 
            // CHECKTWO_MAN
            // 
            this.CHECKTWO_MAN.Caption = "复审人";
            this.CHECKTWO_MAN.FieldName = "CHECKTWO_MAN";
            this.CHECKTWO_MAN.Name = "CHECKTWO_MAN";
            this.CHECKTWO_MAN.Visible = true;
            // 
            // CHECKTWO_DATE
            // 
            this.CHECKTWO_DATE.Caption = "复审时间";
            this.CHECKTWO_DATE.FieldName = "CHECKTWO_DATE";
            this.CHECKTWO_DATE.Name = "CHECKTWO_DATE";
            this.CHECKTWO_DATE.Visible = true;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "总审信息";
            this.gridBand6.Columns.Add(this.BL_CHECKALL);
            this.gridBand6.Columns.Add(this.CHECKALL_MAN);
            this.gridBand6.Columns.Add(this.CHECKALL_DATE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 13;
            this.gridBand6.Width = 225;
            // 
            // CHECKALL_MAN
            // 
            this.CHECKALL_MAN.Caption = "总审人";
            this.CHECKALL_MAN.FieldName = "CHECKALL_MAN";
            this.CHECKALL_MAN.Name = "CHECKALL_MAN";
            this.CHECKALL_MAN.Visible = true;
            // 
            // CHECKALL_DATE
            // 
            this.CHECKALL_DATE.Caption = "总审时间";
            this.CHECKALL_DATE.FieldName = "CHECKALL_DATE";
            this.CHECKALL_DATE.Name = "CHECKALL_DATE";
            this.CHECKALL_DATE.Visible = true;
            // 
            // BILL_WEIGHT
            // 
            this.BILL_WEIGHT.Caption = "运单重量";
            this.BILL_WEIGHT.ColumnEdit = this.rep_BILL_WEIGHT;
            this.BILL_WEIGHT.FieldName = "BILL_WEIGHT";
            this.BILL_WEIGHT.Name = "BILL_WEIGHT";
            this.BILL_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BILL_WEIGHT", "{0}")});
            // 
            // rep_BILL_WEIGHT
            // 
            this.rep_BILL_WEIGHT.AutoHeight = false;
            this.rep_BILL_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.rep_BILL_WEIGHT.Name = "rep_BILL_WEIGHT";
            // 
            // SUM_FEE
            // 
            this.SUM_FEE.Caption = "合计";
            this.SUM_FEE.FieldName = "SUM_FEE";
            this.SUM_FEE.Name = "SUM_FEE";
            this.SUM_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SUM_FEE", "{0}")});

            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            this.MODIFIER_CODE.Visible = true;

            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D; 

            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D; 

            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = 1D;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0D; 

            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = 1D;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0D; 

            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = 1D;
            this.repositoryItemCheckEdit8.ValueUnchecked = 0D; 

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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.rep_GOODS_PAYMENT.Name = "rep_GOODS_PAYMENT";

            //
            // rep_NET_MANAGE_FEE2
            // 
            this.rep_NET_MANAGE_FEE2.AutoHeight = false;
            this.rep_NET_MANAGE_FEE2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.rep_NET_MANAGE_FEE2.Name = "rep_NET_MANAGE_FEE2";
            // 
            // rep_SCAN_FEE
            // 
            this.rep_SCAN_FEE.AutoHeight = false;
            this.rep_SCAN_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.rep_SCAN_FEE.Name = "rep_SCAN_FEE";
            // 
            // rep_PDA_TRANSFER_FEE
            // 
            this.rep_PDA_TRANSFER_FEE.AutoHeight = false;
            this.rep_PDA_TRANSFER_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.rep_PDA_TRANSFER_FEE.Name = "rep_PDA_TRANSFER_FEE";
            // 
            // rep_PDA_DISP_FEE
            // 
            this.rep_PDA_DISP_FEE.AutoHeight = false;
            this.rep_PDA_DISP_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.rep_PDA_DISP_FEE.Name = "rep_PDA_DISP_FEE";
            // 
            // rep_CAR_FEE
            // 
            this.rep_CAR_FEE.AutoHeight = false;
            this.rep_CAR_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.rep_CAR_FEE.Name = "rep_CAR_FEE";
            // 
            // rep_BUILD_FEE
            // 
            this.rep_BUILD_FEE.AutoHeight = false;
            this.rep_BUILD_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.rep_BUILD_FEE.Name = "rep_BUILD_FEE";

            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D; 

            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = gc6;
            this.curDataSource1.CurGridView = gv4;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            //
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.sb_nolock);
            this.panelControl9.Controls.Add(this.sb_lock);
            this.panelControl9.Controls.Add(this.chk_Check);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 247);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1282, 33);
            this.panelControl9.TabIndex = 21;
            // 
            // sb_nolock
            // 
            this.sb_nolock.Location = new System.Drawing.Point(253, 6);
            this.sb_nolock.Name = "sb_nolock";
            this.sb_nolock.Size = new System.Drawing.Size(71, 24);
            this.sb_nolock.TabIndex = 24;
            this.sb_nolock.Text = "取消锁账";
            this.sb_nolock.Click += new System.EventHandler(this.sb_nolock_Click);
            // 
            // sb_lock
            // 
            this.sb_lock.Location = new System.Drawing.Point(176, 6);
            this.sb_lock.Name = "sb_lock";
            this.sb_lock.Size = new System.Drawing.Size(71, 24);
            this.sb_lock.TabIndex = 23;
            this.sb_lock.Text = "锁账";
            this.sb_lock.Click += new System.EventHandler(this.sb_lock_Click);
            // 
            // chk_Check
            // 
            this.chk_Check.Location = new System.Drawing.Point(12, 6);
            this.chk_Check.Name = "chk_Check";
            this.chk_Check.Properties.Caption = "批量审核";
            this.chk_Check.Size = new System.Drawing.Size(99, 22);
            this.chk_Check.TabIndex = 0;
            this.chk_Check.CheckedChanged += new System.EventHandler(this.chk_Check_CheckedChanged);

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1282, 524);
            this.Controls.Add(this.gc6);
            this.Controls.Add(this.panelControl9);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCheckEditTwo";
            this.Text = "账单编辑(复审)";
            this.Load += new System.EventHandler(this.FrmCheckEditTwo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_PFJF_ZX_S.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_JFJF_ZX_S.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TAB_PROVINCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispSuper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_CheckType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_CheckState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PROSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRECENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DISPCENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SendSuper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ACCOUNTCENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_PRO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_NEXTSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PreStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_PAYMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Check.Properties)).EndInit();
            this.ResumeLayout(false);



        }


    }
}
