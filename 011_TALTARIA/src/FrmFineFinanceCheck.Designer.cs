
namespace TALTARIA
{
    partial class FrmFineFinanceCheck
    {
        private DevExpress.XtraGrid.GridControl gc_AMERCE;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_AMERCE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_AUDITED;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn FINE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn REWARD_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_REASON;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn OPT_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn OPT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn OPT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn IFPASS;
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REWARD_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_SITE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit ck_AuditAll;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit me_Number;
        private DevExpress.XtraEditors.DateEdit date_begin;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_AUDITED;
        private CurButtonEdit cb_OPT_DEPT;
        private CurButtonEdit cb_REWARD_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit mem_AMERCE_REMARK;
        private DevExpress.XtraEditors.MemoEdit mem_AMERCE_REASON;
        private DevExpress.XtraEditors.MemoEdit mem_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CurDataSource curDataSource1;
        private CurButtonEdit cb_OPT_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ck_money;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
        private DevExpress.XtraEditors.ButtonEdit cb_AMERCE_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cbox_Date;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.gc_AMERCE = new DevExpress.XtraGrid.GridControl();
            this.gv_AMERCE = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_AUDITED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.FINE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REWARD_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REWARD_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_REASON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPT_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IFPASS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPROVE_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPROVE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPROVE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPROVE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cbox_Date = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_AMERCE_TYPE = new DevExpress.XtraEditors.ButtonEdit();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.ck_money = new DevExpress.XtraEditors.CheckEdit();
            this.cb_OPT_SITE = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ck_AuditAll = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.me_Number = new DevExpress.XtraEditors.MemoEdit();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_AUDITED = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_OPT_DEPT = new CurButtonEdit();
            this.cb_REWARD_NAME = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mem_AMERCE_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.mem_AMERCE_REASON = new DevExpress.XtraEditors.MemoEdit();
            this.mem_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.gc_AMERCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AMERCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AMERCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPT_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AuditAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AUDITED.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPT_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REWARD_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REASON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_AMERCE
            // 
            this.gc_AMERCE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_AMERCE.Location = new System.Drawing.Point(0, 97);
            this.gc_AMERCE.MainView = this.gv_AMERCE;
            this.gc_AMERCE.Name = "gc_AMERCE";
            this.gc_AMERCE.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_AMERCE.Size = new System.Drawing.Size(1115, 357);
            this.gc_AMERCE.TabIndex = 4;
            this.gc_AMERCE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_AMERCE});
            // 
            // gv_AMERCE
            // 
            this.gv_AMERCE.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_AMERCE.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_AMERCE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_AUDITED,
            this.FINE,
            this.SITE_NAME,
            this.REWARD_NAME,
            this.AMERCE_TYPE,
            this.AMERCE_MONEY,
            this.REWARD_MONEY,
            this.BILL_CODE,
            this.AMERCE_REASON,
            this.AMERCE_REMARK,
            this.OPT_SITE,
            this.OPT_MAN,
            this.OPT_DATE,
            this.IFPASS,
            this.APPROVE_REMARK,
            this.APPROVE_MAN,
            this.APPROVE_DATE,
            this.APPROVE_SITE,
            this.AUDIT_MAN,
            this.AUDIT_DATE,
            this.AUDIT_SITE});
            this.gv_AMERCE.GridControl = this.gc_AMERCE;
            this.gv_AMERCE.Name = "gv_AMERCE";
            this.gv_AMERCE.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_AMERCE.OptionsBehavior.Editable = false;
            this.gv_AMERCE.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_AMERCE.OptionsSelection.MultiSelect = true;
            this.gv_AMERCE.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_AMERCE.OptionsView.ColumnAutoWidth = false;
            this.gv_AMERCE.OptionsView.ShowFooter = true;
            this.gv_AMERCE.OptionsView.ShowGroupPanel = false;
            this.gv_AMERCE.Tag = "1";
            this.gv_AMERCE.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_AMERCE_RowCellClick);
            this.gv_AMERCE.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_AMERCE_FocusedRowChanged);
            // 
            // BL_AUDITED
            // 
            this.BL_AUDITED.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_AUDITED.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_AUDITED.Caption = "审核";
            this.BL_AUDITED.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_AUDITED.FieldName = "BL_AUDITED";
            this.BL_AUDITED.Name = "BL_AUDITED";
            this.BL_AUDITED.OptionsColumn.AllowEdit = false;
            this.BL_AUDITED.Visible = true;
            this.BL_AUDITED.VisibleIndex = 0;
            this.BL_AUDITED.Width = 52;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // FINE
            // 
            this.FINE.AppearanceHeader.Options.UseTextOptions = true;
            this.FINE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FINE.Caption = "收支类型";
            this.FINE.FieldName = "FINE";
            this.FINE.Name = "FINE";
            this.FINE.OptionsColumn.AllowEdit = false;
            this.FINE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数：{0}")});
            this.FINE.Tag = "1";
            this.FINE.Visible = true;
            this.FINE.VisibleIndex = 1;
            this.FINE.Width = 105;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME.Caption = "被罚网点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Tag = "1";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 2;
            this.SITE_NAME.Width = 120;
            // 
            // REWARD_NAME
            // 
            this.REWARD_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.REWARD_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REWARD_NAME.Caption = "奖励网点";
            this.REWARD_NAME.FieldName = "REWARD_NAME";
            this.REWARD_NAME.Name = "REWARD_NAME";
            this.REWARD_NAME.OptionsColumn.AllowEdit = false;
            this.REWARD_NAME.Tag = "1";
            this.REWARD_NAME.Visible = true;
            this.REWARD_NAME.VisibleIndex = 3;
            this.REWARD_NAME.Width = 128;
            // 
            // AMERCE_TYPE
            // 
            this.AMERCE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_TYPE.Caption = "罚款类型";
            this.AMERCE_TYPE.FieldName = "AMERCE_TYPE";
            this.AMERCE_TYPE.Name = "AMERCE_TYPE";
            this.AMERCE_TYPE.OptionsColumn.AllowEdit = false;
            this.AMERCE_TYPE.Tag = "1";
            this.AMERCE_TYPE.Visible = true;
            this.AMERCE_TYPE.VisibleIndex = 4;
            this.AMERCE_TYPE.Width = 105;
            // 
            // AMERCE_MONEY
            // 
            this.AMERCE_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.AMERCE_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AMERCE_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_MONEY.Caption = "罚款金额";
            this.AMERCE_MONEY.FieldName = "AMERCE_MONEY";
            this.AMERCE_MONEY.Name = "AMERCE_MONEY";
            this.AMERCE_MONEY.OptionsColumn.AllowEdit = false;
            this.AMERCE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AMERCE_MONEY", "总金额:{0}")});
            this.AMERCE_MONEY.Tag = "1";
            this.AMERCE_MONEY.Visible = true;
            this.AMERCE_MONEY.VisibleIndex = 5;
            this.AMERCE_MONEY.Width = 117;
            // 
            // REWARD_MONEY
            // 
            this.REWARD_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.REWARD_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REWARD_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.REWARD_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REWARD_MONEY.Caption = "奖励金额";
            this.REWARD_MONEY.FieldName = "REWARD_MONEY";
            this.REWARD_MONEY.Name = "REWARD_MONEY";
            this.REWARD_MONEY.OptionsColumn.AllowEdit = false;
            this.REWARD_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REWARD_MONEY", "总金额:{0}")});
            this.REWARD_MONEY.Visible = true;
            this.REWARD_MONEY.VisibleIndex = 6;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Tag = "1";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 7;
            this.BILL_CODE.Width = 130;
            // 
            // AMERCE_REASON
            // 
            this.AMERCE_REASON.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_REASON.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_REASON.Caption = "奖罚原因";
            this.AMERCE_REASON.FieldName = "AMERCE_REASON";
            this.AMERCE_REASON.Name = "AMERCE_REASON";
            this.AMERCE_REASON.OptionsColumn.AllowEdit = false;
            this.AMERCE_REASON.Tag = "1";
            this.AMERCE_REASON.Visible = true;
            this.AMERCE_REASON.VisibleIndex = 8;
            this.AMERCE_REASON.Width = 100;
            // 
            // AMERCE_REMARK
            // 
            this.AMERCE_REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_REMARK.Caption = "备注";
            this.AMERCE_REMARK.FieldName = "AMERCE_REMARK";
            this.AMERCE_REMARK.Name = "AMERCE_REMARK";
            this.AMERCE_REMARK.OptionsColumn.AllowEdit = false;
            this.AMERCE_REMARK.Tag = "1";
            this.AMERCE_REMARK.Visible = true;
            this.AMERCE_REMARK.VisibleIndex = 9;
            this.AMERCE_REMARK.Width = 100;
            // 
            // OPT_SITE
            // 
            this.OPT_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.OPT_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPT_SITE.Caption = "登记网点";
            this.OPT_SITE.FieldName = "OPT_SITE";
            this.OPT_SITE.Name = "OPT_SITE";
            this.OPT_SITE.OptionsColumn.AllowEdit = false;
            this.OPT_SITE.Tag = "1";
            this.OPT_SITE.Visible = true;
            this.OPT_SITE.VisibleIndex = 10;
            this.OPT_SITE.Width = 110;
            // 
            // OPT_MAN
            // 
            this.OPT_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.OPT_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPT_MAN.Caption = "登记人";
            this.OPT_MAN.FieldName = "OPT_MAN";
            this.OPT_MAN.Name = "OPT_MAN";
            this.OPT_MAN.OptionsColumn.AllowEdit = false;
            this.OPT_MAN.Tag = "1";
            this.OPT_MAN.Visible = true;
            this.OPT_MAN.VisibleIndex = 11;
            // 
            // OPT_DATE
            // 
            this.OPT_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.OPT_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPT_DATE.Caption = "登记时间";
            this.OPT_DATE.FieldName = "OPT_DATE";
            this.OPT_DATE.Name = "OPT_DATE";
            this.OPT_DATE.OptionsColumn.AllowEdit = false;
            this.OPT_DATE.Tag = "1";
            this.OPT_DATE.Visible = true;
            this.OPT_DATE.VisibleIndex = 12;
            // 
            // IFPASS
            // 
            this.IFPASS.AppearanceHeader.Options.UseTextOptions = true;
            this.IFPASS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IFPASS.Caption = "审核状态";
            this.IFPASS.FieldName = "IFPASS";
            this.IFPASS.Name = "IFPASS";
            this.IFPASS.OptionsColumn.AllowEdit = false;
            this.IFPASS.Tag = "1";
            this.IFPASS.Visible = true;
            this.IFPASS.VisibleIndex = 13;
            // 
            // APPROVE_REMARK
            // 
            this.APPROVE_REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.APPROVE_REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPROVE_REMARK.Caption = "不通过原因";
            this.APPROVE_REMARK.FieldName = "APPROVE_REMARK";
            this.APPROVE_REMARK.Name = "APPROVE_REMARK";
            this.APPROVE_REMARK.OptionsColumn.AllowEdit = false;
            this.APPROVE_REMARK.Visible = true;
            this.APPROVE_REMARK.VisibleIndex = 14;
            // 
            // APPROVE_MAN
            // 
            this.APPROVE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.APPROVE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPROVE_MAN.Caption = "审核人";
            this.APPROVE_MAN.FieldName = "APPROVE_MAN";
            this.APPROVE_MAN.Name = "APPROVE_MAN";
            this.APPROVE_MAN.OptionsColumn.AllowEdit = false;
            this.APPROVE_MAN.Visible = true;
            this.APPROVE_MAN.VisibleIndex = 15;
            // 
            // APPROVE_DATE
            // 
            this.APPROVE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.APPROVE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPROVE_DATE.Caption = "审核时间";
            this.APPROVE_DATE.FieldName = "APPROVE_DATE";
            this.APPROVE_DATE.Name = "APPROVE_DATE";
            this.APPROVE_DATE.OptionsColumn.AllowEdit = false;
            this.APPROVE_DATE.Tag = "1";
            this.APPROVE_DATE.Visible = true;
            this.APPROVE_DATE.VisibleIndex = 16;
            // 
            // APPROVE_SITE
            // 
            this.APPROVE_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.APPROVE_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPROVE_SITE.Caption = "审核网点";
            this.APPROVE_SITE.FieldName = "APPROVE_SITE";
            this.APPROVE_SITE.Name = "APPROVE_SITE";
            this.APPROVE_SITE.OptionsColumn.AllowEdit = false;
            this.APPROVE_SITE.Tag = "1";
            this.APPROVE_SITE.Visible = true;
            this.APPROVE_SITE.VisibleIndex = 17;
            // 
            // AUDIT_MAN
            // 
            this.AUDIT_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.AUDIT_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AUDIT_MAN.Caption = "财务审核人";
            this.AUDIT_MAN.FieldName = "AUDIT_MAN";
            this.AUDIT_MAN.Name = "AUDIT_MAN";
            this.AUDIT_MAN.OptionsColumn.AllowEdit = false;
            this.AUDIT_MAN.Visible = true;
            this.AUDIT_MAN.VisibleIndex = 18;
            // 
            // AUDIT_DATE
            // 
            this.AUDIT_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.AUDIT_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AUDIT_DATE.Caption = "财务审核时间";
            this.AUDIT_DATE.FieldName = "AUDIT_DATE";
            this.AUDIT_DATE.Name = "AUDIT_DATE";
            this.AUDIT_DATE.OptionsColumn.AllowEdit = false;
            this.AUDIT_DATE.Visible = true;
            this.AUDIT_DATE.VisibleIndex = 19;
            this.AUDIT_DATE.Width = 109;
            // 
            // AUDIT_SITE
            // 
            this.AUDIT_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.AUDIT_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AUDIT_SITE.Caption = "财务审核网点";
            this.AUDIT_SITE.FieldName = "AUDIT_SITE";
            this.AUDIT_SITE.Name = "AUDIT_SITE";
            this.AUDIT_SITE.OptionsColumn.AllowEdit = false;
            this.AUDIT_SITE.Visible = true;
            this.AUDIT_SITE.VisibleIndex = 20;
            this.AUDIT_SITE.Width = 106;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1115, 97);
            this.panelControl1.TabIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cbox_Date);
            this.panelControl2.Controls.Add(this.cb_AMERCE_TYPE);
            this.panelControl2.Controls.Add(this.sb_Clear);
            this.panelControl2.Controls.Add(this.ck_money);
            this.panelControl2.Controls.Add(this.cb_OPT_SITE);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.ck_AuditAll);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.me_Number);
            this.panelControl2.Controls.Add(this.date_begin);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.date_end);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.cb_BL_AUDITED);
            this.panelControl2.Controls.Add(this.cb_OPT_DEPT);
            this.panelControl2.Controls.Add(this.cb_REWARD_NAME);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1111, 94);
            this.panelControl2.TabIndex = 2;
            // 
            // cbox_Date
            // 
            this.cbox_Date.EditValue = "通过时间";
            this.cbox_Date.Location = new System.Drawing.Point(199, 8);
            this.cbox_Date.Name = "cbox_Date";
            this.cbox_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox_Date.Properties.Items.AddRange(new object[] {
            "通过时间",
            "登记时间"});
            this.cbox_Date.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbox_Date.Size = new System.Drawing.Size(70, 20);
            this.cbox_Date.TabIndex = 68;
            // 
            // cb_AMERCE_TYPE
            // 
            this.cb_AMERCE_TYPE.Location = new System.Drawing.Point(693, 37);
            this.cb_AMERCE_TYPE.Name = "cb_AMERCE_TYPE";
            this.cb_AMERCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_AMERCE_TYPE.Size = new System.Drawing.Size(140, 20);
            this.cb_AMERCE_TYPE.TabIndex = 67;
            this.cb_AMERCE_TYPE.Tag = "AMERCE_TYPE";
            this.cb_AMERCE_TYPE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cb_AMERCE_TYPE_ButtonClick);
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(161, 1);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(23, 89);
            this.sb_Clear.TabIndex = 66;
            this.sb_Clear.Text = "清\r\n除\r\n单\r\n号";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // ck_money
            // 
            this.ck_money.Location = new System.Drawing.Point(854, 37);
            this.ck_money.Name = "ck_money";
            this.ck_money.Properties.Appearance.Options.UseTextOptions = true;
            this.ck_money.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.ck_money.Properties.Caption = "罚款金额大于奖励金额";
            this.ck_money.Size = new System.Drawing.Size(157, 19);
            this.ck_money.TabIndex = 65;
            // 
            // cb_OPT_SITE
            // 
            this.cb_OPT_SITE.Config = null;
            this.cb_OPT_SITE.ConnectTxt = null;
            this.cb_OPT_SITE.Location = new System.Drawing.Point(272, 37);
            this.cb_OPT_SITE.Name = "cb_OPT_SITE";
            this.cb_OPT_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_OPT_SITE.Result = null;
            this.cb_OPT_SITE.Searchcolumn = null;
            this.cb_OPT_SITE.Showtextcolumn = null;
            this.cb_OPT_SITE.Size = new System.Drawing.Size(140, 20);
            this.cb_OPT_SITE.SourceData = null;
            this.cb_OPT_SITE.TabIndex = 64;
            this.cb_OPT_SITE.Tag = "OPT_SITE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(220, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 63;
            this.labelControl4.Text = "网点名称";
            // 
            // ck_AuditAll
            // 
            this.ck_AuditAll.Location = new System.Drawing.Point(199, 63);
            this.ck_AuditAll.Name = "ck_AuditAll";
            this.ck_AuditAll.Properties.Caption = "全部审核";
            this.ck_AuditAll.Size = new System.Drawing.Size(75, 19);
            this.ck_AuditAll.TabIndex = 62;
            this.ck_AuditAll.CheckedChanged += new System.EventHandler(this.ck_Adiut_CheckedChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(641, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 59;
            this.labelControl6.Text = "登记部门";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(442, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "至";
            // 
            // me_Number
            // 
            this.me_Number.Location = new System.Drawing.Point(3, 3);
            this.me_Number.Name = "me_Number";
            this.me_Number.Size = new System.Drawing.Size(156, 86);
            this.me_Number.TabIndex = 55;
            this.me_Number.Tag = "BILL_CODE";
            this.me_Number.UseOptimizedRendering = true;
            // 
            // date_begin
            // 
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(272, 8);
            this.date_begin.Name = "date_begin";
            this.date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Size = new System.Drawing.Size(160, 20);
            this.date_begin.TabIndex = 43;
            this.date_begin.Tag = "beginDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(641, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 53;
            this.labelControl5.Text = "罚款类型";
            // 
            // date_end
            // 
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(464, 8);
            this.date_end.Name = "date_end";
            this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_end.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Size = new System.Drawing.Size(160, 20);
            this.date_end.TabIndex = 44;
            this.date_end.Tag = "endDate";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(859, 11);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "是否扣款";
            // 
            // cb_BL_AUDITED
            // 
            this.cb_BL_AUDITED.EditValue = "未扣款";
            this.cb_BL_AUDITED.Location = new System.Drawing.Point(910, 9);
            this.cb_BL_AUDITED.Name = "cb_BL_AUDITED";
            this.cb_BL_AUDITED.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_AUDITED.Properties.Items.AddRange(new object[] {
            "--全部--",
            "已扣款",
            "未扣款"});
            this.cb_BL_AUDITED.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_BL_AUDITED.Size = new System.Drawing.Size(100, 20);
            this.cb_BL_AUDITED.TabIndex = 52;
            this.cb_BL_AUDITED.Tag = "BL_AUDITED";
            // 
            // cb_OPT_DEPT
            // 
            this.cb_OPT_DEPT.Config = null;
            this.cb_OPT_DEPT.ConnectTxt = null;
            this.cb_OPT_DEPT.Location = new System.Drawing.Point(693, 7);
            this.cb_OPT_DEPT.Name = "cb_OPT_DEPT";
            this.cb_OPT_DEPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_OPT_DEPT.Result = null;
            this.cb_OPT_DEPT.Searchcolumn = null;
            this.cb_OPT_DEPT.Showtextcolumn = null;
            this.cb_OPT_DEPT.Size = new System.Drawing.Size(140, 20);
            this.cb_OPT_DEPT.SourceData = null;
            this.cb_OPT_DEPT.TabIndex = 50;
            this.cb_OPT_DEPT.Tag = "OPT_DEPT";
            // 
            // cb_REWARD_NAME
            // 
            this.cb_REWARD_NAME.Config = null;
            this.cb_REWARD_NAME.ConnectTxt = null;
            this.cb_REWARD_NAME.Location = new System.Drawing.Point(484, 37);
            this.cb_REWARD_NAME.Name = "cb_REWARD_NAME";
            this.cb_REWARD_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_REWARD_NAME.Result = null;
            this.cb_REWARD_NAME.Searchcolumn = null;
            this.cb_REWARD_NAME.Showtextcolumn = null;
            this.cb_REWARD_NAME.Size = new System.Drawing.Size(140, 20);
            this.cb_REWARD_NAME.SourceData = null;
            this.cb_REWARD_NAME.TabIndex = 49;
            this.cb_REWARD_NAME.Tag = "REWARD_NAME";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(433, 40);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 46;
            this.labelControl3.Text = "奖励网点";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mem_AMERCE_REMARK);
            this.panelControl3.Controls.Add(this.mem_AMERCE_REASON);
            this.panelControl3.Controls.Add(this.mem_BILL_CODE);
            this.panelControl3.Controls.Add(this.labelControl11);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 454);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1115, 178);
            this.panelControl3.TabIndex = 5;
            // 
            // mem_AMERCE_REMARK
            // 
            this.mem_AMERCE_REMARK.Location = new System.Drawing.Point(953, 35);
            this.mem_AMERCE_REMARK.Name = "mem_AMERCE_REMARK";
            this.mem_AMERCE_REMARK.Properties.ReadOnly = true;
            this.mem_AMERCE_REMARK.Size = new System.Drawing.Size(415, 133);
            this.mem_AMERCE_REMARK.TabIndex = 15;
            this.mem_AMERCE_REMARK.Tag = "AMERCE_REMARK";
            this.mem_AMERCE_REMARK.UseOptimizedRendering = true;
            // 
            // mem_AMERCE_REASON
            // 
            this.mem_AMERCE_REASON.Location = new System.Drawing.Point(374, 35);
            this.mem_AMERCE_REASON.Name = "mem_AMERCE_REASON";
            this.mem_AMERCE_REASON.Properties.ReadOnly = true;
            this.mem_AMERCE_REASON.Size = new System.Drawing.Size(572, 133);
            this.mem_AMERCE_REASON.TabIndex = 14;
            this.mem_AMERCE_REASON.Tag = "AMERCE_REASON";
            this.mem_AMERCE_REASON.UseOptimizedRendering = true;
            // 
            // mem_BILL_CODE
            // 
            this.mem_BILL_CODE.Location = new System.Drawing.Point(14, 33);
            this.mem_BILL_CODE.Name = "mem_BILL_CODE";
            this.mem_BILL_CODE.Properties.ReadOnly = true;
            this.mem_BILL_CODE.Size = new System.Drawing.Size(355, 136);
            this.mem_BILL_CODE.TabIndex = 13;
            this.mem_BILL_CODE.Tag = "BILL_CODE";
            this.mem_BILL_CODE.UseOptimizedRendering = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(959, 10);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "备注";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(386, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "奖罚原因";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 8);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "运单编号";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_AMERCE;
            this.curDataSource1.CurGridView = this.gv_AMERCE;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmFineFinanceCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 632);
            this.Controls.Add(this.gc_AMERCE);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.Name = "FrmFineFinanceCheck";
            this.Text = "奖罚财务审核";
            this.Load += new System.EventHandler(this.FrmFineFinanceCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_AMERCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AMERCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AMERCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPT_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AuditAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AUDITED.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPT_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REWARD_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REASON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
