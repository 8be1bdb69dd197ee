namespace TALTARIA
{
    partial class FromReimBursementRegister
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_REGISTER_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txt_REGISTER_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cur_RegisterSite;
        private DevExpress.XtraEditors.DateEdit txt_REGISTER_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CurButtonEdit cub_SUBJECT_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit txt_EXPENSE_MONEY;
        private DevExpress.XtraEditors.SimpleButton sbtn_CheckFile;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraGrid.GridControl gc_info;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_info;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn EXPENSE_SUBJECT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn EXPENSE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn EXPENSE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn EXPENSE_RESULT;
        private DevExpress.XtraEditors.MemoEdit txt_EXPENSE_RESULT;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.TextEdit txt_path;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn FITH_CHECK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.Columns.GridColumn EXPENSE_BUMEN;
        private CurButtonEdit cub_EXPENSE_NAME;
        private DevExpress.XtraEditors.TextEdit cb_EXPENSE_BUMEN;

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
            this.cb_EXPENSE_BUMEN = new DevExpress.XtraEditors.TextEdit();
            this.txt_path = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_EXPENSE_RESULT = new DevExpress.XtraEditors.MemoEdit();
            this.sbtn_CheckFile = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txt_EXPENSE_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cub_EXPENSE_NAME = new CurButtonEdit();
            this.cub_SUBJECT_TYPE = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REGISTER_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REGISTER_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_RegisterSite = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REGISTER_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_info = new DevExpress.XtraGrid.GridControl();
            this.gv_info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.REGISTER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXPENSE_SUBJECT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXPENSE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXPENSE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXPENSE_RESULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FITH_CHECK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.EXPENSE_BUMEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EXPENSE_BUMEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXPENSE_RESULT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXPENSE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_EXPENSE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_SUBJECT_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REGISTER_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REGISTER_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REGISTER_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_RegisterSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REGISTER_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cb_EXPENSE_BUMEN);
            this.panelControl1.Controls.Add(this.txt_path);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txt_EXPENSE_RESULT);
            this.panelControl1.Controls.Add(this.sbtn_CheckFile);
            this.panelControl1.Controls.Add(this.labelControl26);
            this.panelControl1.Controls.Add(this.txt_EXPENSE_MONEY);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cub_EXPENSE_NAME);
            this.panelControl1.Controls.Add(this.cub_SUBJECT_TYPE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_REGISTER_DATE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_REGISTER_MAN);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cur_RegisterSite);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_REGISTER_CODE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1052, 226);
            this.panelControl1.TabIndex = 0;
            // 
            // cb_EXPENSE_BUMEN
            // 
            this.cb_EXPENSE_BUMEN.Location = new System.Drawing.Point(465, 88);
            this.cb_EXPENSE_BUMEN.Name = "cb_EXPENSE_BUMEN";
            this.cb_EXPENSE_BUMEN.Size = new System.Drawing.Size(79, 20);
            this.cb_EXPENSE_BUMEN.TabIndex = 21;
            this.cb_EXPENSE_BUMEN.Tag = "EXPENSE_BUMEN";
            // 
            // txt_path
            // 
            this.txt_path.Enabled = false;
            this.txt_path.Location = new System.Drawing.Point(68, 123);
            this.txt_path.Name = "txt_path";
            this.txt_path.Properties.ReadOnly = true;
            this.txt_path.Size = new System.Drawing.Size(476, 20);
            this.txt_path.TabIndex = 20;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 130);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "附件路径";
            // 
            // txt_EXPENSE_RESULT
            // 
            this.txt_EXPENSE_RESULT.Location = new System.Drawing.Point(66, 158);
            this.txt_EXPENSE_RESULT.Name = "txt_EXPENSE_RESULT";
            this.txt_EXPENSE_RESULT.Properties.MaxLength = 500;
            this.txt_EXPENSE_RESULT.Size = new System.Drawing.Size(478, 53);
            this.txt_EXPENSE_RESULT.TabIndex = 7;
            this.txt_EXPENSE_RESULT.Tag = "EXPENSE_RESULT";
            this.txt_EXPENSE_RESULT.UseOptimizedRendering = true;
            // 
            // sbtn_CheckFile
            // 
            this.sbtn_CheckFile.Location = new System.Drawing.Point(462, 9);
            this.sbtn_CheckFile.Name = "sbtn_CheckFile";
            this.sbtn_CheckFile.Size = new System.Drawing.Size(75, 23);
            this.sbtn_CheckFile.TabIndex = 18;
            this.sbtn_CheckFile.Text = "上传附件";
            this.sbtn_CheckFile.Click += new System.EventHandler(this.sbtn_CheckFile_Click);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(36, 160);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(24, 14);
            this.labelControl26.TabIndex = 17;
            this.labelControl26.Text = "说明";
            // 
            // txt_EXPENSE_MONEY
            // 
            this.txt_EXPENSE_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_EXPENSE_MONEY.Enabled = false;
            this.txt_EXPENSE_MONEY.EnterMoveNextControl = true;
            this.txt_EXPENSE_MONEY.Location = new System.Drawing.Point(464, 46);
            this.txt_EXPENSE_MONEY.Name = "txt_EXPENSE_MONEY";
            this.txt_EXPENSE_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_EXPENSE_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_EXPENSE_MONEY.Properties.Mask.EditMask = "f";
            this.txt_EXPENSE_MONEY.Properties.MaxLength = 10;
            this.txt_EXPENSE_MONEY.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.txt_EXPENSE_MONEY.Properties.NullText = "0";
            this.txt_EXPENSE_MONEY.Size = new System.Drawing.Size(75, 20);
            this.txt_EXPENSE_MONEY.TabIndex = 6;
            this.txt_EXPENSE_MONEY.Tag = "EXPENSE_MONEY";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(410, 49);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "报销金额";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(410, 90);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "审核部门";
            // 
            // cub_EXPENSE_NAME
            // 
            this.cub_EXPENSE_NAME.Config = null;
            this.cub_EXPENSE_NAME.ConnectTxt = null;
            this.cub_EXPENSE_NAME.Location = new System.Drawing.Point(274, 87);
            this.cub_EXPENSE_NAME.Name = "cub_EXPENSE_NAME";
            this.cub_EXPENSE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_EXPENSE_NAME.Result = null;
            this.cub_EXPENSE_NAME.Searchcolumn = null;
            this.cub_EXPENSE_NAME.Showtextcolumn = null;
            this.cub_EXPENSE_NAME.Size = new System.Drawing.Size(126, 20);
            this.cub_EXPENSE_NAME.SourceData = null;
            this.cub_EXPENSE_NAME.TabIndex = 4;
            this.cub_EXPENSE_NAME.Tag = "EXPENSE_NAME";
            this.cub_EXPENSE_NAME.Leave += new System.EventHandler(this.cub_EXPENSE_NAME_Leave);
            // 
            // cub_SUBJECT_TYPE
            // 
            this.cub_SUBJECT_TYPE.Config = null;
            this.cub_SUBJECT_TYPE.ConnectTxt = null;
            this.cub_SUBJECT_TYPE.Location = new System.Drawing.Point(66, 87);
            this.cub_SUBJECT_TYPE.Name = "cub_SUBJECT_TYPE";
            this.cub_SUBJECT_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_SUBJECT_TYPE.Result = null;
            this.cub_SUBJECT_TYPE.Searchcolumn = null;
            this.cub_SUBJECT_TYPE.Showtextcolumn = null;
            this.cub_SUBJECT_TYPE.Size = new System.Drawing.Size(126, 20);
            this.cub_SUBJECT_TYPE.SourceData = null;
            this.cub_SUBJECT_TYPE.TabIndex = 4;
            this.cub_SUBJECT_TYPE.Tag = "EXPENSE_SUBJECT_TYPE";
            this.cub_SUBJECT_TYPE.Leave += new System.EventHandler(this.cub_SUBJECT_TYPE_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(220, 90);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "报销科目";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "报销类型";
            // 
            // txt_REGISTER_DATE
            // 
            this.txt_REGISTER_DATE.EditValue = null;
            this.txt_REGISTER_DATE.Enabled = false;
            this.txt_REGISTER_DATE.Location = new System.Drawing.Point(274, 46);
            this.txt_REGISTER_DATE.Name = "txt_REGISTER_DATE";
            this.txt_REGISTER_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_REGISTER_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_REGISTER_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_REGISTER_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_REGISTER_DATE.Properties.DisplayFormat.FormatString = "G";
            this.txt_REGISTER_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_REGISTER_DATE.Properties.EditFormat.FormatString = "G";
            this.txt_REGISTER_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_REGISTER_DATE.Properties.Mask.EditMask = "G";
            this.txt_REGISTER_DATE.Properties.ReadOnly = true;
            this.txt_REGISTER_DATE.Size = new System.Drawing.Size(126, 20);
            this.txt_REGISTER_DATE.TabIndex = 3;
            this.txt_REGISTER_DATE.Tag = "REGISTER_DATE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(220, 49);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "登记时间";
            // 
            // txt_REGISTER_MAN
            // 
            this.txt_REGISTER_MAN.Enabled = false;
            this.txt_REGISTER_MAN.Location = new System.Drawing.Point(67, 48);
            this.txt_REGISTER_MAN.Name = "txt_REGISTER_MAN";
            this.txt_REGISTER_MAN.Properties.ReadOnly = true;
            this.txt_REGISTER_MAN.Size = new System.Drawing.Size(125, 20);
            this.txt_REGISTER_MAN.TabIndex = 2;
            this.txt_REGISTER_MAN.Tag = "REGISTER_MAN";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 51);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "登记人";
            // 
            // cur_RegisterSite
            // 
            this.cur_RegisterSite.Config = null;
            this.cur_RegisterSite.ConnectTxt = null;
            this.cur_RegisterSite.Enabled = false;
            this.cur_RegisterSite.Location = new System.Drawing.Point(274, 10);
            this.cur_RegisterSite.Name = "cur_RegisterSite";
            this.cur_RegisterSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_RegisterSite.Properties.ReadOnly = true;
            this.cur_RegisterSite.Result = null;
            this.cur_RegisterSite.Searchcolumn = null;
            this.cur_RegisterSite.Showtextcolumn = null;
            this.cur_RegisterSite.Size = new System.Drawing.Size(126, 20);
            this.cur_RegisterSite.SourceData = null;
            this.cur_RegisterSite.TabIndex = 1;
            this.cur_RegisterSite.Tag = "REGISTER_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(220, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "登记网点";
            // 
            // txt_REGISTER_CODE
            // 
            this.txt_REGISTER_CODE.Location = new System.Drawing.Point(67, 12);
            this.txt_REGISTER_CODE.Name = "txt_REGISTER_CODE";
            this.txt_REGISTER_CODE.Properties.ReadOnly = true;
            this.txt_REGISTER_CODE.Size = new System.Drawing.Size(125, 20);
            this.txt_REGISTER_CODE.TabIndex = 0;
            this.txt_REGISTER_CODE.Tag = "REGISTER_CODE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "登记编号";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_info);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 226);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1052, 296);
            this.panelControl2.TabIndex = 1;
            // 
            // gc_info
            // 
            this.gc_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_info.Location = new System.Drawing.Point(2, 2);
            this.gc_info.MainView = this.gv_info;
            this.gc_info.Name = "gc_info";
            this.gc_info.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_info.Size = new System.Drawing.Size(1048, 292);
            this.gc_info.TabIndex = 0;
            this.gc_info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_info});
            // 
            // gv_info
            // 
            this.gv_info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info.Appearance.Row.Options.UseTextOptions = true;
            this.gv_info.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gv_info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.REGISTER_CODE,
            this.REGISTER_SITE,
            this.REGISTER_MAN,
            this.REGISTER_DATE,
            this.EXPENSE_SUBJECT_TYPE,
            this.EXPENSE_NAME,
            this.EXPENSE_MONEY,
            this.EXPENSE_RESULT,
            this.FILE_PATH,
            this.FITH_CHECK,
            this.EXPENSE_BUMEN});
            this.gv_info.GridControl = this.gc_info;
            this.gv_info.Name = "gv_info";
            this.gv_info.OptionsView.ShowGroupPanel = false;
            // 
            // REGISTER_CODE
            // 
            this.REGISTER_CODE.Caption = "登记编号";
            this.REGISTER_CODE.FieldName = "REGISTER_CODE";
            this.REGISTER_CODE.Name = "REGISTER_CODE";
            this.REGISTER_CODE.Visible = true;
            this.REGISTER_CODE.VisibleIndex = 0;
            // 
            // REGISTER_SITE
            // 
            this.REGISTER_SITE.Caption = "登记站点";
            this.REGISTER_SITE.FieldName = "REGISTER_SITE";
            this.REGISTER_SITE.Name = "REGISTER_SITE";
            this.REGISTER_SITE.Visible = true;
            this.REGISTER_SITE.VisibleIndex = 1;
            // 
            // REGISTER_MAN
            // 
            this.REGISTER_MAN.Caption = "登记人";
            this.REGISTER_MAN.FieldName = "REGISTER_MAN";
            this.REGISTER_MAN.Name = "REGISTER_MAN";
            this.REGISTER_MAN.Visible = true;
            this.REGISTER_MAN.VisibleIndex = 2;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "登记时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 3;
            // 
            // EXPENSE_SUBJECT_TYPE
            // 
            this.EXPENSE_SUBJECT_TYPE.Caption = "报销类型";
            this.EXPENSE_SUBJECT_TYPE.FieldName = "EXPENSE_SUBJECT_TYPE";
            this.EXPENSE_SUBJECT_TYPE.Name = "EXPENSE_SUBJECT_TYPE";
            this.EXPENSE_SUBJECT_TYPE.Visible = true;
            this.EXPENSE_SUBJECT_TYPE.VisibleIndex = 4;
            // 
            // EXPENSE_NAME
            // 
            this.EXPENSE_NAME.Caption = "报销科目";
            this.EXPENSE_NAME.FieldName = "EXPENSE_NAME";
            this.EXPENSE_NAME.Name = "EXPENSE_NAME";
            this.EXPENSE_NAME.Visible = true;
            this.EXPENSE_NAME.VisibleIndex = 5;
            // 
            // EXPENSE_MONEY
            // 
            this.EXPENSE_MONEY.Caption = "报销金额";
            this.EXPENSE_MONEY.FieldName = "EXPENSE_MONEY";
            this.EXPENSE_MONEY.Name = "EXPENSE_MONEY";
            this.EXPENSE_MONEY.Visible = true;
            this.EXPENSE_MONEY.VisibleIndex = 6;
            // 
            // EXPENSE_RESULT
            // 
            this.EXPENSE_RESULT.Caption = "报销说明";
            this.EXPENSE_RESULT.FieldName = "EXPENSE_RESULT";
            this.EXPENSE_RESULT.Name = "EXPENSE_RESULT";
            this.EXPENSE_RESULT.Visible = true;
            this.EXPENSE_RESULT.VisibleIndex = 8;
            // 
            // FILE_PATH
            // 
            this.FILE_PATH.Caption = "附件路径";
            this.FILE_PATH.FieldName = "FILE_PATH";
            this.FILE_PATH.Name = "FILE_PATH";
            // 
            // FITH_CHECK
            // 
            this.FITH_CHECK.Caption = "上传标识";
            this.FITH_CHECK.ColumnEdit = this.repositoryItemCheckEdit1;
            this.FITH_CHECK.FieldName = "FITH_CHECK";
            this.FITH_CHECK.Name = "FITH_CHECK";
            this.FITH_CHECK.Visible = true;
            this.FITH_CHECK.VisibleIndex = 9;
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
            // EXPENSE_BUMEN
            // 
            this.EXPENSE_BUMEN.Caption = "审核部门";
            this.EXPENSE_BUMEN.FieldName = "EXPENSE_BUMEN";
            this.EXPENSE_BUMEN.Name = "EXPENSE_BUMEN";
            this.EXPENSE_BUMEN.Visible = true;
            this.EXPENSE_BUMEN.VisibleIndex = 7;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_info;
            this.curDataSource1.CurGridView = this.gv_info;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FromReimBursementRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 522);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FromReimBursementRegister";
            this.Text = "中心报销登记";
            this.Load += new System.EventHandler(this.FromReimBursementRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EXPENSE_BUMEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXPENSE_RESULT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EXPENSE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_EXPENSE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_SUBJECT_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REGISTER_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REGISTER_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REGISTER_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_RegisterSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REGISTER_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
