
namespace TALTARIA
{
    partial class FrmCenterProblemRegister
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ube_FILE_PATH = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_SUPERIOR_SITE = new DevExpress.XtraEditors.TextEdit();
            this.txt_WEIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_PIECE_NUMBER = new DevExpress.XtraEditors.SpinEdit();
            this.txt_PROBLEM_CAUSE = new DevExpress.XtraEditors.MemoEdit();
            this.txt_PROBLEM_TITLE = new DevExpress.XtraEditors.TextEdit();
            this.ube_DESTINATION = new CurButtonEdit();
            this.ube_REC_SITE = new CurButtonEdit();
            this.ube_SEND_SITE = new CurButtonEdit();
            this.txt_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Recharge = new DevExpress.XtraGrid.GridControl();
            this.gv_Recharge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.re_send_site = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.re_destination = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_TITLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LC_FILE_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.re_rec_site = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_FILE_PATH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_CAUSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_TITLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_REC_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_send_site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_destination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_rec_site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ube_FILE_PATH);
            this.panelControl1.Controls.Add(this.txt_SUPERIOR_SITE);
            this.panelControl1.Controls.Add(this.txt_WEIGHT);
            this.panelControl1.Controls.Add(this.txt_PIECE_NUMBER);
            this.panelControl1.Controls.Add(this.txt_PROBLEM_CAUSE);
            this.panelControl1.Controls.Add(this.txt_PROBLEM_TITLE);
            this.panelControl1.Controls.Add(this.ube_DESTINATION);
            this.panelControl1.Controls.Add(this.ube_REC_SITE);
            this.panelControl1.Controls.Add(this.ube_SEND_SITE);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txt_BILL_CODE);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(849, 190);
            this.panelControl1.TabIndex = 0;
            // 
            // ube_FILE_PATH
            // 
            this.ube_FILE_PATH.Location = new System.Drawing.Point(102, 154);
            this.ube_FILE_PATH.Name = "ube_FILE_PATH";
            this.ube_FILE_PATH.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.ube_FILE_PATH.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.ube_FILE_PATH.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ube_FILE_PATH.Properties.Appearance.Options.UseBackColor = true;
            this.ube_FILE_PATH.Properties.Appearance.Options.UseFont = true;
            this.ube_FILE_PATH.Properties.Appearance.Options.UseForeColor = true;
            this.ube_FILE_PATH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_FILE_PATH.Size = new System.Drawing.Size(668, 30);
            this.ube_FILE_PATH.TabIndex = 160;
            this.ube_FILE_PATH.Tag = "LC_FILE_PATH";
            this.ube_FILE_PATH.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ube_FILE_PATH_ButtonClick);
            // 
            // txt_SUPERIOR_SITE
            // 
            this.txt_SUPERIOR_SITE.Location = new System.Drawing.Point(454, 32);
            this.txt_SUPERIOR_SITE.Name = "txt_SUPERIOR_SITE";
            this.txt_SUPERIOR_SITE.Size = new System.Drawing.Size(120, 20);
            this.txt_SUPERIOR_SITE.TabIndex = 6;
            this.txt_SUPERIOR_SITE.Tag = "SUPERIOR_SITE";
            // 
            // txt_WEIGHT
            // 
            this.txt_WEIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WEIGHT.EnterMoveNextControl = true;
            this.txt_WEIGHT.Location = new System.Drawing.Point(711, 6);
            this.txt_WEIGHT.Name = "txt_WEIGHT";
            this.txt_WEIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_WEIGHT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_WEIGHT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_WEIGHT.Size = new System.Drawing.Size(59, 20);
            this.txt_WEIGHT.TabIndex = 4;
            this.txt_WEIGHT.Tag = "WEIGHT";
            // 
            // txt_PIECE_NUMBER
            // 
            this.txt_PIECE_NUMBER.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_PIECE_NUMBER.EnterMoveNextControl = true;
            this.txt_PIECE_NUMBER.Location = new System.Drawing.Point(616, 6);
            this.txt_PIECE_NUMBER.Name = "txt_PIECE_NUMBER";
            this.txt_PIECE_NUMBER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_PIECE_NUMBER.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_PIECE_NUMBER.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_PIECE_NUMBER.Size = new System.Drawing.Size(59, 20);
            this.txt_PIECE_NUMBER.TabIndex = 3;
            this.txt_PIECE_NUMBER.Tag = "PIECE_NUMBER";
            // 
            // txt_PROBLEM_CAUSE
            // 
            this.txt_PROBLEM_CAUSE.Location = new System.Drawing.Point(102, 58);
            this.txt_PROBLEM_CAUSE.Name = "txt_PROBLEM_CAUSE";
            this.txt_PROBLEM_CAUSE.Size = new System.Drawing.Size(668, 54);
            this.txt_PROBLEM_CAUSE.TabIndex = 8;
            this.txt_PROBLEM_CAUSE.Tag = "PROBLEM_CAUSE";
            this.txt_PROBLEM_CAUSE.UseOptimizedRendering = true;
            // 
            // txt_PROBLEM_TITLE
            // 
            this.txt_PROBLEM_TITLE.Location = new System.Drawing.Point(102, 32);
            this.txt_PROBLEM_TITLE.Name = "txt_PROBLEM_TITLE";
            this.txt_PROBLEM_TITLE.Size = new System.Drawing.Size(268, 20);
            this.txt_PROBLEM_TITLE.TabIndex = 5;
            this.txt_PROBLEM_TITLE.Tag = "PROBLEM_TITLE";
            // 
            // ube_DESTINATION
            // 
            this.ube_DESTINATION.Config = null;
            this.ube_DESTINATION.ConnectTxt = null;
            this.ube_DESTINATION.EditValue = " ";
            this.ube_DESTINATION.Location = new System.Drawing.Point(454, 6);
            this.ube_DESTINATION.Name = "ube_DESTINATION";
            this.ube_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DESTINATION.Result = null;
            this.ube_DESTINATION.Searchcolumn = null;
            this.ube_DESTINATION.Showtextcolumn = null;
            this.ube_DESTINATION.Size = new System.Drawing.Size(120, 20);
            this.ube_DESTINATION.SourceData = null;
            this.ube_DESTINATION.TabIndex = 2;
            this.ube_DESTINATION.Tag = "DESTINATION";
            // 
            // ube_REC_SITE
            // 
            this.ube_REC_SITE.Config = null;
            this.ube_REC_SITE.ConnectTxt = null;
            this.ube_REC_SITE.Location = new System.Drawing.Point(670, 32);
            this.ube_REC_SITE.Name = "ube_REC_SITE";
            this.ube_REC_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_REC_SITE.Result = null;
            this.ube_REC_SITE.Searchcolumn = null;
            this.ube_REC_SITE.Showtextcolumn = null;
            this.ube_REC_SITE.Size = new System.Drawing.Size(100, 20);
            this.ube_REC_SITE.SourceData = null;
            this.ube_REC_SITE.TabIndex = 7;
            this.ube_REC_SITE.Tag = "REC_SITE";
            // 
            // ube_SEND_SITE
            // 
            this.ube_SEND_SITE.Config = null;
            this.ube_SEND_SITE.ConnectTxt = null;
            this.ube_SEND_SITE.EditValue = " ";
            this.ube_SEND_SITE.Location = new System.Drawing.Point(270, 6);
            this.ube_SEND_SITE.Name = "ube_SEND_SITE";
            this.ube_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SEND_SITE.Result = null;
            this.ube_SEND_SITE.Searchcolumn = null;
            this.ube_SEND_SITE.Showtextcolumn = null;
            this.ube_SEND_SITE.Size = new System.Drawing.Size(100, 20);
            this.ube_SEND_SITE.SourceData = null;
            this.ube_SEND_SITE.TabIndex = 1;
            this.ube_SEND_SITE.Tag = "SEND_SITE";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.EditValue = "";
            this.txt_REMARK.Location = new System.Drawing.Point(102, 118);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(668, 30);
            this.txt_REMARK.TabIndex = 9;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.UseOptimizedRendering = true;
            this.txt_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_REMARK_KeyDown);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(48, 157);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 159;
            this.labelControl11.Text = "图片路径";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(72, 120);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 159;
            this.labelControl6.Text = "备注";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(681, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 155;
            this.labelControl7.Text = "重量";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EnterMoveNextControl = true;
            this.txt_BILL_CODE.Location = new System.Drawing.Point(102, 6);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_BILL_CODE.TabIndex = 0;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            this.txt_BILL_CODE.Leave += new System.EventHandler(this.txt_BILL_CODE_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(586, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 155;
            this.labelControl5.Text = "件数";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(412, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 155;
            this.labelControl2.Text = "目的地";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(36, 78);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 155;
            this.labelControl9.Text = "问题件内容";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(36, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 155;
            this.labelControl8.Text = "问题件主题";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(228, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 155;
            this.labelControl1.Text = "始发站";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(580, 35);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 14);
            this.labelControl10.TabIndex = 155;
            this.labelControl10.Text = "接收问题件网点";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(376, 35);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 155;
            this.labelControl4.Text = "所属分拨中心";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(48, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 155;
            this.labelControl3.Text = "运单编号";
            // 
            // gc_Recharge
            // 
            this.gc_Recharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Recharge.Location = new System.Drawing.Point(0, 190);
            this.gc_Recharge.MainView = this.gv_Recharge;
            this.gc_Recharge.Name = "gc_Recharge";
            this.gc_Recharge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.re_send_site,
            this.re_destination,
            this.re_rec_site});
            this.gc_Recharge.Size = new System.Drawing.Size(849, 283);
            this.gc_Recharge.TabIndex = 3;
            this.gc_Recharge.TabStop = false;
            this.gc_Recharge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Recharge});
            // 
            // gv_Recharge
            // 
            this.gv_Recharge.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_SITE,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.WEIGHT,
            this.SUPERIOR_SITE,
            this.PROBLEM_TITLE,
            this.PROBLEM_CAUSE,
            this.FILE_PATH,
            this.LC_FILE_PATH,
            this.REC_SITE,
            this.REMARK});
            this.gv_Recharge.GridControl = this.gc_Recharge;
            this.gv_Recharge.Name = "gv_Recharge";
            this.gv_Recharge.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Recharge.OptionsBehavior.Editable = false;
            this.gv_Recharge.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Recharge.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Recharge.OptionsSelection.MultiSelect = true;
            this.gv_Recharge.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Recharge.OptionsView.ColumnAutoWidth = false;
            this.gv_Recharge.OptionsView.ShowFooter = true;
            this.gv_Recharge.OptionsView.ShowGroupPanel = false;
            this.gv_Recharge.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Recharge_BeforeLeaveRow);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 142;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "始发站";
            this.SEND_SITE.ColumnEdit = this.re_send_site;
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 1;
            this.SEND_SITE.Width = 135;
            // 
            // re_send_site
            // 
            this.re_send_site.AutoHeight = false;
            this.re_send_site.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.re_send_site.Name = "re_send_site";
            this.re_send_site.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.re_send_site_ButtonClick);
            this.re_send_site.Validating += new System.ComponentModel.CancelEventHandler(this.re_send_site_Validating);
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.ColumnEdit = this.re_destination;
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 2;
            this.DESTINATION.Width = 134;
            // 
            // re_destination
            // 
            this.re_destination.AutoHeight = false;
            this.re_destination.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.re_destination.Name = "re_destination";
            this.re_destination.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.re_destination_ButtonClick);
            this.re_destination.Validating += new System.ComponentModel.CancelEventHandler(this.re_destination_Validating);
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "总件数:{0}")});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 3;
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
            this.WEIGHT.VisibleIndex = 4;
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.Caption = "所属分拨中心";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.VisibleIndex = 5;
            this.SUPERIOR_SITE.Width = 115;
            // 
            // PROBLEM_TITLE
            // 
            this.PROBLEM_TITLE.Caption = "问题件主题";
            this.PROBLEM_TITLE.FieldName = "PROBLEM_TITLE";
            this.PROBLEM_TITLE.Name = "PROBLEM_TITLE";
            this.PROBLEM_TITLE.Visible = true;
            this.PROBLEM_TITLE.VisibleIndex = 6;
            this.PROBLEM_TITLE.Width = 94;
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.Caption = "问题件内容";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.VisibleIndex = 7;
            this.PROBLEM_CAUSE.Width = 500;
            // 
            // FILE_PATH
            // 
            this.FILE_PATH.Caption = "gridColumn1";
            this.FILE_PATH.FieldName = "FILE_PATH";
            this.FILE_PATH.Name = "FILE_PATH";
            // 
            // LC_FILE_PATH
            // 
            this.LC_FILE_PATH.Caption = "上传图片";
            this.LC_FILE_PATH.FieldName = "LC_FILE_PATH";
            this.LC_FILE_PATH.Name = "LC_FILE_PATH";
            this.LC_FILE_PATH.OptionsColumn.AllowEdit = false;
            this.LC_FILE_PATH.Visible = true;
            this.LC_FILE_PATH.VisibleIndex = 8;
            this.LC_FILE_PATH.Width = 279;
            // 
            // REC_SITE
            // 
            this.REC_SITE.Caption = "接收问题件网点";
            this.REC_SITE.ColumnEdit = this.re_rec_site;
            this.REC_SITE.FieldName = "REC_SITE";
            this.REC_SITE.Name = "REC_SITE";
            this.REC_SITE.Visible = true;
            this.REC_SITE.VisibleIndex = 9;
            this.REC_SITE.Width = 141;
            // 
            // re_rec_site
            // 
            this.re_rec_site.AutoHeight = false;
            this.re_rec_site.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.re_rec_site.Name = "re_rec_site";
            this.re_rec_site.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.re_rec_site_ButtonClick);
            this.re_rec_site.Validating += new System.ComponentModel.CancelEventHandler(this.re_rec_site_Validating);
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 10;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Recharge;
            this.curDataSource1.CurGridView = this.gv_Recharge;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmCenterProblemRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 473);
            this.Controls.Add(this.gc_Recharge);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCenterProblemRegister";
            this.Text = "分拨中心问题件登记";
            this.Load += new System.EventHandler(this.FrmPrepaymentDetailReg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_FILE_PATH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PIECE_NUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_CAUSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_TITLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_REC_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_send_site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_destination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re_rec_site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit txt_REMARK;
        private DevExpress.XtraGrid.GridControl gc_Recharge;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Recharge;
        private CurDataSource curDataSource1;
        private CurButtonEdit ube_DESTINATION;
        private CurButtonEdit ube_SEND_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_PROBLEM_TITLE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit txt_PROBLEM_CAUSE;
        private CurButtonEdit ube_REC_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_TITLE;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_CAUSE;
        private DevExpress.XtraGrid.Columns.GridColumn REC_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re_send_site;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re_destination;
        private DevExpress.XtraGrid.Columns.GridColumn LC_FILE_PATH;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re_rec_site;
        private DevExpress.XtraEditors.SpinEdit txt_WEIGHT;
        private DevExpress.XtraEditors.SpinEdit txt_PIECE_NUMBER;
        private DevExpress.XtraEditors.TextEdit txt_SUPERIOR_SITE;
        private DevExpress.XtraEditors.ButtonEdit ube_FILE_PATH;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH;
    }
}
