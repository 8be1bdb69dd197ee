namespace TALTARIA
{
    partial class FrmSiteAudit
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SITE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbx_BL_CONFIRM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gc_SiteAudit = new DevExpress.XtraGrid.GridControl();
            this.gv_SiteAudit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRINCIPAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MANAGER_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_DESC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOT_DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_TIME_LIMIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUBLIC_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIRM_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIRM_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbx_BL_CONFIRM);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 40);
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "站点名称";
            this.txt_SITE_NAME.Location = new System.Drawing.Point(72, 10);
            this.txt_SITE_NAME.Name = "txt_SITE_NAME";
            this.txt_SITE_NAME.Size = new System.Drawing.Size(150, 20);
            this.labelControl2.Location = new System.Drawing.Point(240, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "审核状态";
            this.cbx_BL_CONFIRM.Location = new System.Drawing.Point(300, 10);
            this.cbx_BL_CONFIRM.Name = "cbx_BL_CONFIRM";
            this.cbx_BL_CONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_BL_CONFIRM.Properties.Items.AddRange(new object[] {
            "全部",
            "未审核",
            "已审核"});
            this.cbx_BL_CONFIRM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_BL_CONFIRM.Size = new System.Drawing.Size(100, 20);
            this.cbx_BL_CONFIRM.Text = "未审核";
            // 
            // gc_SiteAudit
            // 
            this.gc_SiteAudit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SiteAudit.MainView = this.gv_SiteAudit;
            this.gc_SiteAudit.Name = "gc_SiteAudit";
            this.gc_SiteAudit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SiteAudit});
            // 
            // gv_SiteAudit
            // 
            this.gv_SiteAudit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.PRINCIPAL,
            this.MANAGER_PHONE,
            this.PHONE,
            this.FAX,
            this.SITE_DESC,
            this.DISPATCH_RANGE,
            this.NOT_DISPATCH_RANGE,
            this.DISPATCH_TIME_LIMIT,
            this.PUBLIC_REMARK,
            this.BL_CONFIRM,
            this.CONFIRM_MAN,
            this.CONFIRM_DATE});
            this.gv_SiteAudit.GridControl = this.gc_SiteAudit;
            this.gv_SiteAudit.Name = "gv_SiteAudit";
            this.gv_SiteAudit.OptionsBehavior.Editable = false;
            this.gv_SiteAudit.OptionsView.ColumnAutoWidth = false;
            this.gv_SiteAudit.OptionsView.ShowGroupPanel = false;
            this.gv_SiteAudit.DoubleClick += new System.EventHandler(this.gv_SiteAudit_DoubleClick);
            this.SITE_NAME.Caption = "站点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 120;
            this.PRINCIPAL.Caption = "负责人";
            this.PRINCIPAL.FieldName = "PRINCIPAL";
            this.PRINCIPAL.Name = "PRINCIPAL";
            this.PRINCIPAL.Visible = true;
            this.PRINCIPAL.VisibleIndex = 1;
            this.PRINCIPAL.Width = 80;
            this.MANAGER_PHONE.Caption = "负责人手机";
            this.MANAGER_PHONE.FieldName = "MANAGER_PHONE";
            this.MANAGER_PHONE.Name = "MANAGER_PHONE";
            this.MANAGER_PHONE.Visible = true;
            this.MANAGER_PHONE.VisibleIndex = 2;
            this.MANAGER_PHONE.Width = 100;
            this.PHONE.Caption = "联系手机";
            this.PHONE.FieldName = "PHONE";
            this.PHONE.Name = "PHONE";
            this.PHONE.Visible = true;
            this.PHONE.VisibleIndex = 3;
            this.PHONE.Width = 100;
            this.FAX.Caption = "传真";
            this.FAX.FieldName = "FAX";
            this.FAX.Name = "FAX";
            this.FAX.Visible = true;
            this.FAX.VisibleIndex = 4;
            this.FAX.Width = 90;
            this.SITE_DESC.Caption = "地址";
            this.SITE_DESC.FieldName = "SITE_DESC";
            this.SITE_DESC.Name = "SITE_DESC";
            this.SITE_DESC.Visible = true;
            this.SITE_DESC.VisibleIndex = 5;
            this.SITE_DESC.Width = 150;
            this.DISPATCH_RANGE.Caption = "派送范围";
            this.DISPATCH_RANGE.FieldName = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Name = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Visible = true;
            this.DISPATCH_RANGE.VisibleIndex = 6;
            this.DISPATCH_RANGE.Width = 150;
            this.NOT_DISPATCH_RANGE.Caption = "不派送范围";
            this.NOT_DISPATCH_RANGE.FieldName = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.Name = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.Visible = true;
            this.NOT_DISPATCH_RANGE.VisibleIndex = 7;
            this.NOT_DISPATCH_RANGE.Width = 150;
            this.DISPATCH_TIME_LIMIT.Caption = "派送时限制";
            this.DISPATCH_TIME_LIMIT.FieldName = "DISPATCH_TIME_LIMIT";
            this.DISPATCH_TIME_LIMIT.Name = "DISPATCH_TIME_LIMIT";
            this.DISPATCH_TIME_LIMIT.Visible = true;
            this.DISPATCH_TIME_LIMIT.VisibleIndex = 8;
            this.DISPATCH_TIME_LIMIT.Width = 80;
            this.PUBLIC_REMARK.Caption = "备注";
            this.PUBLIC_REMARK.FieldName = "PUBLIC_REMARK";
            this.PUBLIC_REMARK.Name = "PUBLIC_REMARK";
            this.PUBLIC_REMARK.Visible = true;
            this.PUBLIC_REMARK.VisibleIndex = 9;
            this.PUBLIC_REMARK.Width = 120;
            this.BL_CONFIRM.Caption = "已审核";
            this.BL_CONFIRM.FieldName = "BL_CONFIRM";
            this.BL_CONFIRM.Name = "BL_CONFIRM";
            this.BL_CONFIRM.Visible = true;
            this.BL_CONFIRM.VisibleIndex = 10;
            this.BL_CONFIRM.Width = 60;
            this.CONFIRM_MAN.Caption = "审核人";
            this.CONFIRM_MAN.FieldName = "CONFIRM_MAN";
            this.CONFIRM_MAN.Name = "CONFIRM_MAN";
            this.CONFIRM_MAN.Visible = true;
            this.CONFIRM_MAN.VisibleIndex = 11;
            this.CONFIRM_MAN.Width = 80;
            this.CONFIRM_DATE.Caption = "审核时间";
            this.CONFIRM_DATE.FieldName = "CONFIRM_DATE";
            this.CONFIRM_DATE.Name = "CONFIRM_DATE";
            this.CONFIRM_DATE.Visible = true;
            this.CONFIRM_DATE.VisibleIndex = 12;
            this.CONFIRM_DATE.Width = 130;
            // 
            // FrmSiteAudit
            // 
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.gc_SiteAudit);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSiteAudit";
            this.Text = "网点资料审核";
            this.Load += new System.EventHandler(this.FrmSiteAudit_Load);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_BL_CONFIRM;
        private DevExpress.XtraGrid.GridControl gc_SiteAudit;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SiteAudit;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PRINCIPAL;
        private DevExpress.XtraGrid.Columns.GridColumn MANAGER_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn FAX;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_DESC;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn NOT_DISPATCH_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_TIME_LIMIT;
        private DevExpress.XtraGrid.Columns.GridColumn PUBLIC_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIRM_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIRM_DATE;
    }
}
