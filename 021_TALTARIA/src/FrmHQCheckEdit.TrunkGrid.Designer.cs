namespace TALTARIA
{
    public partial class FrmHQCheckEdit
    {
        private void InitializeComponentPart4()
        {
            // 
            // rep_NET_MANAGE_FEE2
            // 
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
            // xtAll
            // 
            this.xtAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtAll.Location = new System.Drawing.Point(0, 202);
            this.xtAll.Name = "xtAll";
            this.xtAll.SelectedTabPage = this.xtraTabPage4;
            this.xtAll.Size = new System.Drawing.Size(1281, 283);
            this.xtAll.TabIndex = 22;
            this.xtAll.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gc5);
            this.xtraTabPage4.Controls.Add(this.panelControl9);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1275, 250);
            this.xtraTabPage4.Text = "全国账单";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.sb_nolock);
            this.panelControl9.Controls.Add(this.sb_lock);
            this.panelControl9.Controls.Add(this.chk_Check);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1275, 33);
            this.panelControl9.TabIndex = 21;
            // 
            // sb_nolock
            // 
            this.sb_nolock.Location = new System.Drawing.Point(176, 5);
            this.sb_nolock.Name = "sb_nolock";
            this.sb_nolock.Size = new System.Drawing.Size(71, 24);
            this.sb_nolock.TabIndex = 7;
            this.sb_nolock.Text = "取消锁账";
            this.sb_nolock.Click += new System.EventHandler(this.sb_nolock_Click);
            // 
            // sb_lock
            // 
            this.sb_lock.Location = new System.Drawing.Point(99, 5);
            this.sb_lock.Name = "sb_lock";
            this.sb_lock.Size = new System.Drawing.Size(71, 24);
            this.sb_lock.TabIndex = 6;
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
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gcTrun);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1275, 272);
            this.xtraTabPage5.Text = "中转账单";
            // 
            // gcTrun
            // 
            this.gcTrun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTrun.Location = new System.Drawing.Point(0, 0);
            this.gcTrun.MainView = this.gvTrun;
            this.gcTrun.Name = "gcTrun";
            this.gcTrun.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14,
            this.repositoryItemCheckEdit15,
            this.repositoryItemCheckEdit16,
            this.repositoryItemButtonEdit4,
            this.repositoryItemDateEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemSpinEdit5,
            this.repositoryItemSpinEdit6,
            this.repositoryItemSpinEdit7,
            this.repositoryItemSpinEdit8,
            this.repositoryItemSpinEdit9,
            this.repositoryItemSpinEdit10,
            this.repositoryItemSpinEdit11,
            this.repositoryItemSpinEdit12,
            this.repositoryItemSpinEdit13,
            this.repositoryItemButtonEdit3,
            this.repositoryItemSpinEdit14,
            this.repositoryItemSpinEdit15,
            this.repositoryItemButtonEdit5,
            this.repositoryItemSpinEdit16,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit17,
            this.repositoryItemCheckEdit21,
            this.repositoryItemCheckEdit22,
            this.repositoryItemCheckEdit23});
            this.gcTrun.Size = new System.Drawing.Size(1275, 272);
            this.gcTrun.TabIndex = 21;
            this.gcTrun.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTrun});
            // 
            // gvTrun
            // 
            this.gvTrun.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gvTrun.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvTrun.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gvTrun.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvTrun.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvTrun.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvTrun.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand5,
            this.gridBand6,
            this.gridBand9,
            this.gridBand14,
            this.gridBand16,
            this.gridBand18,
            this.gridBand19,
            this.gridBand20,
            this.gridBand21,
            this.gridBand23,
            this.gridBand24,
            this.gridBand25,
            this.gridBand26,
            this.gridBand27});
            this.gvTrun.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn12,
            this.bandedGridColumn13,
            this.bandedGridColumn14,
            this.bandedGridColumn15,
            this.bandedGridColumn16,
            this.bandedGridColumn17,
            this.bandedGridColumn18,
            this.bandedGridColumn23,
            this.bandedGridColumn9,
            this.bandedGridColumn8,
            this.bandedGridColumn42,
            this.bandedGridColumn11,
            this.bandedGridColumn10,
            this.bandedGridColumn7,
            this.bandedGridColumn36,
            this.bandedGridColumn37,
            this.bandedGridColumn38,
            this.bandedGridColumn39,
            this.bandedGridColumn6,
            this.bandedGridColumn47,
            this.bandedGridColumn44,
            this.bandedGridColumn48,
            this.bandedGridColumn46,
            this.bandedGridColumn45,
            this.bandedGridColumn19,
            this.bandedGridColumn20,
            this.bandedGridColumn21,
            this.bandedGridColumn22,
            this.CAR_FEE,
            this.bandedGridColumn40,
            this.bandedGridColumn41,
            this.bandedGridColumn43});
            this.gvTrun.FixedLineWidth = 1;
            this.gvTrun.GridControl = this.gcTrun;
            this.gvTrun.Name = "gvTrun";
            this.gvTrun.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gvTrun.OptionsBehavior.Editable = false;
            this.gvTrun.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvTrun.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvTrun.OptionsSelection.MultiSelect = true;
            this.gvTrun.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvTrun.OptionsView.ColumnAutoWidth = false;
            this.gvTrun.OptionsView.ShowFooter = true;
            this.gvTrun.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Columns.Add(this.bandedGridColumn4);
            this.gridBand5.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 0;
            this.gridBand5.Width = 113;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "运单编号";
            this.bandedGridColumn4.FieldName = "BILL_CODE";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 113;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Columns.Add(this.bandedGridColumn5);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 1;
            this.gridBand6.Width = 137;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "账单时间";
            this.bandedGridColumn5.ColumnEdit = this.repositoryItemDateEdit1;
            this.bandedGridColumn5.FieldName = "CREATE_DATE";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 137;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "G";
            this.repositoryItemDateEdit1.EditFormat.FormatString = "G";
            this.repositoryItemDateEdit1.Mask.EditMask = "G";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.bandedGridColumn6);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 2;
            this.gridBand9.Width = 131;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "账单中心";
            this.bandedGridColumn6.FieldName = "SCAN_SITE";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 131;
            // 
            // gridBand14
            // 
            this.gridBand14.Columns.Add(this.bandedGridColumn7);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 3;
            this.gridBand14.Width = 75;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "手工算费";
            this.bandedGridColumn7.ColumnEdit = this.repositoryItemCheckEdit3;
            this.bandedGridColumn7.FieldName = "BL_CALC2";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn7.Visible = true;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // gridBand16
            // 
            this.gridBand16.Columns.Add(this.bandedGridColumn8);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 4;
            this.gridBand16.Width = 114;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "寄件网点";
            this.bandedGridColumn8.ColumnEdit = this.repositoryItemButtonEdit1;
            this.bandedGridColumn8.FieldName = "SEND_SITE";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 114;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // gridBand18
            // 
            this.gridBand18.Columns.Add(this.bandedGridColumn9);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.VisibleIndex = 5;
            this.gridBand18.Width = 108;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.Caption = "寄件中心";
            this.bandedGridColumn9.ColumnEdit = this.repositoryItemButtonEdit2;
            this.bandedGridColumn9.FieldName = "SEND_FINANCE_CENTER";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 108;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // gridBand19
            // 
            this.gridBand19.Columns.Add(this.bandedGridColumn10);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.VisibleIndex = 6;
            this.gridBand19.Width = 100;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.Caption = "派件网点";
            this.bandedGridColumn10.ColumnEdit = this.repositoryItemButtonEdit3;
            this.bandedGridColumn10.FieldName = "DISPATCH_SITE";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 100;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // gridBand20
            // 
            this.gridBand20.Columns.Add(this.bandedGridColumn11);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.VisibleIndex = 7;
            this.gridBand20.Width = 128;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.Caption = "派件中心";
            this.bandedGridColumn11.FieldName = "DISPATCH_FINANCE_CENTER";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.Width = 128;
            // 
            // gridBand21
            // 
            this.gridBand21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand21.Caption = "运单信息";
            this.gridBand21.Columns.Add(this.bandedGridColumn12);
            this.gridBand21.Columns.Add(this.bandedGridColumn13);
            this.gridBand21.Columns.Add(this.bandedGridColumn14);
            this.gridBand21.Columns.Add(this.bandedGridColumn15);
            this.gridBand21.Columns.Add(this.bandedGridColumn16);
            this.gridBand21.Columns.Add(this.bandedGridColumn17);
            this.gridBand21.Columns.Add(this.bandedGridColumn18);
            this.gridBand21.Columns.Add(this.bandedGridColumn19);
            this.gridBand21.Columns.Add(this.bandedGridColumn20);
            this.gridBand21.Columns.Add(this.bandedGridColumn21);
            this.gridBand21.Columns.Add(this.bandedGridColumn22);
            this.gridBand21.Columns.Add(this.bandedGridColumn23);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.VisibleIndex = 8;
            this.gridBand21.Width = 700;
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.Caption = "目的地";
            this.bandedGridColumn12.ColumnEdit = this.repositoryItemButtonEdit4;
            this.bandedGridColumn12.FieldName = "DESTINATION";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn12.Visible = true;
            this.bandedGridColumn12.Width = 100;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            // 
            // bandedGridColumn13
            // 
            this.bandedGridColumn13.Caption = "件数";
            this.bandedGridColumn13.ColumnEdit = this.repositoryItemSpinEdit1;
            this.bandedGridColumn13.FieldName = "PIECE_NUMBER";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "{0}")});
            this.bandedGridColumn13.Visible = true;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // bandedGridColumn14
            // 
            this.bandedGridColumn14.Caption = "重量";
            this.bandedGridColumn14.ColumnEdit = this.repositoryItemSpinEdit2;
            this.bandedGridColumn14.FieldName = "SETTLEMENT_WEIGHT";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "{0}")});
            this.bandedGridColumn14.Visible = true;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // bandedGridColumn15
            // 
            this.bandedGridColumn15.Caption = "快件类型";
            this.bandedGridColumn15.ColumnEdit = this.repositoryItemComboBox1;
            this.bandedGridColumn15.FieldName = "CLASS";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn15.Visible = true;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // bandedGridColumn16
            // 
            this.bandedGridColumn16.Caption = "物品类别";
            this.bandedGridColumn16.ColumnEdit = this.repositoryItemComboBox2;
            this.bandedGridColumn16.FieldName = "GOODS_TYPE";
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // bandedGridColumn17
            // 
            this.bandedGridColumn17.Caption = "服务方式";
            this.bandedGridColumn17.ColumnEdit = this.repositoryItemComboBox3;
            this.bandedGridColumn17.FieldName = "DISPATCH_MODE";
            this.bandedGridColumn17.Name = "bandedGridColumn17";
            this.bandedGridColumn17.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // bandedGridColumn18
            // 
            this.bandedGridColumn18.Caption = "到付款";
            this.bandedGridColumn18.ColumnEdit = this.repositoryItemSpinEdit3;
            this.bandedGridColumn18.FieldName = "TOPAYMENT";
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "{0}")});
            this.bandedGridColumn18.Visible = true;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // bandedGridColumn19
            // 
            this.bandedGridColumn19.Caption = "超重标识";
            this.bandedGridColumn19.ColumnEdit = this.repositoryItemCheckEdit23;
            this.bandedGridColumn19.FieldName = "BL_OVER_WEIGHT";
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.Visible = true;
            // 
            // repositoryItemCheckEdit23
            // 
            this.repositoryItemCheckEdit23.AutoHeight = false;
            this.repositoryItemCheckEdit23.Caption = "Check";
            this.repositoryItemCheckEdit23.Name = "repositoryItemCheckEdit23";
            this.repositoryItemCheckEdit23.ValueChecked = 1D;
            this.repositoryItemCheckEdit23.ValueUnchecked = 0D;
            // 
            // bandedGridColumn20
            // 
            this.bandedGridColumn20.Caption = "超重件数";
            this.bandedGridColumn20.FieldName = "OVER_WEIGHT_PIECE";
            this.bandedGridColumn20.Name = "bandedGridColumn20";
            this.bandedGridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.bandedGridColumn20.Visible = true;
            // 
            // bandedGridColumn21
            // 
            this.bandedGridColumn21.Caption = "超长标识";
            this.bandedGridColumn21.ColumnEdit = this.repositoryItemCheckEdit22;
            this.bandedGridColumn21.FieldName = "BL_OVER_LONG";
            this.bandedGridColumn21.Name = "bandedGridColumn21";
            this.bandedGridColumn21.Visible = true;
            // 
            // repositoryItemCheckEdit22
            // 
            this.repositoryItemCheckEdit22.AutoHeight = false;
            this.repositoryItemCheckEdit22.Caption = "Check";
            this.repositoryItemCheckEdit22.Name = "repositoryItemCheckEdit22";
            this.repositoryItemCheckEdit22.ValueChecked = 1D;
            this.repositoryItemCheckEdit22.ValueUnchecked = 0D;
            // 
            // bandedGridColumn22
            // 
            this.bandedGridColumn22.Caption = "签回单标识";
            this.bandedGridColumn22.ColumnEdit = this.repositoryItemCheckEdit21;
            this.bandedGridColumn22.FieldName = "BL_RETURN_BILL";
            this.bandedGridColumn22.Name = "bandedGridColumn22";
            this.bandedGridColumn22.Visible = true;
            // 
            // repositoryItemCheckEdit21
            // 
            this.repositoryItemCheckEdit21.AutoHeight = false;
            this.repositoryItemCheckEdit21.Caption = "Check";
            this.repositoryItemCheckEdit21.Name = "repositoryItemCheckEdit21";
            this.repositoryItemCheckEdit21.ValueChecked = 1D;
            this.repositoryItemCheckEdit21.ValueUnchecked = 0D;
            // 
            // bandedGridColumn23
            // 
            this.bandedGridColumn23.Caption = "代收款";
            this.bandedGridColumn23.ColumnEdit = this.repositoryItemSpinEdit4;
            this.bandedGridColumn23.FieldName = "GOODS_PAYMENT";
            this.bandedGridColumn23.Name = "bandedGridColumn23";
            this.bandedGridColumn23.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn23.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "{0}")});
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // gridBand23
            // 
            this.gridBand23.Columns.Add(this.CAR_FEE);
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.VisibleIndex = 9;
            this.gridBand23.Width = 75;
            // 
            // CAR_FEE
            // 
            this.CAR_FEE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.CAR_FEE.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.CAR_FEE.AppearanceCell.Options.UseFont = true;
            this.CAR_FEE.AppearanceCell.Options.UseForeColor = true;
            this.CAR_FEE.Caption = "转运费";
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
        }
    }
}
