namespace TALTARIA
{
    partial class FrmFineManagerCheck
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cb_AMERCE_TYPE = new DevExpress.XtraEditors.ButtonEdit();
            this.ck_AuditAll = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.me_Number = new DevExpress.XtraEditors.MemoEdit();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_AUDITED = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_OPT_DEPT = new TALTARIA.CurButtonEdit();
            this.cb_REWARD_NAME = new TALTARIA.CurButtonEdit();
            this.cb_SITE_NAME = new TALTARIA.CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_APPROVE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gc_AMERCE = new DevExpress.XtraGrid.GridControl();
            this.gv_AMERCE = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_APPROVE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_APPROVE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.APPROVE_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.APPROVE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPROVE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPROVE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mem_AMERCE_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.mem_AMERCE_REASON = new DevExpress.XtraEditors.MemoEdit();
            this.mem_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AMERCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AuditAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AUDITED.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPT_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REWARD_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_APPROVE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_AMERCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AMERCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REASON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1110, 102);
            this.panelControl1.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cb_AMERCE_TYPE);
            this.panelControl2.Controls.Add(this.ck_AuditAll);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.sb_Clear);
            this.panelControl2.Controls.Add(this.me_Number);
            this.panelControl2.Controls.Add(this.date_begin);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.date_end);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.cb_BL_AUDITED);
            this.panelControl2.Controls.Add(this.cb_OPT_DEPT);
            this.panelControl2.Controls.Add(this.cb_REWARD_NAME);
            this.panelControl2.Controls.Add(this.cb_SITE_NAME);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.cb_BL_APPROVE);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1106, 98);
            this.panelControl2.TabIndex = 1;
            // 
            // cb_AMERCE_TYPE
            // 
            this.cb_AMERCE_TYPE.Location = new System.Drawing.Point(670, 41);
            this.cb_AMERCE_TYPE.Name = "cb_AMERCE_TYPE";
            this.cb_AMERCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_AMERCE_TYPE.Size = new System.Drawing.Size(140, 20);
            this.cb_AMERCE_TYPE.TabIndex = 64;
            this.cb_AMERCE_TYPE.Tag = "AMERCE_TYPE";
            this.cb_AMERCE_TYPE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cb_AMERCE_TYPE_ButtonClick);
            // 
            // ck_AuditAll
            // 
            this.ck_AuditAll.Location = new System.Drawing.Point(193, 68);
            this.ck_AuditAll.Name = "ck_AuditAll";
            this.ck_AuditAll.Properties.Caption = "全部审核";
            this.ck_AuditAll.Size = new System.Drawing.Size(75, 19);
            this.ck_AuditAll.TabIndex = 62;
            this.ck_AuditAll.CheckedChanged += new System.EventHandler(this.ck_Adiut_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(827, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 60;
            this.labelControl7.Text = "是否审核";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(616, 14);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 59;
            this.labelControl6.Text = "登记部门";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(417, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "至";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(195, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "登记时间";
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(159, 2);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(23, 92);
            this.sb_Clear.TabIndex = 56;
            this.sb_Clear.Text = "清\r\n除\r\n单\r\n号";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // me_Number
            // 
            this.me_Number.Location = new System.Drawing.Point(3, 2);
            this.me_Number.Name = "me_Number";
            this.me_Number.Size = new System.Drawing.Size(154, 92);
            this.me_Number.TabIndex = 55;
            this.me_Number.Tag = "BILL_CODE";
            this.me_Number.UseOptimizedRendering = true;
            // 
            // date_begin
            // 
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(247, 13);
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
            this.labelControl5.Location = new System.Drawing.Point(617, 44);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 53;
            this.labelControl5.Text = "罚款类型";
            // 
            // date_end
            // 
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(436, 13);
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
            this.labelControl8.Location = new System.Drawing.Point(828, 43);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "是否扣款";
            // 
            // cb_BL_AUDITED
            // 
            this.cb_BL_AUDITED.EditValue = "--全部--";
            this.cb_BL_AUDITED.Location = new System.Drawing.Point(881, 41);
            this.cb_BL_AUDITED.Name = "cb_BL_AUDITED";
            this.cb_BL_AUDITED.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_AUDITED.Properties.Items.AddRange(new object[] {
            "--全部--",
            "已扣款",
            "未扣款"});
            this.cb_BL_AUDITED.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_AUDITED.Size = new System.Drawing.Size(100, 20);
            this.cb_BL_AUDITED.TabIndex = 52;
            this.cb_BL_AUDITED.Tag = "BL_AUDITED";
            // 
            // cb_OPT_DEPT
            // 
            this.cb_OPT_DEPT.Config = null;
            this.cb_OPT_DEPT.ConnectTxt = null;
            this.cb_OPT_DEPT.Location = new System.Drawing.Point(670, 12);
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
            this.cb_REWARD_NAME.Location = new System.Drawing.Point(456, 41);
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
            // cb_SITE_NAME
            // 
            this.cb_SITE_NAME.Config = null;
            this.cb_SITE_NAME.ConnectTxt = null;
            this.cb_SITE_NAME.Location = new System.Drawing.Point(247, 41);
            this.cb_SITE_NAME.Name = "cb_SITE_NAME";
            this.cb_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_SITE_NAME.Result = null;
            this.cb_SITE_NAME.Searchcolumn = null;
            this.cb_SITE_NAME.Showtextcolumn = null;
            this.cb_SITE_NAME.Size = new System.Drawing.Size(140, 20);
            this.cb_SITE_NAME.SourceData = null;
            this.cb_SITE_NAME.TabIndex = 48;
            this.cb_SITE_NAME.Tag = "SITE_NAME";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(404, 44);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 46;
            this.labelControl3.Text = "奖励网点";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(195, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "被罚网点";
            // 
            // cb_BL_APPROVE
            // 
            this.cb_BL_APPROVE.EditValue = "未通过";
            this.cb_BL_APPROVE.Location = new System.Drawing.Point(881, 12);
            this.cb_BL_APPROVE.Name = "cb_BL_APPROVE";
            this.cb_BL_APPROVE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_APPROVE.Properties.Items.AddRange(new object[] {
            "--全部--",
            "已通过",
            "未通过"});
            this.cb_BL_APPROVE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_APPROVE.Size = new System.Drawing.Size(100, 20);
            this.cb_BL_APPROVE.TabIndex = 47;
            this.cb_BL_APPROVE.Tag = "BL_APPROVE";
            // 
            // gc_AMERCE
            // 
            this.gc_AMERCE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_AMERCE.Location = new System.Drawing.Point(0, 102);
            this.gc_AMERCE.MainView = this.gv_AMERCE;
            this.gc_AMERCE.Name = "gc_AMERCE";
            this.gc_AMERCE.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_AMERCE.Size = new System.Drawing.Size(1110, 352);
            this.gc_AMERCE.TabIndex = 3;
            this.gc_AMERCE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_AMERCE});
            // 
            // gv_AMERCE
            // 
            this.gv_AMERCE.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_AMERCE.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_AMERCE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_APPROVE,
            this.BL_APPROVE1,
            this.APPROVE_REMARK,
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
            this.APPROVE_MAN,
            this.APPROVE_DATE,
            this.APPROVE_SITE});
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
            // BL_APPROVE
            // 
            this.BL_APPROVE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_APPROVE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_APPROVE.Caption = "通过";
            this.BL_APPROVE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_APPROVE.FieldName = "BL_APPROVE";
            this.BL_APPROVE.Name = "BL_APPROVE";
            this.BL_APPROVE.OptionsColumn.AllowEdit = false;
            this.BL_APPROVE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_APPROVE", "总行数:{0}")});
            this.BL_APPROVE.Visible = true;
            this.BL_APPROVE.VisibleIndex = 0;
            this.BL_APPROVE.Width = 67;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // BL_APPROVE1
            // 
            this.BL_APPROVE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_APPROVE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_APPROVE1.Caption = "不通过";
            this.BL_APPROVE1.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_APPROVE1.FieldName = "BL_APPROVE";
            this.BL_APPROVE1.Name = "BL_APPROVE1";
            this.BL_APPROVE1.OptionsColumn.AllowEdit = false;
            this.BL_APPROVE1.Visible = true;
            this.BL_APPROVE1.VisibleIndex = 1;
            this.BL_APPROVE1.Width = 58;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 2D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // APPROVE_REMARK
            // 
            this.APPROVE_REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.APPROVE_REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPROVE_REMARK.Caption = "不通过原因";
            this.APPROVE_REMARK.FieldName = "APPROVE_REMARK";
            this.APPROVE_REMARK.Name = "APPROVE_REMARK";
            this.APPROVE_REMARK.OptionsColumn.AllowEdit = false;
            this.APPROVE_REMARK.Tag = "1";
            this.APPROVE_REMARK.Visible = true;
            this.APPROVE_REMARK.VisibleIndex = 2;
            this.APPROVE_REMARK.Width = 138;
            // 
            // FINE
            // 
            this.FINE.AppearanceCell.Options.UseTextOptions = true;
            this.FINE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FINE.AppearanceHeader.Options.UseTextOptions = true;
            this.FINE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FINE.Caption = "数据类型";
            this.FINE.FieldName = "FINE";
            this.FINE.Name = "FINE";
            this.FINE.OptionsColumn.AllowEdit = false;
            this.FINE.Tag = "1";
            this.FINE.Visible = true;
            this.FINE.VisibleIndex = 3;
            this.FINE.Width = 99;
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
            this.SITE_NAME.VisibleIndex = 4;
            this.SITE_NAME.Width = 136;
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
            this.REWARD_NAME.VisibleIndex = 5;
            this.REWARD_NAME.Width = 122;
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
            this.AMERCE_TYPE.VisibleIndex = 7;
            this.AMERCE_TYPE.Width = 105;
            // 
            // AMERCE_MONEY
            // 
            this.AMERCE_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_MONEY.Caption = "罚款金额";
            this.AMERCE_MONEY.FieldName = "AMERCE_MONEY";
            this.AMERCE_MONEY.Name = "AMERCE_MONEY";
            this.AMERCE_MONEY.OptionsColumn.AllowEdit = false;
            this.AMERCE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AMERCE_MONEY", "总金额：{0}")});
            this.AMERCE_MONEY.Tag = "1";
            this.AMERCE_MONEY.Visible = true;
            this.AMERCE_MONEY.VisibleIndex = 9;
            this.AMERCE_MONEY.Width = 86;
            // 
            // REWARD_MONEY
            // 
            this.REWARD_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.REWARD_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REWARD_MONEY.Caption = "奖励金额";
            this.REWARD_MONEY.FieldName = "REWARD_MONEY";
            this.REWARD_MONEY.Name = "REWARD_MONEY";
            this.REWARD_MONEY.OptionsColumn.AllowEdit = false;
            this.REWARD_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REWARD_MONEY", "总金额：{0}")});
            this.REWARD_MONEY.Visible = true;
            this.REWARD_MONEY.VisibleIndex = 8;
            this.REWARD_MONEY.Width = 107;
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
            this.BILL_CODE.VisibleIndex = 10;
            this.BILL_CODE.Width = 112;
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
            this.AMERCE_REASON.VisibleIndex = 11;
            this.AMERCE_REASON.Width = 116;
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
            this.AMERCE_REMARK.VisibleIndex = 12;
            this.AMERCE_REMARK.Width = 118;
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
            this.OPT_SITE.VisibleIndex = 6;
            this.OPT_SITE.Width = 103;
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
            this.OPT_MAN.VisibleIndex = 13;
            this.OPT_MAN.Width = 90;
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
            this.OPT_DATE.VisibleIndex = 14;
            this.OPT_DATE.Width = 99;
            // 
            // APPROVE_MAN
            // 
            this.APPROVE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.APPROVE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPROVE_MAN.Caption = "审核人";
            this.APPROVE_MAN.FieldName = "APPROVE_MAN";
            this.APPROVE_MAN.Name = "APPROVE_MAN";
            this.APPROVE_MAN.OptionsColumn.AllowEdit = false;
            this.APPROVE_MAN.Tag = "1";
            this.APPROVE_MAN.Visible = true;
            this.APPROVE_MAN.VisibleIndex = 15;
            this.APPROVE_MAN.Width = 92;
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
            this.APPROVE_DATE.Width = 101;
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
            this.APPROVE_SITE.Width = 105;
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
            this.panelControl3.Size = new System.Drawing.Size(1110, 178);
            this.panelControl3.TabIndex = 4;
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
            // FrmFineManagerCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 632);
            this.Controls.Add(this.gc_AMERCE);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.Name = "FrmFineManagerCheck";
            this.Text = "部门主管审核";
            this.Load += new System.EventHandler(this.FrmFineManagerCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AMERCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AuditAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AUDITED.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPT_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REWARD_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_APPROVE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_AMERCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AMERCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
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

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_AMERCE;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_AMERCE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_APPROVE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_APPROVE1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_REMARK;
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
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_SITE;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
        private DevExpress.XtraEditors.MemoEdit me_Number;
        private DevExpress.XtraEditors.DateEdit date_begin;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_AUDITED;
        private CurButtonEdit cb_OPT_DEPT;
        private CurButtonEdit cb_REWARD_NAME;
        private CurButtonEdit cb_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_APPROVE;
        private DevExpress.XtraGrid.Columns.GridColumn REWARD_MONEY;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit mem_AMERCE_REMARK;
        private DevExpress.XtraEditors.MemoEdit mem_AMERCE_REASON;
        private DevExpress.XtraEditors.MemoEdit mem_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.CheckEdit ck_AuditAll;
        private DevExpress.XtraEditors.ButtonEdit cb_AMERCE_TYPE;
    }
}
