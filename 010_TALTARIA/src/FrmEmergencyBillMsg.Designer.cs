namespace TALTARIA
{
    partial class FrmEmergencyBillMsg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_EmergencyBill = new DevExpress.XtraGrid.GridControl();
            this.gv_EmergencyBill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLOSE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DS_EmergencyBill = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.gc_EmergencyBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_EmergencyBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_EmergencyBill)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_EmergencyBill
            // 
            this.gc_EmergencyBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_EmergencyBill.Location = new System.Drawing.Point(0, 0);
            this.gc_EmergencyBill.MainView = this.gv_EmergencyBill;
            this.gc_EmergencyBill.Name = "gc_EmergencyBill";
            this.gc_EmergencyBill.Size = new System.Drawing.Size(464, 276);
            this.gc_EmergencyBill.TabIndex = 2;
            this.gc_EmergencyBill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_EmergencyBill});
            // 
            // gv_EmergencyBill
            // 
            this.gv_EmergencyBill.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_EmergencyBill.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_EmergencyBill.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_EmergencyBill.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_EmergencyBill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.ACCEPT_MAN,
            this.ACCEPT_MAN_PHONE,
            this.ACCEPT_MAN_ADDRESS,
            this.CREATE_DATE,
            this.CLOSE_TIME});
            this.gv_EmergencyBill.GridControl = this.gc_EmergencyBill;
            this.gv_EmergencyBill.IndicatorWidth = 40;
            this.gv_EmergencyBill.Name = "gv_EmergencyBill";
            this.gv_EmergencyBill.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gv_EmergencyBill.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_EmergencyBill.OptionsBehavior.Editable = false;
            this.gv_EmergencyBill.OptionsBehavior.ReadOnly = true;
            this.gv_EmergencyBill.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_EmergencyBill.OptionsView.ColumnAutoWidth = false;
            this.gv_EmergencyBill.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_EmergencyBill.OptionsView.ShowFooter = true;
            this.gv_EmergencyBill.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 111;
            // 
            // ACCEPT_MAN
            // 
            this.ACCEPT_MAN.Caption = "收件人";
            this.ACCEPT_MAN.FieldName = "ACCEPT_MAN";
            this.ACCEPT_MAN.Name = "ACCEPT_MAN";
            this.ACCEPT_MAN.Visible = true;
            this.ACCEPT_MAN.VisibleIndex = 1;
            this.ACCEPT_MAN.Width = 110;
            // 
            // ACCEPT_MAN_PHONE
            // 
            this.ACCEPT_MAN_PHONE.Caption = "收件电话";
            this.ACCEPT_MAN_PHONE.FieldName = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Name = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Visible = true;
            this.ACCEPT_MAN_PHONE.VisibleIndex = 2;
            this.ACCEPT_MAN_PHONE.Width = 103;
            // 
            // ACCEPT_MAN_ADDRESS
            // 
            this.ACCEPT_MAN_ADDRESS.Caption = "收件地址";
            this.ACCEPT_MAN_ADDRESS.FieldName = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Name = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Visible = true;
            this.ACCEPT_MAN_ADDRESS.VisibleIndex = 3;
            this.ACCEPT_MAN_ADDRESS.Width = 116;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "登记时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 4;
            this.CREATE_DATE.Width = 146;
            // 
            // CLOSE_TIME
            // 
            this.CLOSE_TIME.Caption = "签收截止时间";
            this.CLOSE_TIME.FieldName = "CLOSE_TIME";
            this.CLOSE_TIME.Name = "CLOSE_TIME";
            this.CLOSE_TIME.Visible = true;
            this.CLOSE_TIME.VisibleIndex = 5;
            this.CLOSE_TIME.Width = 138;
            // 
            // DS_EmergencyBill
            // 
            this.DS_EmergencyBill.CurAddCellValueChanged = true;
            this.DS_EmergencyBill.CurAddLeave = true;
            this.DS_EmergencyBill.CurGridControl = this.gc_EmergencyBill;
            this.DS_EmergencyBill.CurGridView = this.gv_EmergencyBill;
            this.DS_EmergencyBill.CurLockRow = true;
            this.DS_EmergencyBill.CurPanelControl = null;
            this.DS_EmergencyBill.FrmFullName = null;
            // 
            // FrmEmergencyBillMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 276);
            this.Controls.Add(this.gc_EmergencyBill);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEmergencyBillMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "急件";
            ((System.ComponentModel.ISupportInitialize)(this.gc_EmergencyBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_EmergencyBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_EmergencyBill)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_EmergencyBill;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_EmergencyBill;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private CurDataSource DS_EmergencyBill;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_TIME;
    }
}
