namespace TALTARIA
{
    partial class FrmClearingQuoteRelease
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
            this.pc_Detail = new DevExpress.XtraEditors.PanelControl();
            this.txt_ReleaseSite = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.txt_LimitSite = new DevExpress.XtraEditors.MemoEdit();
            this.txt_UseArea = new DevExpress.XtraEditors.MemoEdit();
            this.txt_UseSite = new DevExpress.XtraEditors.MemoEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.btn_LimitSite = new DevExpress.XtraEditors.SimpleButton();
            this.btn_RemoveFile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UseArea = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddFile = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UseSite = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ID = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FileName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.gc_CreditScoresAssess = new DevExpress.XtraGrid.GridControl();
            this.gv_CreditScoresAssess = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.QU_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QUOTE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QUOTE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QUOTE_SITE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_BIG_AREA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LIMIT_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPFILE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_SHOW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADD_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPFILE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ube_FinanceCenter = new CurButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).BeginInit();
            this.pc_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReleaseSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LimitSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UseArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UseSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CreditScoresAssess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CreditScoresAssess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_FinanceCenter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Detail
            // 
            this.pc_Detail.Controls.Add(this.ube_FinanceCenter);
            this.pc_Detail.Controls.Add(this.txt_ReleaseSite);
            this.pc_Detail.Controls.Add(this.memoEdit4);
            this.pc_Detail.Controls.Add(this.txt_LimitSite);
            this.pc_Detail.Controls.Add(this.txt_UseArea);
            this.pc_Detail.Controls.Add(this.txt_UseSite);
            this.pc_Detail.Controls.Add(this.checkEdit2);
            this.pc_Detail.Controls.Add(this.btn_LimitSite);
            this.pc_Detail.Controls.Add(this.btn_RemoveFile);
            this.pc_Detail.Controls.Add(this.btn_UseArea);
            this.pc_Detail.Controls.Add(this.btn_AddFile);
            this.pc_Detail.Controls.Add(this.btn_UseSite);
            this.pc_Detail.Controls.Add(this.labelControl5);
            this.pc_Detail.Controls.Add(this.lbl_ID);
            this.pc_Detail.Controls.Add(this.labelControl8);
            this.pc_Detail.Controls.Add(this.labelControl3);
            this.pc_Detail.Controls.Add(this.textEdit1);
            this.pc_Detail.Controls.Add(this.labelControl1);
            this.pc_Detail.Controls.Add(this.labelControl2);
            this.pc_Detail.Controls.Add(this.txt_FileName);
            this.pc_Detail.Controls.Add(this.labelControl4);
            this.pc_Detail.Controls.Add(this.lookUpEdit1);
            this.pc_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Detail.Location = new System.Drawing.Point(0, 0);
            this.pc_Detail.Name = "pc_Detail";
            this.pc_Detail.Size = new System.Drawing.Size(943, 277);
            this.pc_Detail.TabIndex = 1;
            // 
            // txt_ReleaseSite
            // 
            this.txt_ReleaseSite.Location = new System.Drawing.Point(110, 9);
            this.txt_ReleaseSite.Name = "txt_ReleaseSite";
            this.txt_ReleaseSite.Size = new System.Drawing.Size(140, 20);
            this.txt_ReleaseSite.TabIndex = 90;
            this.txt_ReleaseSite.Tag = "";
            // 
            // memoEdit4
            // 
            this.memoEdit4.Location = new System.Drawing.Point(110, 243);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Properties.MaxLength = 100;
            this.memoEdit4.Size = new System.Drawing.Size(612, 22);
            this.memoEdit4.TabIndex = 89;
            this.memoEdit4.Tag = "REMARK";
            this.memoEdit4.UseOptimizedRendering = true;
            // 
            // txt_LimitSite
            // 
            this.txt_LimitSite.Location = new System.Drawing.Point(110, 195);
            this.txt_LimitSite.Name = "txt_LimitSite";
            this.txt_LimitSite.Properties.MaxLength = 1000;
            this.txt_LimitSite.Size = new System.Drawing.Size(612, 38);
            this.txt_LimitSite.TabIndex = 89;
            this.txt_LimitSite.Tag = "LIMIT_SITE";
            this.txt_LimitSite.UseOptimizedRendering = true;
            // 
            // txt_UseArea
            // 
            this.txt_UseArea.Location = new System.Drawing.Point(110, 147);
            this.txt_UseArea.Name = "txt_UseArea";
            this.txt_UseArea.Properties.MaxLength = 4000;
            this.txt_UseArea.Size = new System.Drawing.Size(612, 38);
            this.txt_UseArea.TabIndex = 89;
            this.txt_UseArea.Tag = "USER_BIG_AREA";
            this.txt_UseArea.UseOptimizedRendering = true;
            // 
            // txt_UseSite
            // 
            this.txt_UseSite.Location = new System.Drawing.Point(110, 99);
            this.txt_UseSite.Name = "txt_UseSite";
            this.txt_UseSite.Properties.MaxLength = 4000;
            this.txt_UseSite.Size = new System.Drawing.Size(612, 38);
            this.txt_UseSite.TabIndex = 89;
            this.txt_UseSite.Tag = "USER_SITE";
            this.txt_UseSite.UseOptimizedRendering = true;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(650, 69);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "是否显示";
            this.checkEdit2.Size = new System.Drawing.Size(72, 19);
            this.checkEdit2.TabIndex = 88;
            this.checkEdit2.Tag = "BL_SHOW";
            // 
            // btn_LimitSite
            // 
            this.btn_LimitSite.Location = new System.Drawing.Point(12, 197);
            this.btn_LimitSite.Name = "btn_LimitSite";
            this.btn_LimitSite.Size = new System.Drawing.Size(92, 23);
            this.btn_LimitSite.TabIndex = 87;
            this.btn_LimitSite.Text = "限制接收网点";
            this.btn_LimitSite.Click += new System.EventHandler(this.btn_LimitSite_Click);
            // 
            // btn_RemoveFile
            // 
            this.btn_RemoveFile.Location = new System.Drawing.Point(532, 36);
            this.btn_RemoveFile.Name = "btn_RemoveFile";
            this.btn_RemoveFile.Size = new System.Drawing.Size(45, 23);
            this.btn_RemoveFile.TabIndex = 87;
            this.btn_RemoveFile.Text = "删除";
            this.btn_RemoveFile.Click += new System.EventHandler(this.btn_RemoveFile_Click);
            // 
            // btn_UseArea
            // 
            this.btn_UseArea.Location = new System.Drawing.Point(41, 149);
            this.btn_UseArea.Name = "btn_UseArea";
            this.btn_UseArea.Size = new System.Drawing.Size(63, 23);
            this.btn_UseArea.TabIndex = 87;
            this.btn_UseArea.Text = "接收大区";
            this.btn_UseArea.Click += new System.EventHandler(this.btn_UseArea_Click);
            // 
            // btn_AddFile
            // 
            this.btn_AddFile.Location = new System.Drawing.Point(472, 36);
            this.btn_AddFile.Name = "btn_AddFile";
            this.btn_AddFile.Size = new System.Drawing.Size(45, 23);
            this.btn_AddFile.TabIndex = 87;
            this.btn_AddFile.Text = "添加";
            this.btn_AddFile.Click += new System.EventHandler(this.btn_AddFile_Click);
            // 
            // btn_UseSite
            // 
            this.btn_UseSite.Location = new System.Drawing.Point(41, 101);
            this.btn_UseSite.Name = "btn_UseSite";
            this.btn_UseSite.Size = new System.Drawing.Size(63, 23);
            this.btn_UseSite.TabIndex = 87;
            this.btn_UseSite.Text = "接收网点";
            this.btn_UseSite.Click += new System.EventHandler(this.btn_UseSite_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(104, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(0, 14);
            this.labelControl5.TabIndex = 86;
            this.labelControl5.Visible = false;
            // 
            // lbl_ID
            // 
            this.lbl_ID.Location = new System.Drawing.Point(104, 38);
            this.lbl_ID.Name = "lbl_ID";
            this.lbl_ID.Size = new System.Drawing.Size(0, 14);
            this.lbl_ID.TabIndex = 86;
            this.lbl_ID.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(280, 10);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 84;
            this.labelControl8.Text = "使用财务中心";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(56, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 84;
            this.labelControl3.Text = "发布网点";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(110, 69);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 50;
            this.textEdit1.Size = new System.Drawing.Size(519, 20);
            this.textEdit1.TabIndex = 3;
            this.textEdit1.Tag = "QUOTE_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(80, 245);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 80;
            this.labelControl1.Text = "备注";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(56, 72);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 80;
            this.labelControl2.Text = "报价名称";
            // 
            // txt_FileName
            // 
            this.txt_FileName.Location = new System.Drawing.Point(110, 39);
            this.txt_FileName.Name = "txt_FileName";
            this.txt_FileName.Properties.MaxLength = 100;
            this.txt_FileName.Size = new System.Drawing.Size(342, 20);
            this.txt_FileName.TabIndex = 3;
            this.txt_FileName.Tag = "UPFILE_NAME";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 42);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 80;
            this.labelControl4.Text = "上传报价文档";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(957, 10);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Properties.PopupSizeable = false;
            this.lookUpEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEdit1.Size = new System.Drawing.Size(140, 20);
            this.lookUpEdit1.TabIndex = 82;
            this.lookUpEdit1.Tag = "FEE_TYPE";
            this.lookUpEdit1.Visible = false;
            // 
            // gc_CreditScoresAssess
            // 
            this.gc_CreditScoresAssess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_CreditScoresAssess.Location = new System.Drawing.Point(0, 277);
            this.gc_CreditScoresAssess.MainView = this.gv_CreditScoresAssess;
            this.gc_CreditScoresAssess.Name = "gc_CreditScoresAssess";
            this.gc_CreditScoresAssess.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gc_CreditScoresAssess.Size = new System.Drawing.Size(943, 220);
            this.gc_CreditScoresAssess.TabIndex = 2;
            this.gc_CreditScoresAssess.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CreditScoresAssess});
            // 
            // gv_CreditScoresAssess
            // 
            this.gv_CreditScoresAssess.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_CreditScoresAssess.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CreditScoresAssess.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.QU_ID,
            this.GUID,
            this.QUOTE_SITE,
            this.QUOTE_NAME,
            this.QUOTE_SITE_CENTER,
            this.USER_SITE,
            this.USER_BIG_AREA,
            this.LIMIT_SITE,
            this.UPFILE_NAME,
            this.BL_SHOW,
            this.REMARK,
            this.ADD_MAN,
            this.UPFILE_TIME});
            this.gv_CreditScoresAssess.GridControl = this.gc_CreditScoresAssess;
            this.gv_CreditScoresAssess.Name = "gv_CreditScoresAssess";
            this.gv_CreditScoresAssess.OptionsBehavior.Editable = false;
            this.gv_CreditScoresAssess.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_CreditScoresAssess.OptionsSelection.MultiSelect = true;
            this.gv_CreditScoresAssess.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_CreditScoresAssess.OptionsView.ColumnAutoWidth = false;
            this.gv_CreditScoresAssess.OptionsView.ShowFooter = true;
            this.gv_CreditScoresAssess.OptionsView.ShowGroupPanel = false;
            this.gv_CreditScoresAssess.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Hint_FocusedRowChanged);
            // 
            // QU_ID
            // 
            this.QU_ID.Caption = "QU_ID";
            this.QU_ID.FieldName = "QU_ID";
            this.QU_ID.Name = "QU_ID";
            // 
            // GUID
            // 
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            // 
            // QUOTE_SITE
            // 
            this.QUOTE_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.QUOTE_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.QUOTE_SITE.Caption = "发布网点";
            this.QUOTE_SITE.FieldName = "QUOTE_SITE";
            this.QUOTE_SITE.Name = "QUOTE_SITE";
            this.QUOTE_SITE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.QUOTE_SITE.Visible = true;
            this.QUOTE_SITE.VisibleIndex = 0;
            // 
            // QUOTE_NAME
            // 
            this.QUOTE_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.QUOTE_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.QUOTE_NAME.Caption = "报价名称";
            this.QUOTE_NAME.FieldName = "QUOTE_NAME";
            this.QUOTE_NAME.Name = "QUOTE_NAME";
            this.QUOTE_NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.QUOTE_NAME.Visible = true;
            this.QUOTE_NAME.VisibleIndex = 2;
            // 
            // QUOTE_SITE_CENTER
            // 
            this.QUOTE_SITE_CENTER.AppearanceCell.Options.UseTextOptions = true;
            this.QUOTE_SITE_CENTER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.QUOTE_SITE_CENTER.Caption = "使用财务中心";
            this.QUOTE_SITE_CENTER.FieldName = "QUOTE_SITE_CENTER";
            this.QUOTE_SITE_CENTER.Name = "QUOTE_SITE_CENTER";
            this.QUOTE_SITE_CENTER.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.QUOTE_SITE_CENTER.Visible = true;
            this.QUOTE_SITE_CENTER.VisibleIndex = 3;
            // 
            // USER_SITE
            // 
            this.USER_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.USER_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.USER_SITE.Caption = "接收网点";
            this.USER_SITE.FieldName = "USER_SITE";
            this.USER_SITE.Name = "USER_SITE";
            this.USER_SITE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.USER_SITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "HINT_ORDER", "记录数：{0}")});
            this.USER_SITE.Visible = true;
            this.USER_SITE.VisibleIndex = 1;
            // 
            // USER_BIG_AREA
            // 
            this.USER_BIG_AREA.AppearanceCell.Options.UseTextOptions = true;
            this.USER_BIG_AREA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.USER_BIG_AREA.Caption = "接收大区";
            this.USER_BIG_AREA.FieldName = "USER_BIG_AREA";
            this.USER_BIG_AREA.Name = "USER_BIG_AREA";
            this.USER_BIG_AREA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.USER_BIG_AREA.Visible = true;
            this.USER_BIG_AREA.VisibleIndex = 4;
            // 
            // LIMIT_SITE
            // 
            this.LIMIT_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.LIMIT_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LIMIT_SITE.Caption = "限制接收网点";
            this.LIMIT_SITE.FieldName = "LIMIT_SITE";
            this.LIMIT_SITE.Name = "LIMIT_SITE";
            this.LIMIT_SITE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.LIMIT_SITE.Visible = true;
            this.LIMIT_SITE.VisibleIndex = 5;
            // 
            // UPFILE_NAME
            // 
            this.UPFILE_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.UPFILE_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.UPFILE_NAME.Caption = "报价文件名";
            this.UPFILE_NAME.FieldName = "UPFILE_NAME";
            this.UPFILE_NAME.Name = "UPFILE_NAME";
            this.UPFILE_NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.UPFILE_NAME.Visible = true;
            this.UPFILE_NAME.VisibleIndex = 6;
            // 
            // BL_SHOW
            // 
            this.BL_SHOW.AppearanceCell.Options.UseTextOptions = true;
            this.BL_SHOW.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BL_SHOW.Caption = "是否显示";
            this.BL_SHOW.ColumnEdit = this.repositoryItemImageComboBox1;
            this.BL_SHOW.FieldName = "BL_SHOW";
            this.BL_SHOW.Name = "BL_SHOW";
            this.BL_SHOW.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.BL_SHOW.Visible = true;
            this.BL_SHOW.VisibleIndex = 7;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "0", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // REMARK
            // 
            this.REMARK.AppearanceCell.Options.UseTextOptions = true;
            this.REMARK.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 8;
            // 
            // ADD_MAN
            // 
            this.ADD_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.ADD_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ADD_MAN.Caption = "发布人";
            this.ADD_MAN.FieldName = "ADD_MAN";
            this.ADD_MAN.Name = "ADD_MAN";
            this.ADD_MAN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.ADD_MAN.Visible = true;
            this.ADD_MAN.VisibleIndex = 9;
            // 
            // UPFILE_TIME
            // 
            this.UPFILE_TIME.AppearanceCell.Options.UseTextOptions = true;
            this.UPFILE_TIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.UPFILE_TIME.Caption = "发布时间";
            this.UPFILE_TIME.FieldName = "UPFILE_TIME";
            this.UPFILE_TIME.Name = "UPFILE_TIME";
            this.UPFILE_TIME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.UPFILE_TIME.Visible = true;
            this.UPFILE_TIME.VisibleIndex = 10;
            // 
            // ube_FinanceCenter
            // 
            this.ube_FinanceCenter.Config = null;
            this.ube_FinanceCenter.ConnectTxt = null;
            this.ube_FinanceCenter.Location = new System.Drawing.Point(358, 9);
            this.ube_FinanceCenter.Name = "ube_FinanceCenter";
            this.ube_FinanceCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_FinanceCenter.Result = null;
            this.ube_FinanceCenter.Searchcolumn = null;
            this.ube_FinanceCenter.Showtextcolumn = null;
            this.ube_FinanceCenter.Size = new System.Drawing.Size(140, 20);
            this.ube_FinanceCenter.SourceData = null;
            this.ube_FinanceCenter.TabIndex = 91;
            // 
            // FrmClearingQuoteRelease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 497);
            this.Controls.Add(this.gc_CreditScoresAssess);
            this.Controls.Add(this.pc_Detail);
            this.Name = "FrmClearingQuoteRelease";
            this.Text = "销售等级评定维护";
            this.Load += new System.EventHandler(this.FrmClearingQuoteRelease_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).EndInit();
            this.pc_Detail.ResumeLayout(false);
            this.pc_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReleaseSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LimitSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UseArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UseSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CreditScoresAssess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CreditScoresAssess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_FinanceCenter.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pc_Detail;
        private DevExpress.XtraEditors.TextEdit txt_ReleaseSite;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraEditors.MemoEdit txt_LimitSite;
        private DevExpress.XtraEditors.MemoEdit txt_UseArea;
        private DevExpress.XtraEditors.MemoEdit txt_UseSite;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.SimpleButton btn_LimitSite;
        private DevExpress.XtraEditors.SimpleButton btn_RemoveFile;
        private DevExpress.XtraEditors.SimpleButton btn_UseArea;
        private DevExpress.XtraEditors.SimpleButton btn_AddFile;
        private DevExpress.XtraEditors.SimpleButton btn_UseSite;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lbl_ID;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_FileName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraGrid.GridControl gc_CreditScoresAssess;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CreditScoresAssess;
        private DevExpress.XtraGrid.Columns.GridColumn QU_ID;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraGrid.Columns.GridColumn QUOTE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn QUOTE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn QUOTE_SITE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn USER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn USER_BIG_AREA;
        private DevExpress.XtraGrid.Columns.GridColumn LIMIT_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn UPFILE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BL_SHOW;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn ADD_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn UPFILE_TIME;
        private CurButtonEdit ube_FinanceCenter;
    }
}
