namespace TALTARIA
{
    partial class FrmErrorBillDelete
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cub_DISPATCH_SITE = new CurButtonEdit();
            this.cub_REGISTER_SITE = new CurButtonEdit();
            this.cub_SEND_SITE = new CurButtonEdit();
            this.ubtn_DESTINATION = new CurButtonEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mme_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.ck_Clear = new DevExpress.XtraEditors.CheckButton();
            this.ck_BILL_CODE = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grid_bill = new DevExpress.XtraGrid.GridControl();
            this.gv_bill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cub_DISPATCH_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_REGISTER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_bill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_bill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cub_DISPATCH_SITE);
            this.panelControl1.Controls.Add(this.cub_REGISTER_SITE);
            this.panelControl1.Controls.Add(this.cub_SEND_SITE);
            this.panelControl1.Controls.Add(this.ubtn_DESTINATION);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1064, 156);
            this.panelControl1.TabIndex = 0;
            // 
            // cub_DISPATCH_SITE
            // 
            this.cub_DISPATCH_SITE.Config = null;
            this.cub_DISPATCH_SITE.ConnectTxt = null;
            this.cub_DISPATCH_SITE.Location = new System.Drawing.Point(734, 91);
            this.cub_DISPATCH_SITE.Name = "cub_DISPATCH_SITE";
            this.cub_DISPATCH_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_DISPATCH_SITE.Result = null;
            this.cub_DISPATCH_SITE.Searchcolumn = null;
            this.cub_DISPATCH_SITE.Showtextcolumn = null;
            this.cub_DISPATCH_SITE.Size = new System.Drawing.Size(117, 20);
            this.cub_DISPATCH_SITE.SourceData = null;
            this.cub_DISPATCH_SITE.TabIndex = 20;
            this.cub_DISPATCH_SITE.Tag = "TYPE_NAME";
            // 
            // cub_REGISTER_SITE
            // 
            this.cub_REGISTER_SITE.Config = null;
            this.cub_REGISTER_SITE.ConnectTxt = null;
            this.cub_REGISTER_SITE.Location = new System.Drawing.Point(734, 54);
            this.cub_REGISTER_SITE.Name = "cub_REGISTER_SITE";
            this.cub_REGISTER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_REGISTER_SITE.Result = null;
            this.cub_REGISTER_SITE.Searchcolumn = null;
            this.cub_REGISTER_SITE.Showtextcolumn = null;
            this.cub_REGISTER_SITE.Size = new System.Drawing.Size(117, 20);
            this.cub_REGISTER_SITE.SourceData = null;
            this.cub_REGISTER_SITE.TabIndex = 19;
            this.cub_REGISTER_SITE.Tag = "TYPE_NAME";
            // 
            // cub_SEND_SITE
            // 
            this.cub_SEND_SITE.Config = null;
            this.cub_SEND_SITE.ConnectTxt = null;
            this.cub_SEND_SITE.Location = new System.Drawing.Point(554, 91);
            this.cub_SEND_SITE.Name = "cub_SEND_SITE";
            this.cub_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_SEND_SITE.Result = null;
            this.cub_SEND_SITE.Searchcolumn = null;
            this.cub_SEND_SITE.Showtextcolumn = null;
            this.cub_SEND_SITE.Size = new System.Drawing.Size(117, 20);
            this.cub_SEND_SITE.SourceData = null;
            this.cub_SEND_SITE.TabIndex = 18;
            this.cub_SEND_SITE.Tag = "TYPE_NAME";
            // 
            // ubtn_DESTINATION
            // 
            this.ubtn_DESTINATION.Config = null;
            this.ubtn_DESTINATION.ConnectTxt = null;
            this.ubtn_DESTINATION.Location = new System.Drawing.Point(554, 54);
            this.ubtn_DESTINATION.Name = "ubtn_DESTINATION";
            this.ubtn_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_DESTINATION.Result = null;
            this.ubtn_DESTINATION.Searchcolumn = null;
            this.ubtn_DESTINATION.Showtextcolumn = null;
            this.ubtn_DESTINATION.Size = new System.Drawing.Size(117, 20);
            this.ubtn_DESTINATION.SourceData = null;
            this.ubtn_DESTINATION.TabIndex = 17;
            this.ubtn_DESTINATION.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(677, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "派件网点";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(677, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "录入网点";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(498, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "寄件网点";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(510, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "目的地";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(225, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(261, 152);
            this.groupControl1.TabIndex = 8;
            this.groupControl1.Text = "寄件日期范围（31天内）";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 102);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "终止时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "起始时间";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(72, 52);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(175, 20);
            this.date_Start.TabIndex = 2;
            this.date_Start.Tag = "beginDate";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(72, 99);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(175, 20);
            this.date_End.TabIndex = 3;
            this.date_End.Tag = "endDate";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mme_BILL_CODE);
            this.panelControl3.Controls.Add(this.ck_Clear);
            this.panelControl3.Controls.Add(this.ck_BILL_CODE);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(223, 152);
            this.panelControl3.TabIndex = 7;
            // 
            // mme_BILL_CODE
            // 
            this.mme_BILL_CODE.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mme_BILL_CODE.Location = new System.Drawing.Point(2, 37);
            this.mme_BILL_CODE.Name = "mme_BILL_CODE";
            this.mme_BILL_CODE.Size = new System.Drawing.Size(219, 113);
            this.mme_BILL_CODE.TabIndex = 2;
            this.mme_BILL_CODE.Tag = "BILL_CODE";
            this.mme_BILL_CODE.UseOptimizedRendering = true;
            // 
            // ck_Clear
            // 
            this.ck_Clear.Location = new System.Drawing.Point(156, 5);
            this.ck_Clear.Name = "ck_Clear";
            this.ck_Clear.Size = new System.Drawing.Size(59, 28);
            this.ck_Clear.TabIndex = 1;
            this.ck_Clear.Text = "清空";
            this.ck_Clear.CheckedChanged += new System.EventHandler(this.ck_Clear_CheckedChanged);
            // 
            // ck_BILL_CODE
            // 
            this.ck_BILL_CODE.Location = new System.Drawing.Point(9, 10);
            this.ck_BILL_CODE.Name = "ck_BILL_CODE";
            this.ck_BILL_CODE.Properties.Caption = "按单号查询";
            this.ck_BILL_CODE.Size = new System.Drawing.Size(99, 19);
            this.ck_BILL_CODE.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grid_bill);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 156);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1064, 413);
            this.panelControl2.TabIndex = 1;
            // 
            // grid_bill
            // 
            this.grid_bill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_bill.Location = new System.Drawing.Point(2, 2);
            this.grid_bill.MainView = this.gv_bill;
            this.grid_bill.Name = "grid_bill";
            this.grid_bill.Size = new System.Drawing.Size(1060, 409);
            this.grid_bill.TabIndex = 0;
            this.grid_bill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_bill});
            // 
            // gv_bill
            // 
            this.gv_bill.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_bill.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_bill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.DESTINATION,
            this.SEND_SITE,
            this.REGISTER_SITE,
            this.DISPATCH_SITE,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT});
            this.gv_bill.GridControl = this.grid_bill;
            this.gv_bill.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gv_bill.Name = "gv_bill";
            this.gv_bill.OptionsBehavior.AutoPopulateColumns = false;
            this.gv_bill.OptionsView.ColumnAutoWidth = false;
            this.gv_bill.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 147;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 1;
            this.DESTINATION.Width = 114;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 2;
            this.SEND_SITE.Width = 122;
            // 
            // REGISTER_SITE
            // 
            this.REGISTER_SITE.Caption = "录入网点";
            this.REGISTER_SITE.FieldName = "REGISTER_SITE";
            this.REGISTER_SITE.Name = "REGISTER_SITE";
            this.REGISTER_SITE.Visible = true;
            this.REGISTER_SITE.VisibleIndex = 3;
            this.REGISTER_SITE.Width = 110;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 4;
            this.DISPATCH_SITE.Width = 128;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 6;
            this.PIECE_NUMBER.Width = 71;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "结算重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 5;
            this.SETTLEMENT_WEIGHT.Width = 112;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grid_bill;
            this.curDataSource1.CurGridView = this.gv_bill;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmErrorBillDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 569);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmErrorBillDelete";
            this.Text = "错单删除";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cub_DISPATCH_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_REGISTER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_bill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_bill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit mme_BILL_CODE;
        private DevExpress.XtraEditors.CheckButton ck_Clear;
        private DevExpress.XtraEditors.CheckEdit ck_BILL_CODE;
        private CurButtonEdit cub_DISPATCH_SITE;
        private CurButtonEdit cub_REGISTER_SITE;
        private CurButtonEdit cub_SEND_SITE;
        private CurButtonEdit ubtn_DESTINATION;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grid_bill;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_bill;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private CurDataSource curDataSource1;
    }
}
