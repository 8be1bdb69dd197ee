
namespace TALTARIA
{
    partial class FrmShareInfo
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
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gc_ShareInfo = new DevExpress.XtraGrid.GridControl();
            this.gv_ShareInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPLOAD_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPLOAD_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPLOAD_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VIEW_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_USE_CENTER1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_NAME1 = new DevExpress.XtraEditors.TextEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ure_CONTENT3 = new UserRichEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_UPLOAD_MAN = new DevExpress.XtraEditors.TextEdit();
            this.txt_UPLOAD_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_USE_CENTER = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_PATH = new DevExpress.XtraEditors.TextEdit();
            this.txt_UPLOAD_DATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ShareInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ShareInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USE_CENTER1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UPLOAD_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UPLOAD_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USE_CENTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PATH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UPLOAD_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl3);
            this.xtraScrollableControl1.Controls.Add(this.panelControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1213, 508);
            this.xtraScrollableControl1.TabIndex = 2;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gc_ShareInfo);
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(620, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(593, 508);
            this.panelControl3.TabIndex = 13;
            // 
            // gc_ShareInfo
            // 
            this.gc_ShareInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ShareInfo.Location = new System.Drawing.Point(2, 109);
            this.gc_ShareInfo.MainView = this.gv_ShareInfo;
            this.gc_ShareInfo.Name = "gc_ShareInfo";
            this.gc_ShareInfo.Size = new System.Drawing.Size(589, 397);
            this.gc_ShareInfo.TabIndex = 12;
            this.gc_ShareInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ShareInfo});
            // 
            // gv_ShareInfo
            // 
            this.gv_ShareInfo.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ShareInfo.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ShareInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GUID,
            this.NAME,
            this.UPLOAD_MAN,
            this.UPLOAD_DATE,
            this.UPLOAD_SITE,
            this.USE_CENTER,
            this.PATH,
            this.VIEW_COUNT,
            this.CONTENT});
            this.gv_ShareInfo.GridControl = this.gc_ShareInfo;
            this.gv_ShareInfo.Name = "gv_ShareInfo";
            this.gv_ShareInfo.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ShareInfo.OptionsBehavior.ReadOnly = true;
            this.gv_ShareInfo.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ShareInfo.OptionsSelection.MultiSelect = true;
            this.gv_ShareInfo.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ShareInfo.OptionsView.ColumnAutoWidth = false;
            this.gv_ShareInfo.OptionsView.ShowFooter = true;
            this.gv_ShareInfo.OptionsView.ShowGroupPanel = false;
            this.gv_ShareInfo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_ShareInfo_FocusedRowChanged);
            // 
            // GUID
            // 
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.OptionsColumn.AllowEdit = false;
            // 
            // NAME
            // 
            this.NAME.Caption = "主题内容";
            this.NAME.FieldName = "NAME";
            this.NAME.Name = "NAME";
            this.NAME.OptionsColumn.AllowEdit = false;
            this.NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "NAME", "总行数:{0}")});
            this.NAME.Visible = true;
            this.NAME.VisibleIndex = 0;
            this.NAME.Width = 136;
            // 
            // UPLOAD_MAN
            // 
            this.UPLOAD_MAN.Caption = "上传人";
            this.UPLOAD_MAN.FieldName = "UPLOAD_MAN";
            this.UPLOAD_MAN.Name = "UPLOAD_MAN";
            this.UPLOAD_MAN.OptionsColumn.AllowEdit = false;
            this.UPLOAD_MAN.Visible = true;
            this.UPLOAD_MAN.VisibleIndex = 1;
            this.UPLOAD_MAN.Width = 141;
            // 
            // UPLOAD_DATE
            // 
            this.UPLOAD_DATE.Caption = "上传时间";
            this.UPLOAD_DATE.FieldName = "UPLOAD_DATE";
            this.UPLOAD_DATE.Name = "UPLOAD_DATE";
            this.UPLOAD_DATE.OptionsColumn.AllowEdit = false;
            this.UPLOAD_DATE.Visible = true;
            this.UPLOAD_DATE.VisibleIndex = 2;
            this.UPLOAD_DATE.Width = 151;
            // 
            // UPLOAD_SITE
            // 
            this.UPLOAD_SITE.Caption = "上传网点";
            this.UPLOAD_SITE.FieldName = "UPLOAD_SITE";
            this.UPLOAD_SITE.Name = "UPLOAD_SITE";
            this.UPLOAD_SITE.OptionsColumn.AllowEdit = false;
            this.UPLOAD_SITE.Visible = true;
            this.UPLOAD_SITE.VisibleIndex = 3;
            this.UPLOAD_SITE.Width = 167;
            // 
            // USE_CENTER
            // 
            this.USE_CENTER.Caption = "上传部门";
            this.USE_CENTER.FieldName = "USE_CENTER";
            this.USE_CENTER.Name = "USE_CENTER";
            this.USE_CENTER.OptionsColumn.AllowEdit = false;
            this.USE_CENTER.Visible = true;
            this.USE_CENTER.VisibleIndex = 4;
            this.USE_CENTER.Width = 128;
            // 
            // PATH
            // 
            this.PATH.Caption = "附件路径";
            this.PATH.FieldName = "PATH";
            this.PATH.Name = "PATH";
            this.PATH.OptionsColumn.AllowEdit = false;
            // 
            // VIEW_COUNT
            // 
            this.VIEW_COUNT.Caption = "浏览次数";
            this.VIEW_COUNT.FieldName = "VIEW_COUNT";
            this.VIEW_COUNT.Name = "VIEW_COUNT";
            this.VIEW_COUNT.Visible = true;
            this.VIEW_COUNT.VisibleIndex = 5;
            // 
            // CONTENT
            // 
            this.CONTENT.Caption = "内容";
            this.CONTENT.FieldName = "CONTENT";
            this.CONTENT.Name = "CONTENT";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.txt_USE_CENTER1);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txt_NAME1);
            this.groupControl1.Controls.Add(this.groupControl4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(589, 107);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(265, 79);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 140;
            this.labelControl9.Text = "上传部门";
            // 
            // txt_USE_CENTER1
            // 
            this.txt_USE_CENTER1.EditValue = "全部";
            this.txt_USE_CENTER1.Location = new System.Drawing.Point(319, 76);
            this.txt_USE_CENTER1.Name = "txt_USE_CENTER1";
            this.txt_USE_CENTER1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_USE_CENTER1.Properties.Appearance.Options.UseFont = true;
            this.txt_USE_CENTER1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_USE_CENTER1.Properties.Items.AddRange(new object[] {
            "全部",
            "董事会",
            "总经办",
            "信息管理中心",
            "财务管理中心",
            "人事管理中心",
            "客服管理中心",
            "网络管理中心",
            "运营管理中心"});
            this.txt_USE_CENTER1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_USE_CENTER1.Size = new System.Drawing.Size(139, 20);
            this.txt_USE_CENTER1.TabIndex = 139;
            this.txt_USE_CENTER1.Tag = "USE_CENTER";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(265, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 138;
            this.labelControl6.Text = "主题内容";
            // 
            // txt_NAME1
            // 
            this.txt_NAME1.Location = new System.Drawing.Point(319, 49);
            this.txt_NAME1.Name = "txt_NAME1";
            this.txt_NAME1.Size = new System.Drawing.Size(139, 20);
            this.txt_NAME1.TabIndex = 137;
            this.txt_NAME1.Tag = "NAME";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl3);
            this.groupControl4.Controls.Add(this.labelControl4);
            this.groupControl4.Controls.Add(this.date_End);
            this.groupControl4.Controls.Add(this.date_Start);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl4.Location = new System.Drawing.Point(2, 22);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(238, 83);
            this.groupControl4.TabIndex = 9;
            this.groupControl4.Text = "上传日期范围（小于31天）";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "结束时间";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "起始时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(60, 54);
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
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(164, 20);
            this.date_End.TabIndex = 7;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(59, 27);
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
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(164, 20);
            this.date_Start.TabIndex = 6;
            this.date_Start.Tag = "beginDate";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ure_CONTENT3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(620, 508);
            this.panelControl1.TabIndex = 3;
            // 
            // ure_CONTENT3
            // 
            this.ure_CONTENT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ure_CONTENT3.Enabled = false;
            this.ure_CONTENT3.Location = new System.Drawing.Point(2, 144);
            this.ure_CONTENT3.Name = "ure_CONTENT3";
            this.ure_CONTENT3.Size = new System.Drawing.Size(616, 362);
            this.ure_CONTENT3.TabIndex = 135;
            this.ure_CONTENT3.Tag = "";
            this.ure_CONTENT3.Leave += new System.EventHandler(this.ure_CONTENT3_Leave);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_UPLOAD_MAN);
            this.panelControl2.Controls.Add(this.txt_UPLOAD_SITE);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.txt_USE_CENTER);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.simpleButton1);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.txt_NAME);
            this.panelControl2.Controls.Add(this.txt_PATH);
            this.panelControl2.Controls.Add(this.txt_UPLOAD_DATE);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(616, 142);
            this.panelControl2.TabIndex = 137;
            // 
            // txt_UPLOAD_MAN
            // 
            this.txt_UPLOAD_MAN.Location = new System.Drawing.Point(74, 61);
            this.txt_UPLOAD_MAN.Name = "txt_UPLOAD_MAN";
            this.txt_UPLOAD_MAN.Properties.ReadOnly = true;
            this.txt_UPLOAD_MAN.Size = new System.Drawing.Size(229, 20);
            this.txt_UPLOAD_MAN.TabIndex = 8;
            this.txt_UPLOAD_MAN.Tag = "UPLOAD_MAN";
            // 
            // txt_UPLOAD_SITE
            // 
            this.txt_UPLOAD_SITE.Location = new System.Drawing.Point(281, 114);
            this.txt_UPLOAD_SITE.Name = "txt_UPLOAD_SITE";
            this.txt_UPLOAD_SITE.Size = new System.Drawing.Size(22, 20);
            this.txt_UPLOAD_SITE.TabIndex = 10;
            this.txt_UPLOAD_SITE.Tag = "UPLOAD_SITE";
            this.txt_UPLOAD_SITE.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 136;
            this.labelControl5.Text = "主题内容";
            // 
            // txt_USE_CENTER
            // 
            this.txt_USE_CENTER.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_USE_CENTER.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("董事会"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("总经办"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("信息管理中心"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("财务管理中心"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("人事管理中心"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("客服管理中心"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("网络管理中心"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("运营管理中心")});
            this.txt_USE_CENTER.Location = new System.Drawing.Point(409, 14);
            this.txt_USE_CENTER.Name = "txt_USE_CENTER";
            this.txt_USE_CENTER.Size = new System.Drawing.Size(178, 102);
            this.txt_USE_CENTER.TabIndex = 0;
            this.txt_USE_CENTER.Tag = "USE_CENTER";
            this.txt_USE_CENTER.Leave += new System.EventHandler(this.txt_USE_CENTER_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(351, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "上传部门:";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(309, 86);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(65, 21);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "选择文件";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(32, 64);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "上传人";
            // 
            // txt_NAME
            // 
            this.txt_NAME.Location = new System.Drawing.Point(74, 13);
            this.txt_NAME.Name = "txt_NAME";
            this.txt_NAME.Size = new System.Drawing.Size(229, 20);
            this.txt_NAME.TabIndex = 3;
            this.txt_NAME.Tag = "NAME";
            // 
            // txt_PATH
            // 
            this.txt_PATH.Location = new System.Drawing.Point(74, 87);
            this.txt_PATH.Name = "txt_PATH";
            this.txt_PATH.Properties.ReadOnly = true;
            this.txt_PATH.Size = new System.Drawing.Size(229, 20);
            this.txt_PATH.TabIndex = 5;
            this.txt_PATH.Tag = "";
            // 
            // txt_UPLOAD_DATE
            // 
            this.txt_UPLOAD_DATE.Location = new System.Drawing.Point(74, 36);
            this.txt_UPLOAD_DATE.Name = "txt_UPLOAD_DATE";
            this.txt_UPLOAD_DATE.Properties.ReadOnly = true;
            this.txt_UPLOAD_DATE.Size = new System.Drawing.Size(229, 20);
            this.txt_UPLOAD_DATE.TabIndex = 6;
            this.txt_UPLOAD_DATE.Tag = "UPLOAD_DATE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "本地路径";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 39);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "上传时间";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_ShareInfo;
            this.curDataSource1.CurGridView = this.gv_ShareInfo;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmShareInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1213, 508);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "FrmShareInfo";
            this.Text = "资源上传";
            this.Load += new System.EventHandler(this.FrmShareInfo_Load);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_ShareInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ShareInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USE_CENTER1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UPLOAD_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UPLOAD_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USE_CENTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PATH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UPLOAD_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl txt_USE_CENTER;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_NAME;
        private DevExpress.XtraEditors.TextEdit txt_PATH;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_UPLOAD_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_UPLOAD_DATE;
        private DevExpress.XtraEditors.TextEdit txt_UPLOAD_SITE;
        private DevExpress.XtraGrid.GridControl gc_ShareInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ShareInfo;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraGrid.Columns.GridColumn NAME;
        private DevExpress.XtraGrid.Columns.GridColumn UPLOAD_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn UPLOAD_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn UPLOAD_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn USE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn PATH;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private UserRichEdit ure_CONTENT3;
        private DevExpress.XtraGrid.Columns.GridColumn VIEW_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn CONTENT;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_NAME1;
        private DevExpress.XtraEditors.ComboBoxEdit txt_USE_CENTER1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
