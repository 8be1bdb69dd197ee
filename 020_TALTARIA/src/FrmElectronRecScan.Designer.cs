namespace TALTARIA
{
    partial class FrmElectronRecScan
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gv_ScanRec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASSTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_RETURN_BILL_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_UNTREAD_PIECE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_RETURN_WRITE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ScanRec = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.txt_AfterDeductionsBalance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_AdvanceBalance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.lbl_REMARK = new DevExpress.XtraEditors.LabelControl();
            this.txt_OTHER_FEE1 = new DevExpress.XtraEditors.SpinEdit();
            this.txt_WEIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.ube_DESTINATION = new CurButtonEdit();
            this.ck_BL_UNTREAD_PIECE_ID = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_GOODS_PAYMENT = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ck_SumWEIGHT = new DevExpress.XtraEditors.CheckEdit();
            this.ck_WATCH = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TAKE_PIECE_EMPLOYEE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_WEIGHT_NoReturn = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_RETURN_WRITE_ID = new DevExpress.XtraEditors.CheckEdit();
            this.ck_OnlyScan = new DevExpress.XtraEditors.CheckEdit();
            this.ck_WEIGHT_INTO = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_NO_INPUT_BILL_ID = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BILL = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_RETURN_BILL_ID = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_LISTING_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_CLASSTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_GOODS_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_FAST_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_SSC_CLASS = new DevExpress.XtraEditors.LabelControl();
            this.de_SCAN_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TOPAYMENT = new DevExpress.XtraEditors.LabelControl();
            this.txt_PIECE = new DevExpress.XtraEditors.SpinEdit();
            this.txt_OTHER_FEE2 = new DevExpress.XtraEditors.SpinEdit();
            this.ube_DISPATCH_OR_SEND_MAN = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AfterDeductionsBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AdvanceBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_FEE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_UNTREAD_PIECE_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SumWEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WATCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TAKE_PIECE_EMPLOYEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WEIGHT_NoReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_RETURN_WRITE_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_OnlyScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WEIGHT_INTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NO_INPUT_BILL_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_RETURN_BILL_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LISTING_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_CLASSTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_GOODS_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_FEE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_OR_SEND_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gv_ScanRec
            // 
            this.gv_ScanRec.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ScanRec.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_ScanRec.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ScanRec.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ScanRec.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ScanRec.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_ScanRec.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ScanRec.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ScanRec.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_ScanRec.Appearance.Row.Options.UseFont = true;
            this.gv_ScanRec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_DATE,
            this.DISPATCH_OR_SEND_MAN,
            this.SEND_SITE,
            this.DESTINATION,
            this.PIECE,
            this.WEIGHT,
            this.OTHER_FEE2,
            this.OTHER_FEE1,
            this.FAST_TYPE,
            this.GOODS_TYPE,
            this.CLASSTYPE,
            this.BL_RETURN_BILL_ID,
            this.BL_UNTREAD_PIECE_ID,
            this.REMARK,
            this.BL_RETURN_WRITE_ID,
            this.SCAN_SITE,
            this.SCAN_MAN});
            this.gv_ScanRec.GridControl = this.gc_ScanRec;
            this.gv_ScanRec.Name = "gv_ScanRec";
            this.gv_ScanRec.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ScanRec.OptionsBehavior.Editable = false;
            this.gv_ScanRec.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ScanRec.OptionsSelection.MultiSelect = true;
            this.gv_ScanRec.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ScanRec.OptionsView.ColumnAutoWidth = false;
            this.gv_ScanRec.OptionsView.ShowFooter = true;
            this.gv_ScanRec.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "扫描单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 113;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            this.SCAN_DATE.Width = 157;
            // 
            // DISPATCH_OR_SEND_MAN
            // 
            this.DISPATCH_OR_SEND_MAN.Caption = "取件员";
            this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISPATCH_OR_SEND_MAN.VisibleIndex = 2;
            this.DISPATCH_OR_SEND_MAN.Width = 91;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 3;
            this.SEND_SITE.Width = 141;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 4;
            this.DESTINATION.Width = 91;
            // 
            // PIECE
            // 
            this.PIECE.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE.Caption = "件数";
            this.PIECE.FieldName = "PIECE";
            this.PIECE.Name = "PIECE";
            this.PIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE", "总件数:{0}")});
            this.PIECE.Visible = true;
            this.PIECE.VisibleIndex = 5;
            // 
            // WEIGHT
            // 
            this.WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT.Caption = "重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "总重量:{0}")});
            this.WEIGHT.Visible = true;
            this.WEIGHT.VisibleIndex = 6;
            // 
            // OTHER_FEE2
            // 
            this.OTHER_FEE2.AppearanceCell.Options.UseTextOptions = true;
            this.OTHER_FEE2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_FEE2.Caption = "到付款";
            this.OTHER_FEE2.FieldName = "OTHER_FEE2";
            this.OTHER_FEE2.Name = "OTHER_FEE2";
            this.OTHER_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_FEE2", "总金额:{0}")});
            this.OTHER_FEE2.Visible = true;
            this.OTHER_FEE2.VisibleIndex = 7;
            // 
            // OTHER_FEE1
            // 
            this.OTHER_FEE1.AppearanceCell.Options.UseTextOptions = true;
            this.OTHER_FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_FEE1.Caption = "代收款";
            this.OTHER_FEE1.FieldName = "OTHER_FEE1";
            this.OTHER_FEE1.Name = "OTHER_FEE1";
            this.OTHER_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_FEE1", "总金额:{0}")});
            this.OTHER_FEE1.Visible = true;
            this.OTHER_FEE1.VisibleIndex = 8;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 10;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 12;
            // 
            // CLASSTYPE
            // 
            this.CLASSTYPE.Caption = "服务方式";
            this.CLASSTYPE.FieldName = "CLASSTYPE";
            this.CLASSTYPE.Name = "CLASSTYPE";
            this.CLASSTYPE.Visible = true;
            this.CLASSTYPE.VisibleIndex = 13;
            // 
            // BL_RETURN_BILL_ID
            // 
            this.BL_RETURN_BILL_ID.Caption = "代签货单";
            this.BL_RETURN_BILL_ID.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_RETURN_BILL_ID.FieldName = "BL_RETURN_BILL_ID";
            this.BL_RETURN_BILL_ID.Name = "BL_RETURN_BILL_ID";
            this.BL_RETURN_BILL_ID.Visible = true;
            this.BL_RETURN_BILL_ID.VisibleIndex = 9;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // BL_UNTREAD_PIECE_ID
            // 
            this.BL_UNTREAD_PIECE_ID.Caption = "退货标识";
            this.BL_UNTREAD_PIECE_ID.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_UNTREAD_PIECE_ID.FieldName = "BL_UNTREAD_PIECE_ID";
            this.BL_UNTREAD_PIECE_ID.Name = "BL_UNTREAD_PIECE_ID";
            this.BL_UNTREAD_PIECE_ID.Visible = true;
            this.BL_UNTREAD_PIECE_ID.VisibleIndex = 11;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 14;
            // 
            // BL_RETURN_WRITE_ID
            // 
            this.BL_RETURN_WRITE_ID.Caption = "回写标识";
            this.BL_RETURN_WRITE_ID.FieldName = "BL_RETURN_WRITE_ID";
            this.BL_RETURN_WRITE_ID.Name = "BL_RETURN_WRITE_ID";
            this.BL_RETURN_WRITE_ID.Visible = true;
            this.BL_RETURN_WRITE_ID.VisibleIndex = 15;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 16;
            this.SCAN_SITE.Width = 134;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 17;
            // 
            // gc_ScanRec
            // 
            this.gc_ScanRec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ScanRec.Location = new System.Drawing.Point(0, 135);
            this.gc_ScanRec.MainView = this.gv_ScanRec;
            this.gc_ScanRec.Name = "gc_ScanRec";
            this.gc_ScanRec.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_ScanRec.Size = new System.Drawing.Size(1232, 365);
            this.gc_ScanRec.TabIndex = 2;
            this.gc_ScanRec.TabStop = false;
            this.gc_ScanRec.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ScanRec,
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gc_ScanRec;
            this.gridView1.Name = "gridView1";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl8.Location = new System.Drawing.Point(237, 70);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(47, 14);
            this.labelControl8.TabIndex = 207;
            this.labelControl8.Text = "单号(F9)";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EditValue = "";
            this.txt_BILL_CODE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_BILL_CODE.Location = new System.Drawing.Point(290, 60);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_BILL_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_BILL_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_BILL_CODE.Properties.AutoHeight = false;
            this.txt_BILL_CODE.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_BILL_CODE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BILL_CODE.Size = new System.Drawing.Size(294, 35);
            this.txt_BILL_CODE.TabIndex = 0;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            this.txt_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BILL_CODE_KeyDown);
            this.txt_BILL_CODE.Leave += new System.EventHandler(this.txt_BILL_CODE_Leave);
            // 
            // txt_AfterDeductionsBalance
            // 
            this.txt_AfterDeductionsBalance.EditValue = "";
            this.txt_AfterDeductionsBalance.Location = new System.Drawing.Point(1045, 56);
            this.txt_AfterDeductionsBalance.Name = "txt_AfterDeductionsBalance";
            this.txt_AfterDeductionsBalance.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.txt_AfterDeductionsBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_AfterDeductionsBalance.Properties.Appearance.Options.UseBackColor = true;
            this.txt_AfterDeductionsBalance.Properties.Appearance.Options.UseFont = true;
            this.txt_AfterDeductionsBalance.Size = new System.Drawing.Size(98, 20);
            this.txt_AfterDeductionsBalance.TabIndex = 12;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(979, 59);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 204;
            this.labelControl10.Text = "付款后余额";
            // 
            // txt_AdvanceBalance
            // 
            this.txt_AdvanceBalance.Location = new System.Drawing.Point(1045, 30);
            this.txt_AdvanceBalance.Name = "txt_AdvanceBalance";
            this.txt_AdvanceBalance.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.txt_AdvanceBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_AdvanceBalance.Properties.Appearance.Options.UseBackColor = true;
            this.txt_AdvanceBalance.Properties.Appearance.Options.UseFont = true;
            this.txt_AdvanceBalance.Size = new System.Drawing.Size(98, 20);
            this.txt_AdvanceBalance.TabIndex = 11;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(979, 33);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 204;
            this.labelControl9.Text = "预付款余额";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(91, 67);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(140, 20);
            this.txt_REMARK.TabIndex = 9;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lbl_REMARK
            // 
            this.lbl_REMARK.Location = new System.Drawing.Point(31, 70);
            this.lbl_REMARK.Name = "lbl_REMARK";
            this.lbl_REMARK.Size = new System.Drawing.Size(54, 14);
            this.lbl_REMARK.TabIndex = 204;
            this.lbl_REMARK.Text = "备注(F10)";
            // 
            // txt_OTHER_FEE1
            // 
            this.txt_OTHER_FEE1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_OTHER_FEE1.Location = new System.Drawing.Point(421, 34);
            this.txt_OTHER_FEE1.Name = "txt_OTHER_FEE1";
            this.txt_OTHER_FEE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_OTHER_FEE1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txt_OTHER_FEE1.Properties.Mask.EditMask = "n2";
            this.txt_OTHER_FEE1.Properties.MaxLength = 10;
            this.txt_OTHER_FEE1.Size = new System.Drawing.Size(60, 20);
            this.txt_OTHER_FEE1.TabIndex = 7;
            this.txt_OTHER_FEE1.Tag = "OTHER_FEE1";
            this.txt_OTHER_FEE1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_WEIGHT
            // 
            this.txt_WEIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WEIGHT.Enabled = false;
            this.txt_WEIGHT.Location = new System.Drawing.Point(290, 34);
            this.txt_WEIGHT.Name = "txt_WEIGHT";
            this.txt_WEIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_WEIGHT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txt_WEIGHT.Properties.Mask.EditMask = "n2";
            this.txt_WEIGHT.Size = new System.Drawing.Size(60, 20);
            this.txt_WEIGHT.TabIndex = 6;
            this.txt_WEIGHT.Tag = "WEIGHT";
            this.txt_WEIGHT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_DESTINATION
            // 
            this.ube_DESTINATION.Config = null;
            this.ube_DESTINATION.ConnectTxt = null;
            this.ube_DESTINATION.Location = new System.Drawing.Point(91, 34);
            this.ube_DESTINATION.Name = "ube_DESTINATION";
            this.ube_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DESTINATION.Properties.MaxLength = 30;
            this.ube_DESTINATION.Result = null;
            this.ube_DESTINATION.Searchcolumn = null;
            this.ube_DESTINATION.Showtextcolumn = null;
            this.ube_DESTINATION.Size = new System.Drawing.Size(140, 20);
            this.ube_DESTINATION.SourceData = null;
            this.ube_DESTINATION.TabIndex = 5;
            this.ube_DESTINATION.Tag = "DESTINATION";
            this.ube_DESTINATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_BL_UNTREAD_PIECE_ID
            // 
            this.ck_BL_UNTREAD_PIECE_ID.Location = new System.Drawing.Point(487, 35);
            this.ck_BL_UNTREAD_PIECE_ID.Name = "ck_BL_UNTREAD_PIECE_ID";
            this.ck_BL_UNTREAD_PIECE_ID.Properties.Caption = "退件(Ctrl+B)";
            this.ck_BL_UNTREAD_PIECE_ID.Size = new System.Drawing.Size(110, 19);
            this.ck_BL_UNTREAD_PIECE_ID.TabIndex = 8;
            this.ck_BL_UNTREAD_PIECE_ID.Tag = "BL_UNTREAD_PIECE_ID";
            this.ck_BL_UNTREAD_PIECE_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lbl_GOODS_PAYMENT
            // 
            this.lbl_GOODS_PAYMENT.Location = new System.Drawing.Point(356, 37);
            this.lbl_GOODS_PAYMENT.Name = "lbl_GOODS_PAYMENT";
            this.lbl_GOODS_PAYMENT.Size = new System.Drawing.Size(59, 14);
            this.lbl_GOODS_PAYMENT.TabIndex = 194;
            this.lbl_GOODS_PAYMENT.Text = "代收款(F8)";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ck_SumWEIGHT);
            this.groupControl1.Controls.Add(this.ck_WATCH);
            this.groupControl1.Controls.Add(this.ck_TAKE_PIECE_EMPLOYEE);
            this.groupControl1.Controls.Add(this.ck_WEIGHT_NoReturn);
            this.groupControl1.Controls.Add(this.ck_BL_RETURN_WRITE_ID);
            this.groupControl1.Controls.Add(this.ck_OnlyScan);
            this.groupControl1.Controls.Add(this.ck_WEIGHT_INTO);
            this.groupControl1.Controls.Add(this.ck_BL_NO_INPUT_BILL_ID);
            this.groupControl1.Controls.Add(this.ck_BILL);
            this.groupControl1.Location = new System.Drawing.Point(603, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(371, 94);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "配置";
            // 
            // ck_SumWEIGHT
            // 
            this.ck_SumWEIGHT.EditValue = true;
            this.ck_SumWEIGHT.Location = new System.Drawing.Point(122, 56);
            this.ck_SumWEIGHT.Name = "ck_SumWEIGHT";
            this.ck_SumWEIGHT.Properties.Caption = "子单重量累加到主单";
            this.ck_SumWEIGHT.Size = new System.Drawing.Size(135, 19);
            this.ck_SumWEIGHT.TabIndex = 6;
            this.ck_SumWEIGHT.Tag = "";
            // 
            // ck_WATCH
            // 
            this.ck_WATCH.EditValue = true;
            this.ck_WATCH.Location = new System.Drawing.Point(122, 38);
            this.ck_WATCH.Name = "ck_WATCH";
            this.ck_WATCH.Properties.Caption = "预付款不足警告";
            this.ck_WATCH.Size = new System.Drawing.Size(110, 19);
            this.ck_WATCH.TabIndex = 4;
            this.ck_WATCH.Tag = "";
            // 
            // ck_TAKE_PIECE_EMPLOYEE
            // 
            this.ck_TAKE_PIECE_EMPLOYEE.EditValue = true;
            this.ck_TAKE_PIECE_EMPLOYEE.Location = new System.Drawing.Point(249, 20);
            this.ck_TAKE_PIECE_EMPLOYEE.Name = "ck_TAKE_PIECE_EMPLOYEE";
            this.ck_TAKE_PIECE_EMPLOYEE.Properties.Caption = "取件员取录单";
            this.ck_TAKE_PIECE_EMPLOYEE.Size = new System.Drawing.Size(110, 19);
            this.ck_TAKE_PIECE_EMPLOYEE.TabIndex = 2;
            this.ck_TAKE_PIECE_EMPLOYEE.Tag = "";
            // 
            // ck_WEIGHT_NoReturn
            // 
            this.ck_WEIGHT_NoReturn.EditValue = true;
            this.ck_WEIGHT_NoReturn.Enabled = false;
            this.ck_WEIGHT_NoReturn.Location = new System.Drawing.Point(122, 74);
            this.ck_WEIGHT_NoReturn.Name = "ck_WEIGHT_NoReturn";
            this.ck_WEIGHT_NoReturn.Properties.Caption = "录单重量大于电子称重量时，不回写重量";
            this.ck_WEIGHT_NoReturn.Size = new System.Drawing.Size(240, 19);
            this.ck_WEIGHT_NoReturn.TabIndex = 8;
            this.ck_WEIGHT_NoReturn.Tag = "";
            // 
            // ck_BL_RETURN_WRITE_ID
            // 
            this.ck_BL_RETURN_WRITE_ID.EditValue = true;
            this.ck_BL_RETURN_WRITE_ID.Enabled = false;
            this.ck_BL_RETURN_WRITE_ID.Location = new System.Drawing.Point(17, 74);
            this.ck_BL_RETURN_WRITE_ID.Name = "ck_BL_RETURN_WRITE_ID";
            this.ck_BL_RETURN_WRITE_ID.Properties.Caption = "回写运单";
            this.ck_BL_RETURN_WRITE_ID.Size = new System.Drawing.Size(110, 19);
            this.ck_BL_RETURN_WRITE_ID.TabIndex = 7;
            this.ck_BL_RETURN_WRITE_ID.Tag = "BL_RETURN_WRITE_ID";
            // 
            // ck_OnlyScan
            // 
            this.ck_OnlyScan.Location = new System.Drawing.Point(17, 56);
            this.ck_OnlyScan.Name = "ck_OnlyScan";
            this.ck_OnlyScan.Properties.Caption = "独立子单扫描";
            this.ck_OnlyScan.Size = new System.Drawing.Size(110, 19);
            this.ck_OnlyScan.TabIndex = 5;
            this.ck_OnlyScan.Tag = "";
            // 
            // ck_WEIGHT_INTO
            // 
            this.ck_WEIGHT_INTO.Location = new System.Drawing.Point(17, 38);
            this.ck_WEIGHT_INTO.Name = "ck_WEIGHT_INTO";
            this.ck_WEIGHT_INTO.Properties.Caption = "手工输入重量";
            this.ck_WEIGHT_INTO.Size = new System.Drawing.Size(110, 19);
            this.ck_WEIGHT_INTO.TabIndex = 3;
            this.ck_WEIGHT_INTO.Tag = "";
            this.ck_WEIGHT_INTO.CheckedChanged += new System.EventHandler(this.ck_WEIGHT_INTO_CheckedChanged);
            // 
            // ck_BL_NO_INPUT_BILL_ID
            // 
            this.ck_BL_NO_INPUT_BILL_ID.Location = new System.Drawing.Point(122, 20);
            this.ck_BL_NO_INPUT_BILL_ID.Name = "ck_BL_NO_INPUT_BILL_ID";
            this.ck_BL_NO_INPUT_BILL_ID.Properties.Caption = "未录单生成新运单";
            this.ck_BL_NO_INPUT_BILL_ID.Size = new System.Drawing.Size(120, 19);
            this.ck_BL_NO_INPUT_BILL_ID.TabIndex = 1;
            this.ck_BL_NO_INPUT_BILL_ID.Tag = "BL_NO_INPUT_BILL_ID";
            // 
            // ck_BILL
            // 
            this.ck_BILL.EditValue = true;
            this.ck_BILL.Location = new System.Drawing.Point(17, 20);
            this.ck_BILL.Name = "ck_BILL";
            this.ck_BILL.Properties.Caption = "带入运单资料";
            this.ck_BILL.Size = new System.Drawing.Size(110, 19);
            this.ck_BILL.TabIndex = 0;
            this.ck_BILL.Tag = "";
            // 
            // ck_BL_RETURN_BILL_ID
            // 
            this.ck_BL_RETURN_BILL_ID.Location = new System.Drawing.Point(487, 9);
            this.ck_BL_RETURN_BILL_ID.Name = "ck_BL_RETURN_BILL_ID";
            this.ck_BL_RETURN_BILL_ID.Properties.Caption = "代签货单(F11)";
            this.ck_BL_RETURN_BILL_ID.Size = new System.Drawing.Size(110, 19);
            this.ck_BL_RETURN_BILL_ID.TabIndex = 4;
            this.ck_BL_RETURN_BILL_ID.Tag = "BL_RETURN_BILL_ID";
            this.ck_BL_RETURN_BILL_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_LISTING_CODE);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cbo_CLASSTYPE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.cbo_GOODS_TYPE);
            this.panelControl1.Controls.Add(this.cbo_FAST_TYPE);
            this.panelControl1.Controls.Add(this.lbl_SSC_CLASS);
            this.panelControl1.Controls.Add(this.de_SCAN_DATE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1232, 33);
            this.panelControl1.TabIndex = 1;
            // 
            // txt_LISTING_CODE
            // 
            this.txt_LISTING_CODE.Enabled = false;
            this.txt_LISTING_CODE.Location = new System.Drawing.Point(860, 7);
            this.txt_LISTING_CODE.Name = "txt_LISTING_CODE";
            this.txt_LISTING_CODE.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txt_LISTING_CODE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_LISTING_CODE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_LISTING_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_LISTING_CODE.Properties.Appearance.Options.UseForeColor = true;
            this.txt_LISTING_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_LISTING_CODE.TabIndex = 4;
            this.txt_LISTING_CODE.Tag = "LISTING_CODE";
            this.txt_LISTING_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(806, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 99;
            this.labelControl5.Text = "清单编号";
            // 
            // cbo_CLASSTYPE
            // 
            this.cbo_CLASSTYPE.EditValue = "";
            this.cbo_CLASSTYPE.EnterMoveNextControl = true;
            this.cbo_CLASSTYPE.Location = new System.Drawing.Point(670, 7);
            this.cbo_CLASSTYPE.Name = "cbo_CLASSTYPE";
            this.cbo_CLASSTYPE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_CLASSTYPE.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_CLASSTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_CLASSTYPE.Size = new System.Drawing.Size(130, 20);
            this.cbo_CLASSTYPE.TabIndex = 3;
            this.cbo_CLASSTYPE.Tag = "CLASSTYPE";
            this.cbo_CLASSTYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(616, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 95;
            this.labelControl1.Text = "服务方式";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(426, 10);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 95;
            this.labelControl16.Text = "物品类别";
            // 
            // cbo_GOODS_TYPE
            // 
            this.cbo_GOODS_TYPE.Location = new System.Drawing.Point(480, 7);
            this.cbo_GOODS_TYPE.Name = "cbo_GOODS_TYPE";
            this.cbo_GOODS_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_GOODS_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_GOODS_TYPE.Size = new System.Drawing.Size(130, 20);
            this.cbo_GOODS_TYPE.TabIndex = 2;
            this.cbo_GOODS_TYPE.Tag = "GOODS_TYPE";
            this.cbo_GOODS_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cbo_FAST_TYPE
            // 
            this.cbo_FAST_TYPE.Location = new System.Drawing.Point(290, 7);
            this.cbo_FAST_TYPE.Name = "cbo_FAST_TYPE";
            this.cbo_FAST_TYPE.Properties.Appearance.Options.UseFont = true;
            this.cbo_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_FAST_TYPE.Size = new System.Drawing.Size(130, 20);
            this.cbo_FAST_TYPE.TabIndex = 1;
            this.cbo_FAST_TYPE.Tag = "REC_FAST_TYPE";
            this.cbo_FAST_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lbl_SSC_CLASS
            // 
            this.lbl_SSC_CLASS.Location = new System.Drawing.Point(236, 10);
            this.lbl_SSC_CLASS.Name = "lbl_SSC_CLASS";
            this.lbl_SSC_CLASS.Size = new System.Drawing.Size(48, 14);
            this.lbl_SSC_CLASS.TabIndex = 63;
            this.lbl_SSC_CLASS.Text = "快件类型";
            // 
            // de_SCAN_DATE
            // 
            this.de_SCAN_DATE.EditValue = null;
            this.de_SCAN_DATE.EnterMoveNextControl = true;
            this.de_SCAN_DATE.Location = new System.Drawing.Point(91, 7);
            this.de_SCAN_DATE.Name = "de_SCAN_DATE";
            this.de_SCAN_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_SCAN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SCAN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SCAN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_SCAN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_SCAN_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SCAN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SCAN_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_SCAN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_SCAN_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.de_SCAN_DATE.Size = new System.Drawing.Size(140, 20);
            this.de_SCAN_DATE.TabIndex = 0;
            this.de_SCAN_DATE.Tag = "SCAN_DATE";
            this.de_SCAN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(37, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 59;
            this.labelControl6.Text = "扫描时间";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.txt_BILL_CODE);
            this.panelControl2.Controls.Add(this.txt_AfterDeductionsBalance);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.txt_AdvanceBalance);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.txt_REMARK);
            this.panelControl2.Controls.Add(this.lbl_REMARK);
            this.panelControl2.Controls.Add(this.lbl_GOODS_PAYMENT);
            this.panelControl2.Controls.Add(this.txt_OTHER_FEE1);
            this.panelControl2.Controls.Add(this.txt_WEIGHT);
            this.panelControl2.Controls.Add(this.ube_DESTINATION);
            this.panelControl2.Controls.Add(this.ck_BL_UNTREAD_PIECE_ID);
            this.panelControl2.Controls.Add(this.ck_BL_RETURN_BILL_ID);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.lbl_TOPAYMENT);
            this.panelControl2.Controls.Add(this.txt_PIECE);
            this.panelControl2.Controls.Add(this.txt_OTHER_FEE2);
            this.panelControl2.Controls.Add(this.ube_DISPATCH_OR_SEND_MAN);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 33);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1232, 102);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(356, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 14);
            this.labelControl3.TabIndex = 189;
            this.labelControl3.Text = "到付款(F3)";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(237, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 14);
            this.labelControl7.TabIndex = 189;
            this.labelControl7.Text = "重量(F7)";
            // 
            // lbl_TOPAYMENT
            // 
            this.lbl_TOPAYMENT.Location = new System.Drawing.Point(237, 11);
            this.lbl_TOPAYMENT.Name = "lbl_TOPAYMENT";
            this.lbl_TOPAYMENT.Size = new System.Drawing.Size(47, 14);
            this.lbl_TOPAYMENT.TabIndex = 189;
            this.lbl_TOPAYMENT.Text = "件数(F6)";
            // 
            // txt_PIECE
            // 
            this.txt_PIECE.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_PIECE.Location = new System.Drawing.Point(290, 8);
            this.txt_PIECE.Name = "txt_PIECE";
            this.txt_PIECE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_PIECE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txt_PIECE.Properties.Mask.EditMask = "n2";
            this.txt_PIECE.Properties.MaxLength = 10;
            this.txt_PIECE.Size = new System.Drawing.Size(60, 20);
            this.txt_PIECE.TabIndex = 2;
            this.txt_PIECE.Tag = "PIECE";
            this.txt_PIECE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_OTHER_FEE2
            // 
            this.txt_OTHER_FEE2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_OTHER_FEE2.Location = new System.Drawing.Point(421, 8);
            this.txt_OTHER_FEE2.Name = "txt_OTHER_FEE2";
            this.txt_OTHER_FEE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_OTHER_FEE2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txt_OTHER_FEE2.Properties.Mask.EditMask = "n2";
            this.txt_OTHER_FEE2.Properties.MaxLength = 10;
            this.txt_OTHER_FEE2.Size = new System.Drawing.Size(60, 20);
            this.txt_OTHER_FEE2.TabIndex = 3;
            this.txt_OTHER_FEE2.Tag = "OTHER_FEE2";
            this.txt_OTHER_FEE2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_DISPATCH_OR_SEND_MAN
            // 
            this.ube_DISPATCH_OR_SEND_MAN.Config = null;
            this.ube_DISPATCH_OR_SEND_MAN.ConnectTxt = null;
            this.ube_DISPATCH_OR_SEND_MAN.Location = new System.Drawing.Point(91, 8);
            this.ube_DISPATCH_OR_SEND_MAN.Name = "ube_DISPATCH_OR_SEND_MAN";
            this.ube_DISPATCH_OR_SEND_MAN.Properties.Appearance.Options.UseFont = true;
            this.ube_DISPATCH_OR_SEND_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DISPATCH_OR_SEND_MAN.Result = null;
            this.ube_DISPATCH_OR_SEND_MAN.Searchcolumn = null;
            this.ube_DISPATCH_OR_SEND_MAN.Showtextcolumn = null;
            this.ube_DISPATCH_OR_SEND_MAN.Size = new System.Drawing.Size(140, 20);
            this.ube_DISPATCH_OR_SEND_MAN.SourceData = null;
            this.ube_DISPATCH_OR_SEND_MAN.TabIndex = 1;
            this.ube_DISPATCH_OR_SEND_MAN.Tag = "DISPATCH_OR_SEND_MAN";
            this.ube_DISPATCH_OR_SEND_MAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(26, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(59, 14);
            this.labelControl4.TabIndex = 59;
            this.labelControl4.Text = "目的地(F5)";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl2.Location = new System.Drawing.Point(26, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 14);
            this.labelControl2.TabIndex = 59;
            this.labelControl2.Text = "取件员(F2)";
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 300;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_ScanRec;
            this.curDataSource1.CurGridView = this.gv_ScanRec;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmElectronRecScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1232, 500);
            this.Controls.Add(this.gc_ScanRec);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmElectronRecScan";
            this.Text = "电子称收";
            this.Load += new System.EventHandler(this.FrmElectronRecScan_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmElectronRecScan_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AfterDeductionsBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AdvanceBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_FEE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_UNTREAD_PIECE_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_SumWEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WATCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TAKE_PIECE_EMPLOYEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WEIGHT_NoReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_RETURN_WRITE_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_OnlyScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WEIGHT_INTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NO_INPUT_BILL_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_RETURN_BILL_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LISTING_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_CLASSTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_GOODS_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FAST_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SCAN_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OTHER_FEE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_OR_SEND_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Views.Grid.GridView gv_ScanRec;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn OTHER_FEE2;
        private DevExpress.XtraGrid.Columns.GridColumn OTHER_FEE1;
        private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn CLASSTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_RETURN_BILL_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_UNTREAD_PIECE_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BL_RETURN_WRITE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.GridControl gc_ScanRec;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.TextEdit txt_AfterDeductionsBalance;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_AdvanceBalance;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl lbl_REMARK;
        private DevExpress.XtraEditors.SpinEdit txt_OTHER_FEE1;
        private DevExpress.XtraEditors.SpinEdit txt_WEIGHT;
        private CurButtonEdit ube_DESTINATION;
        private DevExpress.XtraEditors.CheckEdit ck_BL_UNTREAD_PIECE_ID;
        private DevExpress.XtraEditors.LabelControl lbl_GOODS_PAYMENT;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit ck_SumWEIGHT;
        private DevExpress.XtraEditors.CheckEdit ck_WATCH;
        private DevExpress.XtraEditors.CheckEdit ck_TAKE_PIECE_EMPLOYEE;
        private DevExpress.XtraEditors.CheckEdit ck_WEIGHT_NoReturn;
        private DevExpress.XtraEditors.CheckEdit ck_BL_RETURN_WRITE_ID;
        private DevExpress.XtraEditors.CheckEdit ck_OnlyScan;
        private DevExpress.XtraEditors.CheckEdit ck_WEIGHT_INTO;
        private DevExpress.XtraEditors.CheckEdit ck_BL_NO_INPUT_BILL_ID;
        private DevExpress.XtraEditors.CheckEdit ck_BILL;
        private DevExpress.XtraEditors.CheckEdit ck_BL_RETURN_BILL_ID;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_LISTING_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_CLASSTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_GOODS_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_FAST_TYPE;
        private DevExpress.XtraEditors.LabelControl lbl_SSC_CLASS;
        private DevExpress.XtraEditors.DateEdit de_SCAN_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lbl_TOPAYMENT;
        private DevExpress.XtraEditors.SpinEdit txt_PIECE;
        private DevExpress.XtraEditors.SpinEdit txt_OTHER_FEE2;
        private CurButtonEdit ube_DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private CurDataSource curDataSource1;
    }
}
