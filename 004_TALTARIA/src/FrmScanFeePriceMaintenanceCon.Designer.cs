using TALTARIA;
namespace TALTARIA
{
	partial class FrmScanFeePriceMaintenanceCon
	{
		private void InitializeComponent()
		{
            this.QSA_QSRID_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.gc_Formulas = new DevExpress.XtraGrid.GridControl();
            this.gv_Formulas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FM_EXPRESSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FM_TEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.group_DetailFormulas = new DevExpress.XtraEditors.GroupControl();
            this.btn_Bracket = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Division = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Multiplication = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Minus = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Plus = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.btn_LessThan = new DevExpress.XtraEditors.SimpleButton();
            this.btn_LessThanOrEqual = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DeleteFormulas = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SaveFormulas = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddFormulas = new DevExpress.XtraEditors.SimpleButton();
            this.txt_FM_TEXT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FM_EXPRESSION = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FM_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sb_AllDate = new DevExpress.XtraEditors.SimpleButton();
            this.sb_AllCopy = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Select = new DevExpress.XtraEditors.SimpleButton();
            this.txt_QDR_RELATIONNAME = new DevExpress.XtraEditors.TextEdit();
            this.cb_QE_CLASS = new DevExpress.XtraEditors.LookUpEdit();
            this.group_Detail = new DevExpress.XtraEditors.GroupControl();
            this.ube_QE_USERSITENAME = new TALTARIA.CurButtonEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_QE_GOODSTYPE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btn_AddDisArea = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddSendSite = new DevExpress.XtraEditors.SimpleButton();
            this.me_SiteText = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.sb_Check = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Copy = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Additional = new DevExpress.XtraEditors.SimpleButton();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.ck_End = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Enable = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.date_QE_ENDDATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.date_QE_STARTDATE = new DevExpress.XtraEditors.DateEdit();
            this.cb_QE_WEIGHTTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ck_QE_STARTUP = new DevExpress.XtraEditors.CheckEdit();
            this.txt_QE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SendArea = new DevExpress.XtraEditors.LookUpEdit();
            this.QDR_RELATIONSITE_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QDR_RELATIONNAME_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QDA_QDRID_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_SOONTYPE_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.QE_USERSITENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_STARTUP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.QE_STARTDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.QE_ENDDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.UPDATEMAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDATEMANCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDATESITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDATETIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_SOONTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_WEIGHTTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QDA_QDRID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_GOODSTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabInfo = new DevExpress.XtraTab.XtraTabControl();
            this.使用中报价 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_UsingQprice = new DevExpress.XtraGrid.GridControl();
            this.gv_UsingQprice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.QE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_CLASS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnTrans = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.QSR_RELATIONNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_FEETYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QDR_USESITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QSA_QSRID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QDR_RELATIONNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QDR_RELATIONSITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLupSend = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.已过时报价 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_OverDueQprice = new DevExpress.XtraGrid.GridControl();
            this.gv_OverDueQprice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.QE_ID_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_NAME_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_CLASS_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QSR_RELATIONNAME_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_FEETYPE_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QDR_USESITE_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_GOODSTYPE_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_USERSITENAME_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_WEIGHTTYPE_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_STARTUP_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.QE_STARTDATE_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QE_ENDDATE_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDATEMAN_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDATEMANCODE_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDATESITE_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDATETIME_Old = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Formulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Formulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group_DetailFormulas)).BeginInit();
            this.group_DetailFormulas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FM_TEXT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FM_EXPRESSION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FM_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QDR_RELATIONNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_QE_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Detail)).BeginInit();
            this.group_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QE_USERSITENAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QE_GOODSTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_SiteText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Enable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_QE_ENDDATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_QE_ENDDATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_QE_STARTDATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_QE_STARTDATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_QE_WEIGHTTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_QE_STARTUP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).BeginInit();
            this.tabInfo.SuspendLayout();
            this.使用中报价.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_UsingQprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_UsingQprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnTrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.已过时报价.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_OverDueQprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_OverDueQprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // QSA_QSRID_Old
            // 
            this.QSA_QSRID_Old.Caption = "QSA_QSRID_Old";
            this.QSA_QSRID_Old.FieldName = "QSA_QSRID";
            this.QSA_QSRID_Old.Name = "QSA_QSRID_Old";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.gc_Formulas);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(2, 248);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(291, 273);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "显示对应左边报价的计算公式";
            // 
            // gc_Formulas
            // 
            this.gc_Formulas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Formulas.Location = new System.Drawing.Point(2, 22);
            this.gc_Formulas.MainView = this.gv_Formulas;
            this.gc_Formulas.Name = "gc_Formulas";
            this.gc_Formulas.Size = new System.Drawing.Size(287, 249);
            this.gc_Formulas.TabIndex = 3;
            this.gc_Formulas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Formulas});
            // 
            // gv_Formulas
            // 
            this.gv_Formulas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FM_NAME,
            this.FM_EXPRESSION,
            this.FM_TEXT});
            this.gv_Formulas.GridControl = this.gc_Formulas;
            this.gv_Formulas.Name = "gv_Formulas";
            this.gv_Formulas.OptionsBehavior.Editable = false;
            this.gv_Formulas.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Formulas.OptionsSelection.MultiSelect = true;
            this.gv_Formulas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Formulas.OptionsView.ColumnAutoWidth = false;
            this.gv_Formulas.OptionsView.RowAutoHeight = true;
            this.gv_Formulas.OptionsView.ShowFooter = true;
            this.gv_Formulas.OptionsView.ShowGroupPanel = false;
            this.gv_Formulas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Formulas_RowClick);
            this.gv_Formulas.EndSorting += new System.EventHandler(this.gv_Formulas_EndSorting);
            this.gv_Formulas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Formulas_CellValueChanged);
            this.gv_Formulas.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Formulas_BeforeLeaveRow);
            // 
            // FM_NAME
            // 
            this.FM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.FM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FM_NAME.Caption = "序号";
            this.FM_NAME.FieldName = "FM_NAME";
            this.FM_NAME.Name = "FM_NAME";
            this.FM_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "FM_NAME", "总行数：{0}")});
            this.FM_NAME.Visible = true;
            this.FM_NAME.VisibleIndex = 0;
            this.FM_NAME.Width = 61;
            // 
            // FM_EXPRESSION
            // 
            this.FM_EXPRESSION.AppearanceHeader.Options.UseTextOptions = true;
            this.FM_EXPRESSION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FM_EXPRESSION.Caption = "条件表达式";
            this.FM_EXPRESSION.FieldName = "FM_EXPRESSION";
            this.FM_EXPRESSION.Name = "FM_EXPRESSION";
            this.FM_EXPRESSION.Visible = true;
            this.FM_EXPRESSION.VisibleIndex = 1;
            this.FM_EXPRESSION.Width = 96;
            // 
            // FM_TEXT
            // 
            this.FM_TEXT.AppearanceHeader.Options.UseTextOptions = true;
            this.FM_TEXT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FM_TEXT.Caption = "计算表达式";
            this.FM_TEXT.FieldName = "FM_TEXT";
            this.FM_TEXT.Name = "FM_TEXT";
            this.FM_TEXT.Visible = true;
            this.FM_TEXT.VisibleIndex = 2;
            this.FM_TEXT.Width = 111;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.groupControl4);
            this.panelControl4.Controls.Add(this.group_DetailFormulas);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(295, 523);
            this.panelControl4.TabIndex = 9;
            // 
            // group_DetailFormulas
            // 
            this.group_DetailFormulas.Controls.Add(this.btn_Bracket);
            this.group_DetailFormulas.Controls.Add(this.btn_Division);
            this.group_DetailFormulas.Controls.Add(this.btn_Multiplication);
            this.group_DetailFormulas.Controls.Add(this.btn_Minus);
            this.group_DetailFormulas.Controls.Add(this.btn_Plus);
            this.group_DetailFormulas.Controls.Add(this.labelControl17);
            this.group_DetailFormulas.Controls.Add(this.labelControl16);
            this.group_DetailFormulas.Controls.Add(this.labelControl15);
            this.group_DetailFormulas.Controls.Add(this.labelControl10);
            this.group_DetailFormulas.Controls.Add(this.btn_LessThan);
            this.group_DetailFormulas.Controls.Add(this.btn_LessThanOrEqual);
            this.group_DetailFormulas.Controls.Add(this.btn_DeleteFormulas);
            this.group_DetailFormulas.Controls.Add(this.btn_Cancel);
            this.group_DetailFormulas.Controls.Add(this.btn_SaveFormulas);
            this.group_DetailFormulas.Controls.Add(this.btn_AddFormulas);
            this.group_DetailFormulas.Controls.Add(this.txt_FM_TEXT);
            this.group_DetailFormulas.Controls.Add(this.labelControl13);
            this.group_DetailFormulas.Controls.Add(this.txt_FM_EXPRESSION);
            this.group_DetailFormulas.Controls.Add(this.labelControl12);
            this.group_DetailFormulas.Controls.Add(this.txt_FM_NAME);
            this.group_DetailFormulas.Controls.Add(this.labelControl11);
            this.group_DetailFormulas.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_DetailFormulas.Location = new System.Drawing.Point(2, 2);
            this.group_DetailFormulas.Name = "group_DetailFormulas";
            this.group_DetailFormulas.Size = new System.Drawing.Size(291, 246);
            this.group_DetailFormulas.TabIndex = 0;
            this.group_DetailFormulas.Text = "报价计算公式";
            // 
            // btn_Bracket
            // 
            this.btn_Bracket.Location = new System.Drawing.Point(220, 94);
            this.btn_Bracket.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btn_Bracket.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btn_Bracket.Name = "btn_Bracket";
            this.btn_Bracket.Size = new System.Drawing.Size(32, 23);
            this.btn_Bracket.TabIndex = 125;
            this.btn_Bracket.Text = "()";
            this.btn_Bracket.Click += new System.EventHandler(this.btn_Plus_Click);
            // 
            // btn_Division
            // 
            this.btn_Division.Location = new System.Drawing.Point(188, 94);
            this.btn_Division.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btn_Division.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btn_Division.Name = "btn_Division";
            this.btn_Division.Size = new System.Drawing.Size(32, 23);
            this.btn_Division.TabIndex = 124;
            this.btn_Division.Text = "/";
            this.btn_Division.Click += new System.EventHandler(this.btn_Plus_Click);
            // 
            // btn_Multiplication
            // 
            this.btn_Multiplication.Location = new System.Drawing.Point(156, 94);
            this.btn_Multiplication.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btn_Multiplication.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btn_Multiplication.Name = "btn_Multiplication";
            this.btn_Multiplication.Size = new System.Drawing.Size(32, 23);
            this.btn_Multiplication.TabIndex = 123;
            this.btn_Multiplication.Text = "*";
            this.btn_Multiplication.Click += new System.EventHandler(this.btn_Plus_Click);
            // 
            // btn_Minus
            // 
            this.btn_Minus.Location = new System.Drawing.Point(124, 94);
            this.btn_Minus.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btn_Minus.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btn_Minus.Name = "btn_Minus";
            this.btn_Minus.Size = new System.Drawing.Size(32, 23);
            this.btn_Minus.TabIndex = 122;
            this.btn_Minus.Text = "-";
            this.btn_Minus.Click += new System.EventHandler(this.btn_Plus_Click);
            // 
            // btn_Plus
            // 
            this.btn_Plus.Location = new System.Drawing.Point(92, 94);
            this.btn_Plus.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btn_Plus.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btn_Plus.Name = "btn_Plus";
            this.btn_Plus.Size = new System.Drawing.Size(32, 23);
            this.btn_Plus.TabIndex = 121;
            this.btn_Plus.Text = "+";
            this.btn_Plus.Click += new System.EventHandler(this.btn_Plus_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl17.Location = new System.Drawing.Point(16, 99);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(72, 14);
            this.labelControl17.TabIndex = 120;
            this.labelControl17.Text = "计算公式符号";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Location = new System.Drawing.Point(16, 50);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(247, 14);
            this.labelControl16.TabIndex = 119;
            this.labelControl16.Text = "例：重量范围:0<w≤0.5  计算公式：w*0.5+1";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Location = new System.Drawing.Point(16, 27);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(94, 14);
            this.labelControl15.TabIndex = 118;
            this.labelControl15.Text = "提示：w代表重量";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl10.Location = new System.Drawing.Point(16, 70);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 117;
            this.labelControl10.Text = "重量范围符号";
            // 
            // btn_LessThan
            // 
            this.btn_LessThan.Location = new System.Drawing.Point(92, 65);
            this.btn_LessThan.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btn_LessThan.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btn_LessThan.Name = "btn_LessThan";
            this.btn_LessThan.Size = new System.Drawing.Size(32, 23);
            this.btn_LessThan.TabIndex = 116;
            this.btn_LessThan.Text = "<";
            this.btn_LessThan.Click += new System.EventHandler(this.btn_LessThan_Click);
            // 
            // btn_LessThanOrEqual
            // 
            this.btn_LessThanOrEqual.Location = new System.Drawing.Point(124, 65);
            this.btn_LessThanOrEqual.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btn_LessThanOrEqual.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btn_LessThanOrEqual.Name = "btn_LessThanOrEqual";
            this.btn_LessThanOrEqual.Size = new System.Drawing.Size(32, 23);
            this.btn_LessThanOrEqual.TabIndex = 115;
            this.btn_LessThanOrEqual.Text = "≤";
            this.btn_LessThanOrEqual.Click += new System.EventHandler(this.btn_LessThan_Click);
            // 
            // btn_DeleteFormulas
            // 
            this.btn_DeleteFormulas.Location = new System.Drawing.Point(193, 206);
            this.btn_DeleteFormulas.Name = "btn_DeleteFormulas";
            this.btn_DeleteFormulas.Size = new System.Drawing.Size(50, 30);
            this.btn_DeleteFormulas.TabIndex = 92;
            this.btn_DeleteFormulas.Text = "删除";
            this.btn_DeleteFormulas.Click += new System.EventHandler(this.btn_DeleteFormulas_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(133, 206);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(50, 30);
            this.btn_Cancel.TabIndex = 91;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_SaveFormulas
            // 
            this.btn_SaveFormulas.Location = new System.Drawing.Point(72, 206);
            this.btn_SaveFormulas.Name = "btn_SaveFormulas";
            this.btn_SaveFormulas.Size = new System.Drawing.Size(50, 30);
            this.btn_SaveFormulas.TabIndex = 90;
            this.btn_SaveFormulas.Text = "保存";
            this.btn_SaveFormulas.Click += new System.EventHandler(this.btn_SaveFormulas_Click);
            // 
            // btn_AddFormulas
            // 
            this.btn_AddFormulas.Location = new System.Drawing.Point(12, 207);
            this.btn_AddFormulas.Name = "btn_AddFormulas";
            this.btn_AddFormulas.Size = new System.Drawing.Size(50, 30);
            this.btn_AddFormulas.TabIndex = 2;
            this.btn_AddFormulas.Text = "新增";
            this.btn_AddFormulas.Click += new System.EventHandler(this.btn_AddFormulas_Click);
            // 
            // txt_FM_TEXT
            // 
            this.txt_FM_TEXT.EnterMoveNextControl = true;
            this.txt_FM_TEXT.Location = new System.Drawing.Point(68, 179);
            this.txt_FM_TEXT.Name = "txt_FM_TEXT";
            this.txt_FM_TEXT.Size = new System.Drawing.Size(163, 20);
            this.txt_FM_TEXT.TabIndex = 1;
            this.txt_FM_TEXT.Tag = "FM_TEXT";
            this.txt_FM_TEXT.Leave += new System.EventHandler(this.txt_FM_EXPRESSION_Leave);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 181);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 72;
            this.labelControl13.Text = "计算公式";
            // 
            // txt_FM_EXPRESSION
            // 
            this.txt_FM_EXPRESSION.EnterMoveNextControl = true;
            this.txt_FM_EXPRESSION.Location = new System.Drawing.Point(68, 152);
            this.txt_FM_EXPRESSION.Name = "txt_FM_EXPRESSION";
            this.txt_FM_EXPRESSION.Size = new System.Drawing.Size(163, 20);
            this.txt_FM_EXPRESSION.TabIndex = 0;
            this.txt_FM_EXPRESSION.Tag = "FM_EXPRESSION";
            this.txt_FM_EXPRESSION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FM_EXPRESSION_KeyDown);
            this.txt_FM_EXPRESSION.Leave += new System.EventHandler(this.txt_FM_EXPRESSION_Leave);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(16, 155);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 70;
            this.labelControl12.Text = "重量范围";
            // 
            // txt_FM_NAME
            // 
            this.txt_FM_NAME.Enabled = false;
            this.txt_FM_NAME.Location = new System.Drawing.Point(68, 126);
            this.txt_FM_NAME.Name = "txt_FM_NAME";
            this.txt_FM_NAME.Size = new System.Drawing.Size(112, 20);
            this.txt_FM_NAME.TabIndex = 69;
            this.txt_FM_NAME.Tag = "FM_NAME";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(40, 127);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 68;
            this.labelControl11.Text = "序号";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(689, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(299, 527);
            this.panelControl2.TabIndex = 15;
            // 
            // sb_AllDate
            // 
            this.sb_AllDate.Location = new System.Drawing.Point(130, 88);
            this.sb_AllDate.Name = "sb_AllDate";
            this.sb_AllDate.Size = new System.Drawing.Size(188, 27);
            this.sb_AllDate.TabIndex = 93;
            this.sb_AllDate.Text = "批量修改启用、截止时间";
            this.sb_AllDate.Click += new System.EventHandler(this.sb_AllDate_Click);
            // 
            // sb_AllCopy
            // 
            this.sb_AllCopy.Location = new System.Drawing.Point(244, 121);
            this.sb_AllCopy.Name = "sb_AllCopy";
            this.sb_AllCopy.Size = new System.Drawing.Size(74, 27);
            this.sb_AllCopy.TabIndex = 92;
            this.sb_AllCopy.Text = "批量复制";
            this.sb_AllCopy.Click += new System.EventHandler(this.sb_AllCopy_Click);
            // 
            // sb_Delete
            // 
            this.sb_Delete.Location = new System.Drawing.Point(197, 121);
            this.sb_Delete.Name = "sb_Delete";
            this.sb_Delete.Size = new System.Drawing.Size(41, 27);
            this.sb_Delete.TabIndex = 91;
            this.sb_Delete.Text = "去除";
            this.sb_Delete.Click += new System.EventHandler(this.sb_Delete_Click);
            // 
            // sb_Select
            // 
            this.sb_Select.Location = new System.Drawing.Point(149, 121);
            this.sb_Select.Name = "sb_Select";
            this.sb_Select.Size = new System.Drawing.Size(41, 27);
            this.sb_Select.TabIndex = 90;
            this.sb_Select.Text = "查找";
            this.sb_Select.Click += new System.EventHandler(this.sb_Select_Click);
            // 
            // txt_QDR_RELATIONNAME
            // 
            this.txt_QDR_RELATIONNAME.EnterMoveNextControl = true;
            this.txt_QDR_RELATIONNAME.Location = new System.Drawing.Point(406, 59);
            this.txt_QDR_RELATIONNAME.Name = "txt_QDR_RELATIONNAME";
            this.txt_QDR_RELATIONNAME.Size = new System.Drawing.Size(140, 20);
            this.txt_QDR_RELATIONNAME.TabIndex = 9;
            this.txt_QDR_RELATIONNAME.Tag = "QDR_RELATIONNAME";
            this.txt_QDR_RELATIONNAME.Leave += new System.EventHandler(this.txt_QE_NAME_Leave);
            // 
            // cb_QE_CLASS
            // 
            this.cb_QE_CLASS.EditValue = "";
            this.cb_QE_CLASS.EnterMoveNextControl = true;
            this.cb_QE_CLASS.Location = new System.Drawing.Point(241, 79);
            this.cb_QE_CLASS.Name = "cb_QE_CLASS";
            this.cb_QE_CLASS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_QE_CLASS.Properties.NullText = "";
            this.cb_QE_CLASS.Properties.PopupSizeable = false;
            this.cb_QE_CLASS.Size = new System.Drawing.Size(98, 20);
            this.cb_QE_CLASS.TabIndex = 4;
            this.cb_QE_CLASS.Tag = "QE_CLASS";
            this.cb_QE_CLASS.Leave += new System.EventHandler(this.txt_QE_NAME_Leave);
            // 
            // group_Detail
            // 
            this.group_Detail.Controls.Add(this.ube_QE_USERSITENAME);
            this.group_Detail.Controls.Add(this.txt_QDR_RELATIONNAME);
            this.group_Detail.Controls.Add(this.cb_QE_CLASS);
            this.group_Detail.Controls.Add(this.labelControl14);
            this.group_Detail.Controls.Add(this.txt_QE_GOODSTYPE);
            this.group_Detail.Controls.Add(this.labelControl6);
            this.group_Detail.Controls.Add(this.labelControl2);
            this.group_Detail.Controls.Add(this.btn_AddDisArea);
            this.group_Detail.Controls.Add(this.btn_AddSendSite);
            this.group_Detail.Controls.Add(this.me_SiteText);
            this.group_Detail.Controls.Add(this.labelControl7);
            this.group_Detail.Controls.Add(this.groupControl2);
            this.group_Detail.Controls.Add(this.labelControl4);
            this.group_Detail.Controls.Add(this.date_QE_ENDDATE);
            this.group_Detail.Controls.Add(this.labelControl5);
            this.group_Detail.Controls.Add(this.date_QE_STARTDATE);
            this.group_Detail.Controls.Add(this.cb_QE_WEIGHTTYPE);
            this.group_Detail.Controls.Add(this.labelControl1);
            this.group_Detail.Controls.Add(this.ck_QE_STARTUP);
            this.group_Detail.Controls.Add(this.txt_QE_NAME);
            this.group_Detail.Controls.Add(this.labelControl8);
            this.group_Detail.Controls.Add(this.labelControl9);
            this.group_Detail.Controls.Add(this.txt_SendArea);
            this.group_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_Detail.Location = new System.Drawing.Point(2, 2);
            this.group_Detail.Name = "group_Detail";
            this.group_Detail.Size = new System.Drawing.Size(680, 341);
            this.group_Detail.TabIndex = 4;
            this.group_Detail.Text = "报价基本参数";
            // 
            // ube_QE_USERSITENAME
            // 
            this.ube_QE_USERSITENAME.Config = null;
            this.ube_QE_USERSITENAME.ConnectTxt = null;
            this.ube_QE_USERSITENAME.Location = new System.Drawing.Point(61, 29);
            this.ube_QE_USERSITENAME.Name = "ube_QE_USERSITENAME";
            this.ube_QE_USERSITENAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_QE_USERSITENAME.Result = null;
            this.ube_QE_USERSITENAME.Searchcolumn = null;
            this.ube_QE_USERSITENAME.Showtextcolumn = null;
            this.ube_QE_USERSITENAME.Size = new System.Drawing.Size(140, 20);
            this.ube_QE_USERSITENAME.SourceData = null;
            this.ube_QE_USERSITENAME.TabIndex = 103;
            this.ube_QE_USERSITENAME.Tag = "QE_USERSITENAME";
            this.ube_QE_USERSITENAME.Leave += new System.EventHandler(this.ube_QE_USERSITENAME_Leave);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(354, 62);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 102;
            this.labelControl14.Text = "派件区域";
            // 
            // txt_QE_GOODSTYPE
            // 
            this.txt_QE_GOODSTYPE.EnterMoveNextControl = true;
            this.txt_QE_GOODSTYPE.Location = new System.Drawing.Point(61, 106);
            this.txt_QE_GOODSTYPE.Name = "txt_QE_GOODSTYPE";
            this.txt_QE_GOODSTYPE.Size = new System.Drawing.Size(279, 20);
            this.txt_QE_GOODSTYPE.TabIndex = 5;
            this.txt_QE_GOODSTYPE.Tag = "QE_GOODSTYPE";
            this.txt_QE_GOODSTYPE.Leave += new System.EventHandler(this.txt_QE_NAME_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 109);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 100;
            this.labelControl6.Text = "单号规则";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(188, 82);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 97;
            this.labelControl2.Text = "运输方式";
            // 
            // btn_AddDisArea
            // 
            this.btn_AddDisArea.Location = new System.Drawing.Point(556, 59);
            this.btn_AddDisArea.Name = "btn_AddDisArea";
            this.btn_AddDisArea.Size = new System.Drawing.Size(118, 23);
            this.btn_AddDisArea.TabIndex = 94;
            this.btn_AddDisArea.Text = "添加派件区域";
            this.btn_AddDisArea.Click += new System.EventHandler(this.btn_AddDisArea_Click);
            // 
            // btn_AddSendSite
            // 
            this.btn_AddSendSite.Location = new System.Drawing.Point(556, 32);
            this.btn_AddSendSite.Name = "btn_AddSendSite";
            this.btn_AddSendSite.Size = new System.Drawing.Size(118, 23);
            this.btn_AddSendSite.TabIndex = 93;
            this.btn_AddSendSite.Text = "添加承包区";
            this.btn_AddSendSite.Click += new System.EventHandler(this.btn_AddSendSite_Click);
            // 
            // me_SiteText
            // 
            this.me_SiteText.EnterMoveNextControl = true;
            this.me_SiteText.Location = new System.Drawing.Point(354, 88);
            this.me_SiteText.Name = "me_SiteText";
            this.me_SiteText.Size = new System.Drawing.Size(320, 242);
            this.me_SiteText.TabIndex = 10;
            this.me_SiteText.Tag = "QDR_RELATIONSITE";
            this.me_SiteText.UseOptimizedRendering = true;
            this.me_SiteText.Leave += new System.EventHandler(this.txt_QE_NAME_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(354, 35);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 89;
            this.labelControl7.Text = "寄件区域";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.sb_AllDate);
            this.groupControl2.Controls.Add(this.sb_AllCopy);
            this.groupControl2.Controls.Add(this.sb_Delete);
            this.groupControl2.Controls.Add(this.sb_Select);
            this.groupControl2.Controls.Add(this.sb_Check);
            this.groupControl2.Controls.Add(this.sb_Copy);
            this.groupControl2.Controls.Add(this.sb_Additional);
            this.groupControl2.Controls.Add(this.date_End);
            this.groupControl2.Controls.Add(this.date_Start);
            this.groupControl2.Controls.Add(this.ck_End);
            this.groupControl2.Controls.Add(this.ck_Enable);
            this.groupControl2.Location = new System.Drawing.Point(10, 178);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(330, 152);
            this.groupControl2.TabIndex = 88;
            this.groupControl2.Text = "报价维护辅助工具";
            // 
            // sb_Check
            // 
            this.sb_Check.Location = new System.Drawing.Point(103, 121);
            this.sb_Check.Name = "sb_Check";
            this.sb_Check.Size = new System.Drawing.Size(41, 27);
            this.sb_Check.TabIndex = 89;
            this.sb_Check.Text = "检查";
            this.sb_Check.Click += new System.EventHandler(this.sb_Check_Click);
            // 
            // sb_Copy
            // 
            this.sb_Copy.Location = new System.Drawing.Point(56, 121);
            this.sb_Copy.Name = "sb_Copy";
            this.sb_Copy.Size = new System.Drawing.Size(41, 27);
            this.sb_Copy.TabIndex = 88;
            this.sb_Copy.Text = "复制";
            this.sb_Copy.Click += new System.EventHandler(this.sb_Copy_Click);
            // 
            // sb_Additional
            // 
            this.sb_Additional.Location = new System.Drawing.Point(10, 121);
            this.sb_Additional.Name = "sb_Additional";
            this.sb_Additional.Size = new System.Drawing.Size(41, 27);
            this.sb_Additional.TabIndex = 87;
            this.sb_Additional.Text = "追加";
            this.sb_Additional.Click += new System.EventHandler(this.sb_Additional_Click);
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(128, 63);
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
            this.date_End.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.date_End.Size = new System.Drawing.Size(190, 20);
            this.date_End.TabIndex = 86;
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(128, 31);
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
            this.date_Start.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.date_Start.Size = new System.Drawing.Size(190, 20);
            this.date_Start.TabIndex = 85;
            // 
            // ck_End
            // 
            this.ck_End.Location = new System.Drawing.Point(7, 62);
            this.ck_End.Name = "ck_End";
            this.ck_End.Properties.Caption = "批量修改截止时间";
            this.ck_End.Size = new System.Drawing.Size(120, 19);
            this.ck_End.TabIndex = 70;
            // 
            // ck_Enable
            // 
            this.ck_Enable.Location = new System.Drawing.Point(7, 30);
            this.ck_Enable.Name = "ck_Enable";
            this.ck_Enable.Properties.Caption = "批量修改启用时间";
            this.ck_Enable.Size = new System.Drawing.Size(120, 19);
            this.ck_Enable.TabIndex = 69;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(46, 155);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 87;
            this.labelControl4.Text = "到";
            // 
            // date_QE_ENDDATE
            // 
            this.date_QE_ENDDATE.EditValue = null;
            this.date_QE_ENDDATE.EnterMoveNextControl = true;
            this.date_QE_ENDDATE.Location = new System.Drawing.Point(61, 152);
            this.date_QE_ENDDATE.Name = "date_QE_ENDDATE";
            this.date_QE_ENDDATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_QE_ENDDATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_QE_ENDDATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_QE_ENDDATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_QE_ENDDATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_QE_ENDDATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_QE_ENDDATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_QE_ENDDATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_QE_ENDDATE.Properties.Mask.EditMask = "G";
            this.date_QE_ENDDATE.Size = new System.Drawing.Size(278, 20);
            this.date_QE_ENDDATE.TabIndex = 7;
            this.date_QE_ENDDATE.Tag = "QE_ENDDATE";
            this.date_QE_ENDDATE.Leave += new System.EventHandler(this.txt_QE_NAME_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 132);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 85;
            this.labelControl5.Text = "启用时间";
            // 
            // date_QE_STARTDATE
            // 
            this.date_QE_STARTDATE.EditValue = null;
            this.date_QE_STARTDATE.EnterMoveNextControl = true;
            this.date_QE_STARTDATE.Location = new System.Drawing.Point(61, 129);
            this.date_QE_STARTDATE.Name = "date_QE_STARTDATE";
            this.date_QE_STARTDATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_QE_STARTDATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_QE_STARTDATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_QE_STARTDATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_QE_STARTDATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_QE_STARTDATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_QE_STARTDATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_QE_STARTDATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_QE_STARTDATE.Properties.Mask.EditMask = "G";
            this.date_QE_STARTDATE.Size = new System.Drawing.Size(279, 20);
            this.date_QE_STARTDATE.TabIndex = 6;
            this.date_QE_STARTDATE.Tag = "QE_STARTDATE";
            this.date_QE_STARTDATE.Leave += new System.EventHandler(this.txt_QE_NAME_Leave);
            // 
            // cb_QE_WEIGHTTYPE
            // 
            this.cb_QE_WEIGHTTYPE.EditValue = "实际重量";
            this.cb_QE_WEIGHTTYPE.EnterMoveNextControl = true;
            this.cb_QE_WEIGHTTYPE.Location = new System.Drawing.Point(61, 78);
            this.cb_QE_WEIGHTTYPE.Name = "cb_QE_WEIGHTTYPE";
            this.cb_QE_WEIGHTTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_QE_WEIGHTTYPE.Properties.Items.AddRange(new object[] {
            "实际重量",
            "四舍五入",
            "进位舍位",
            "0.5进位",
            "进舍取中间",
            "小数进1"});
            this.cb_QE_WEIGHTTYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_QE_WEIGHTTYPE.Size = new System.Drawing.Size(100, 20);
            this.cb_QE_WEIGHTTYPE.TabIndex = 3;
            this.cb_QE_WEIGHTTYPE.Tag = "QE_WEIGHTTYPE";
            this.cb_QE_WEIGHTTYPE.Leave += new System.EventHandler(this.txt_QE_NAME_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 81);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 79;
            this.labelControl1.Text = "取重方式";
            // 
            // ck_QE_STARTUP
            // 
            this.ck_QE_STARTUP.EditValue = true;
            this.ck_QE_STARTUP.Location = new System.Drawing.Point(208, 29);
            this.ck_QE_STARTUP.Name = "ck_QE_STARTUP";
            this.ck_QE_STARTUP.Properties.Caption = "启用";
            this.ck_QE_STARTUP.Size = new System.Drawing.Size(54, 19);
            this.ck_QE_STARTUP.TabIndex = 1;
            this.ck_QE_STARTUP.Tag = "QE_STARTUP";
            // 
            // txt_QE_NAME
            // 
            this.txt_QE_NAME.EnterMoveNextControl = true;
            this.txt_QE_NAME.Location = new System.Drawing.Point(61, 55);
            this.txt_QE_NAME.Name = "txt_QE_NAME";
            this.txt_QE_NAME.Properties.MaxLength = 25;
            this.txt_QE_NAME.Size = new System.Drawing.Size(279, 20);
            this.txt_QE_NAME.TabIndex = 2;
            this.txt_QE_NAME.Tag = "QE_NAME";
            this.txt_QE_NAME.Leave += new System.EventHandler(this.txt_QE_NAME_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 58);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 66;
            this.labelControl8.Text = "报价名称";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 32);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 57;
            this.labelControl9.Text = "使用网点";
            // 
            // txt_SendArea
            // 
            this.txt_SendArea.EditValue = "";
            this.txt_SendArea.EnterMoveNextControl = true;
            this.txt_SendArea.Location = new System.Drawing.Point(406, 32);
            this.txt_SendArea.Name = "txt_SendArea";
            this.txt_SendArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SendArea.Properties.NullText = "";
            this.txt_SendArea.Properties.PopupSizeable = false;
            this.txt_SendArea.Size = new System.Drawing.Size(142, 20);
            this.txt_SendArea.TabIndex = 8;
            this.txt_SendArea.Tag = "QSR_RELATIONNAME";
            this.txt_SendArea.Leave += new System.EventHandler(this.txt_QE_NAME_Leave);
            // 
            // QDR_RELATIONSITE_Old
            // 
            this.QDR_RELATIONSITE_Old.FieldName = "QDR_RELATIONSITE";
            this.QDR_RELATIONSITE_Old.Name = "QDR_RELATIONSITE_Old";
            // 
            // QDR_RELATIONNAME_Old
            // 
            this.QDR_RELATIONNAME_Old.Caption = "派件区域";
            this.QDR_RELATIONNAME_Old.FieldName = "QDR_RELATIONNAME";
            this.QDR_RELATIONNAME_Old.Name = "QDR_RELATIONNAME_Old";
            this.QDR_RELATIONNAME_Old.Visible = true;
            this.QDR_RELATIONNAME_Old.VisibleIndex = 2;
            this.QDR_RELATIONNAME_Old.Width = 106;
            // 
            // QDA_QDRID_Old
            // 
            this.QDA_QDRID_Old.Caption = "QDA_QDRID_Old";
            this.QDA_QDRID_Old.FieldName = "QDA_QDRID";
            this.QDA_QDRID_Old.Name = "QDA_QDRID_Old";
            // 
            // QE_SOONTYPE_Old
            // 
            this.QE_SOONTYPE_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_SOONTYPE_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_SOONTYPE_Old.Caption = "派送方式";
            this.QE_SOONTYPE_Old.FieldName = "QE_SOONTYPE";
            this.QE_SOONTYPE_Old.Name = "QE_SOONTYPE_Old";
            this.QE_SOONTYPE_Old.Visible = true;
            this.QE_SOONTYPE_Old.VisibleIndex = 16;
            this.QE_SOONTYPE_Old.Width = 94;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(684, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 527);
            this.splitterControl1.TabIndex = 16;
            this.splitterControl1.TabStop = false;
            // 
            // QE_USERSITENAME
            // 
            this.QE_USERSITENAME.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_USERSITENAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_USERSITENAME.Caption = "使用网点";
            this.QE_USERSITENAME.FieldName = "QE_USERSITENAME";
            this.QE_USERSITENAME.Name = "QE_USERSITENAME";
            this.QE_USERSITENAME.OptionsColumn.AllowEdit = false;
            this.QE_USERSITENAME.Visible = true;
            this.QE_USERSITENAME.VisibleIndex = 7;
            this.QE_USERSITENAME.Width = 124;
            // 
            // QE_STARTUP
            // 
            this.QE_STARTUP.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_STARTUP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_STARTUP.Caption = "启用";
            this.QE_STARTUP.ColumnEdit = this.repositoryItemCheckEdit2;
            this.QE_STARTUP.FieldName = "QE_STARTUP";
            this.QE_STARTUP.Name = "QE_STARTUP";
            this.QE_STARTUP.Visible = true;
            this.QE_STARTUP.VisibleIndex = 9;
            this.QE_STARTUP.Width = 51;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // QE_STARTDATE
            // 
            this.QE_STARTDATE.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_STARTDATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_STARTDATE.Caption = "启用时间";
            this.QE_STARTDATE.ColumnEdit = this.repositoryItemDateEdit1;
            this.QE_STARTDATE.FieldName = "QE_STARTDATE";
            this.QE_STARTDATE.Name = "QE_STARTDATE";
            this.QE_STARTDATE.Visible = true;
            this.QE_STARTDATE.VisibleIndex = 10;
            this.QE_STARTDATE.Width = 156;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "G";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "G";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // QE_ENDDATE
            // 
            this.QE_ENDDATE.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_ENDDATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_ENDDATE.Caption = "截止时间";
            this.QE_ENDDATE.ColumnEdit = this.repositoryItemDateEdit2;
            this.QE_ENDDATE.FieldName = "QE_ENDDATE";
            this.QE_ENDDATE.Name = "QE_ENDDATE";
            this.QE_ENDDATE.Visible = true;
            this.QE_ENDDATE.VisibleIndex = 11;
            this.QE_ENDDATE.Width = 162;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit2.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // UPDATEMAN
            // 
            this.UPDATEMAN.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDATEMAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDATEMAN.Caption = "修改人";
            this.UPDATEMAN.FieldName = "UPDATEMAN";
            this.UPDATEMAN.Name = "UPDATEMAN";
            this.UPDATEMAN.OptionsColumn.AllowEdit = false;
            this.UPDATEMAN.Visible = true;
            this.UPDATEMAN.VisibleIndex = 12;
            this.UPDATEMAN.Width = 110;
            // 
            // UPDATEMANCODE
            // 
            this.UPDATEMANCODE.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDATEMANCODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDATEMANCODE.Caption = "修改人编号";
            this.UPDATEMANCODE.FieldName = "UPDATEMANCODE";
            this.UPDATEMANCODE.Name = "UPDATEMANCODE";
            this.UPDATEMANCODE.OptionsColumn.AllowEdit = false;
            this.UPDATEMANCODE.Visible = true;
            this.UPDATEMANCODE.VisibleIndex = 13;
            this.UPDATEMANCODE.Width = 107;
            // 
            // UPDATESITE
            // 
            this.UPDATESITE.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDATESITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDATESITE.Caption = "修改站点";
            this.UPDATESITE.FieldName = "UPDATESITE";
            this.UPDATESITE.Name = "UPDATESITE";
            this.UPDATESITE.OptionsColumn.AllowEdit = false;
            this.UPDATESITE.Visible = true;
            this.UPDATESITE.VisibleIndex = 14;
            this.UPDATESITE.Width = 137;
            // 
            // UPDATETIME
            // 
            this.UPDATETIME.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDATETIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDATETIME.Caption = "修改日期";
            this.UPDATETIME.FieldName = "UPDATETIME";
            this.UPDATETIME.Name = "UPDATETIME";
            this.UPDATETIME.OptionsColumn.AllowEdit = false;
            this.UPDATETIME.Visible = true;
            this.UPDATETIME.VisibleIndex = 15;
            this.UPDATETIME.Width = 158;
            // 
            // QE_SOONTYPE
            // 
            this.QE_SOONTYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_SOONTYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_SOONTYPE.Caption = "派送方式";
            this.QE_SOONTYPE.FieldName = "QE_SOONTYPE";
            this.QE_SOONTYPE.Name = "QE_SOONTYPE";
            this.QE_SOONTYPE.Visible = true;
            this.QE_SOONTYPE.VisibleIndex = 16;
            this.QE_SOONTYPE.Width = 93;
            // 
            // QE_WEIGHTTYPE
            // 
            this.QE_WEIGHTTYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_WEIGHTTYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_WEIGHTTYPE.Caption = "取重方式";
            this.QE_WEIGHTTYPE.FieldName = "QE_WEIGHTTYPE";
            this.QE_WEIGHTTYPE.Name = "QE_WEIGHTTYPE";
            this.QE_WEIGHTTYPE.Visible = true;
            this.QE_WEIGHTTYPE.VisibleIndex = 8;
            this.QE_WEIGHTTYPE.Width = 104;
            // 
            // QDA_QDRID
            // 
            this.QDA_QDRID.Caption = "QDA_QDRID";
            this.QDA_QDRID.FieldName = "QDA_QDRID";
            this.QDA_QDRID.Name = "QDA_QDRID";
            // 
            // QE_GOODSTYPE
            // 
            this.QE_GOODSTYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_GOODSTYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_GOODSTYPE.Caption = "单号规则";
            this.QE_GOODSTYPE.FieldName = "QE_GOODSTYPE";
            this.QE_GOODSTYPE.Name = "QE_GOODSTYPE";
            this.QE_GOODSTYPE.Visible = true;
            this.QE_GOODSTYPE.VisibleIndex = 6;
            this.QE_GOODSTYPE.Width = 110;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Controls.Add(this.group_Detail);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(684, 527);
            this.panelControl3.TabIndex = 14;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabInfo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(2, 343);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(680, 182);
            this.panelControl1.TabIndex = 5;
            // 
            // tabInfo
            // 
            this.tabInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfo.Location = new System.Drawing.Point(2, 2);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.SelectedTabPage = this.使用中报价;
            this.tabInfo.Size = new System.Drawing.Size(676, 178);
            this.tabInfo.TabIndex = 2;
            this.tabInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.使用中报价,
            this.已过时报价});
            // 
            // 使用中报价
            // 
            this.使用中报价.Controls.Add(this.gc_UsingQprice);
            this.使用中报价.Name = "使用中报价";
            this.使用中报价.Size = new System.Drawing.Size(670, 149);
            this.使用中报价.Text = "使用中报价";
            // 
            // gc_UsingQprice
            // 
            this.gc_UsingQprice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_UsingQprice.Location = new System.Drawing.Point(0, 0);
            this.gc_UsingQprice.MainView = this.gv_UsingQprice;
            this.gc_UsingQprice.Name = "gc_UsingQprice";
            this.gc_UsingQprice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repBtnTrans,
            this.repLupSend,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemLookUpEdit1});
            this.gc_UsingQprice.Size = new System.Drawing.Size(670, 149);
            this.gc_UsingQprice.TabIndex = 3;
            this.gc_UsingQprice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_UsingQprice});
            // 
            // gv_UsingQprice
            // 
            this.gv_UsingQprice.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_UsingQprice.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_UsingQprice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.QE_ID,
            this.QE_NAME,
            this.QE_CLASS,
            this.QSR_RELATIONNAME,
            this.QE_FEETYPE,
            this.QDR_USESITE,
            this.QE_GOODSTYPE,
            this.QE_USERSITENAME,
            this.QE_WEIGHTTYPE,
            this.QE_STARTUP,
            this.QE_STARTDATE,
            this.QE_ENDDATE,
            this.UPDATEMAN,
            this.UPDATEMANCODE,
            this.UPDATESITE,
            this.UPDATETIME,
            this.QE_SOONTYPE,
            this.QSA_QSRID,
            this.QDA_QDRID,
            this.QDR_RELATIONNAME,
            this.QDR_RELATIONSITE});
            this.gv_UsingQprice.GridControl = this.gc_UsingQprice;
            this.gv_UsingQprice.Name = "gv_UsingQprice";
            this.gv_UsingQprice.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_UsingQprice.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_UsingQprice.OptionsSelection.MultiSelect = true;
            this.gv_UsingQprice.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_UsingQprice.OptionsView.ColumnAutoWidth = false;
            this.gv_UsingQprice.OptionsView.RowAutoHeight = true;
            this.gv_UsingQprice.OptionsView.ShowFooter = true;
            this.gv_UsingQprice.OptionsView.ShowGroupPanel = false;
            this.gv_UsingQprice.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_UsingQprice_RowCellClick);
            this.gv_UsingQprice.EndSorting += new System.EventHandler(this.gv_UsingQprice_EndSorting);
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            this.gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
            // 
            // QE_ID
            // 
            this.QE_ID.Caption = "QE_ID";
            this.QE_ID.FieldName = "QE_ID";
            this.QE_ID.Name = "QE_ID";
            // 
            // QE_NAME
            // 
            this.QE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_NAME.Caption = "报价名称";
            this.QE_NAME.FieldName = "QE_NAME";
            this.QE_NAME.Name = "QE_NAME";
            this.QE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "QE_NAME", "总行数：{0}")});
            this.QE_NAME.Visible = true;
            this.QE_NAME.VisibleIndex = 0;
            this.QE_NAME.Width = 182;
            // 
            // QE_CLASS
            // 
            this.QE_CLASS.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_CLASS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_CLASS.Caption = "运输方式";
            this.QE_CLASS.ColumnEdit = this.repBtnTrans;
            this.QE_CLASS.FieldName = "QE_CLASS";
            this.QE_CLASS.Name = "QE_CLASS";
            this.QE_CLASS.Visible = true;
            this.QE_CLASS.VisibleIndex = 1;
            this.QE_CLASS.Width = 112;
            // 
            // repBtnTrans
            // 
            this.repBtnTrans.AutoHeight = false;
            this.repBtnTrans.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repBtnTrans.Name = "repBtnTrans";
            // 
            // QSR_RELATIONNAME
            // 
            this.QSR_RELATIONNAME.AppearanceHeader.Options.UseTextOptions = true;
            this.QSR_RELATIONNAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QSR_RELATIONNAME.Caption = "寄件区域";
            this.QSR_RELATIONNAME.FieldName = "QSR_RELATIONNAME";
            this.QSR_RELATIONNAME.Name = "QSR_RELATIONNAME";
            this.QSR_RELATIONNAME.Visible = true;
            this.QSR_RELATIONNAME.VisibleIndex = 3;
            this.QSR_RELATIONNAME.Width = 109;
            // 
            // QE_FEETYPE
            // 
            this.QE_FEETYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_FEETYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_FEETYPE.Caption = "费用类别";
            this.QE_FEETYPE.FieldName = "QE_FEETYPE";
            this.QE_FEETYPE.Name = "QE_FEETYPE";
            this.QE_FEETYPE.OptionsColumn.AllowEdit = false;
            this.QE_FEETYPE.Visible = true;
            this.QE_FEETYPE.VisibleIndex = 4;
            this.QE_FEETYPE.Width = 100;
            // 
            // QDR_USESITE
            // 
            this.QDR_USESITE.AppearanceHeader.Options.UseTextOptions = true;
            this.QDR_USESITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QDR_USESITE.Caption = "派件网点";
            this.QDR_USESITE.Name = "QDR_USESITE";
            this.QDR_USESITE.OptionsColumn.AllowEdit = false;
            this.QDR_USESITE.Visible = true;
            this.QDR_USESITE.VisibleIndex = 5;
            this.QDR_USESITE.Width = 134;
            // 
            // QSA_QSRID
            // 
            this.QSA_QSRID.Caption = "QSA_QSRID";
            this.QSA_QSRID.FieldName = "QSA_QSRID";
            this.QSA_QSRID.Name = "QSA_QSRID";
            // 
            // QDR_RELATIONNAME
            // 
            this.QDR_RELATIONNAME.Caption = "派件区域";
            this.QDR_RELATIONNAME.FieldName = "QDR_RELATIONNAME";
            this.QDR_RELATIONNAME.Name = "QDR_RELATIONNAME";
            this.QDR_RELATIONNAME.Visible = true;
            this.QDR_RELATIONNAME.VisibleIndex = 2;
            this.QDR_RELATIONNAME.Width = 99;
            // 
            // QDR_RELATIONSITE
            // 
            this.QDR_RELATIONSITE.Caption = "gridColumn2";
            this.QDR_RELATIONSITE.FieldName = "QDR_RELATIONSITE";
            this.QDR_RELATIONSITE.Name = "QDR_RELATIONSITE";
            // 
            // repLupSend
            // 
            this.repLupSend.AutoHeight = false;
            this.repLupSend.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLupSend.Name = "repLupSend";
            this.repLupSend.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // 已过时报价
            // 
            this.已过时报价.Controls.Add(this.gc_OverDueQprice);
            this.已过时报价.Name = "已过时报价";
            this.已过时报价.Size = new System.Drawing.Size(670, 149);
            this.已过时报价.Text = "已过时报价";
            // 
            // gc_OverDueQprice
            // 
            this.gc_OverDueQprice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_OverDueQprice.Location = new System.Drawing.Point(0, 0);
            this.gc_OverDueQprice.MainView = this.gv_OverDueQprice;
            this.gc_OverDueQprice.Name = "gc_OverDueQprice";
            this.gc_OverDueQprice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_OverDueQprice.Size = new System.Drawing.Size(670, 149);
            this.gc_OverDueQprice.TabIndex = 4;
            this.gc_OverDueQprice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_OverDueQprice});
            // 
            // gv_OverDueQprice
            // 
            this.gv_OverDueQprice.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_OverDueQprice.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_OverDueQprice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.QE_ID_Old,
            this.QE_NAME_Old,
            this.QE_CLASS_Old,
            this.QSR_RELATIONNAME_Old,
            this.QE_FEETYPE_Old,
            this.QDR_USESITE_Old,
            this.QE_GOODSTYPE_Old,
            this.QE_USERSITENAME_Old,
            this.QE_WEIGHTTYPE_Old,
            this.QE_STARTUP_Old,
            this.QE_STARTDATE_Old,
            this.QE_ENDDATE_Old,
            this.UPDATEMAN_Old,
            this.UPDATEMANCODE_Old,
            this.UPDATESITE_Old,
            this.UPDATETIME_Old,
            this.QE_SOONTYPE_Old,
            this.QSA_QSRID_Old,
            this.QDA_QDRID_Old,
            this.QDR_RELATIONNAME_Old,
            this.QDR_RELATIONSITE_Old});
            this.gv_OverDueQprice.GridControl = this.gc_OverDueQprice;
            this.gv_OverDueQprice.Name = "gv_OverDueQprice";
            this.gv_OverDueQprice.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_OverDueQprice.OptionsBehavior.Editable = false;
            this.gv_OverDueQprice.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_OverDueQprice.OptionsSelection.MultiSelect = true;
            this.gv_OverDueQprice.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_OverDueQprice.OptionsView.ColumnAutoWidth = false;
            this.gv_OverDueQprice.OptionsView.RowAutoHeight = true;
            this.gv_OverDueQprice.OptionsView.ShowFooter = true;
            this.gv_OverDueQprice.OptionsView.ShowGroupPanel = false;
            this.gv_OverDueQprice.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_UsingQprice_RowCellClick);
            this.gv_OverDueQprice.EndSorting += new System.EventHandler(this.gv_OverDueQprice_EndSorting);
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            this.gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
            // 
            // QE_ID_Old
            // 
            this.QE_ID_Old.Caption = "QE_ID";
            this.QE_ID_Old.FieldName = "QE_ID";
            this.QE_ID_Old.Name = "QE_ID_Old";
            // 
            // QE_NAME_Old
            // 
            this.QE_NAME_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_NAME_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_NAME_Old.Caption = "报价名称";
            this.QE_NAME_Old.FieldName = "QE_NAME";
            this.QE_NAME_Old.Name = "QE_NAME_Old";
            this.QE_NAME_Old.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "QE_NAME", "总行数：{0}")});
            this.QE_NAME_Old.Visible = true;
            this.QE_NAME_Old.VisibleIndex = 0;
            this.QE_NAME_Old.Width = 183;
            // 
            // QE_CLASS_Old
            // 
            this.QE_CLASS_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_CLASS_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_CLASS_Old.Caption = "运输方式";
            this.QE_CLASS_Old.FieldName = "QE_CLASS";
            this.QE_CLASS_Old.Name = "QE_CLASS_Old";
            this.QE_CLASS_Old.Visible = true;
            this.QE_CLASS_Old.VisibleIndex = 1;
            this.QE_CLASS_Old.Width = 113;
            // 
            // QSR_RELATIONNAME_Old
            // 
            this.QSR_RELATIONNAME_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QSR_RELATIONNAME_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QSR_RELATIONNAME_Old.Caption = "寄件区域";
            this.QSR_RELATIONNAME_Old.FieldName = "QSR_RELATIONNAME";
            this.QSR_RELATIONNAME_Old.Name = "QSR_RELATIONNAME_Old";
            this.QSR_RELATIONNAME_Old.Visible = true;
            this.QSR_RELATIONNAME_Old.VisibleIndex = 3;
            this.QSR_RELATIONNAME_Old.Width = 115;
            // 
            // QE_FEETYPE_Old
            // 
            this.QE_FEETYPE_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_FEETYPE_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_FEETYPE_Old.Caption = "费用类别";
            this.QE_FEETYPE_Old.FieldName = "QE_FEETYPE";
            this.QE_FEETYPE_Old.Name = "QE_FEETYPE_Old";
            this.QE_FEETYPE_Old.Visible = true;
            this.QE_FEETYPE_Old.VisibleIndex = 4;
            this.QE_FEETYPE_Old.Width = 120;
            // 
            // QDR_USESITE_Old
            // 
            this.QDR_USESITE_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QDR_USESITE_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QDR_USESITE_Old.Caption = "派件网点";
            this.QDR_USESITE_Old.Name = "QDR_USESITE_Old";
            this.QDR_USESITE_Old.Visible = true;
            this.QDR_USESITE_Old.VisibleIndex = 5;
            this.QDR_USESITE_Old.Width = 130;
            // 
            // QE_GOODSTYPE_Old
            // 
            this.QE_GOODSTYPE_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_GOODSTYPE_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_GOODSTYPE_Old.Caption = "单号规则";
            this.QE_GOODSTYPE_Old.FieldName = "QE_GOODSTYPE";
            this.QE_GOODSTYPE_Old.Name = "QE_GOODSTYPE_Old";
            this.QE_GOODSTYPE_Old.Visible = true;
            this.QE_GOODSTYPE_Old.VisibleIndex = 6;
            this.QE_GOODSTYPE_Old.Width = 125;
            // 
            // QE_USERSITENAME_Old
            // 
            this.QE_USERSITENAME_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_USERSITENAME_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_USERSITENAME_Old.Caption = "使用网点";
            this.QE_USERSITENAME_Old.FieldName = "QE_USERSITENAME";
            this.QE_USERSITENAME_Old.Name = "QE_USERSITENAME_Old";
            this.QE_USERSITENAME_Old.Visible = true;
            this.QE_USERSITENAME_Old.VisibleIndex = 7;
            this.QE_USERSITENAME_Old.Width = 123;
            // 
            // QE_WEIGHTTYPE_Old
            // 
            this.QE_WEIGHTTYPE_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_WEIGHTTYPE_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_WEIGHTTYPE_Old.Caption = "取重方式";
            this.QE_WEIGHTTYPE_Old.FieldName = "QE_WEIGHTTYPE";
            this.QE_WEIGHTTYPE_Old.Name = "QE_WEIGHTTYPE_Old";
            this.QE_WEIGHTTYPE_Old.Visible = true;
            this.QE_WEIGHTTYPE_Old.VisibleIndex = 8;
            this.QE_WEIGHTTYPE_Old.Width = 112;
            // 
            // QE_STARTUP_Old
            // 
            this.QE_STARTUP_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_STARTUP_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_STARTUP_Old.Caption = "启用";
            this.QE_STARTUP_Old.ColumnEdit = this.repositoryItemCheckEdit1;
            this.QE_STARTUP_Old.FieldName = "QE_STARTUP";
            this.QE_STARTUP_Old.Name = "QE_STARTUP_Old";
            this.QE_STARTUP_Old.Visible = true;
            this.QE_STARTUP_Old.VisibleIndex = 9;
            this.QE_STARTUP_Old.Width = 55;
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
            // QE_STARTDATE_Old
            // 
            this.QE_STARTDATE_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_STARTDATE_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_STARTDATE_Old.Caption = "启用时间";
            this.QE_STARTDATE_Old.FieldName = "QE_STARTDATE";
            this.QE_STARTDATE_Old.Name = "QE_STARTDATE_Old";
            this.QE_STARTDATE_Old.Visible = true;
            this.QE_STARTDATE_Old.VisibleIndex = 10;
            this.QE_STARTDATE_Old.Width = 165;
            // 
            // QE_ENDDATE_Old
            // 
            this.QE_ENDDATE_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.QE_ENDDATE_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QE_ENDDATE_Old.Caption = "截止时间";
            this.QE_ENDDATE_Old.FieldName = "QE_ENDDATE";
            this.QE_ENDDATE_Old.Name = "QE_ENDDATE_Old";
            this.QE_ENDDATE_Old.Visible = true;
            this.QE_ENDDATE_Old.VisibleIndex = 11;
            this.QE_ENDDATE_Old.Width = 174;
            // 
            // UPDATEMAN_Old
            // 
            this.UPDATEMAN_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDATEMAN_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDATEMAN_Old.Caption = "修改人";
            this.UPDATEMAN_Old.FieldName = "UPDATEMAN";
            this.UPDATEMAN_Old.Name = "UPDATEMAN_Old";
            this.UPDATEMAN_Old.Visible = true;
            this.UPDATEMAN_Old.VisibleIndex = 12;
            this.UPDATEMAN_Old.Width = 116;
            // 
            // UPDATEMANCODE_Old
            // 
            this.UPDATEMANCODE_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDATEMANCODE_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDATEMANCODE_Old.Caption = "修改人编号";
            this.UPDATEMANCODE_Old.FieldName = "UPDATEMANCODE";
            this.UPDATEMANCODE_Old.Name = "UPDATEMANCODE_Old";
            this.UPDATEMANCODE_Old.Visible = true;
            this.UPDATEMANCODE_Old.VisibleIndex = 13;
            this.UPDATEMANCODE_Old.Width = 122;
            // 
            // UPDATESITE_Old
            // 
            this.UPDATESITE_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDATESITE_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDATESITE_Old.Caption = "修改站点";
            this.UPDATESITE_Old.FieldName = "UPDATESITE";
            this.UPDATESITE_Old.Name = "UPDATESITE_Old";
            this.UPDATESITE_Old.Visible = true;
            this.UPDATESITE_Old.VisibleIndex = 14;
            this.UPDATESITE_Old.Width = 136;
            // 
            // UPDATETIME_Old
            // 
            this.UPDATETIME_Old.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDATETIME_Old.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDATETIME_Old.Caption = "修改日期";
            this.UPDATETIME_Old.FieldName = "UPDATETIME";
            this.UPDATETIME_Old.Name = "UPDATETIME_Old";
            this.UPDATETIME_Old.Visible = true;
            this.UPDATETIME_Old.VisibleIndex = 15;
            this.UPDATETIME_Old.Width = 162;
            // 
            // FrmScanFeePriceMaintenanceCon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 527);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl3);
            this.Name = "FrmScanFeePriceMaintenanceCon";
            this.Text = "扫描费报价维护";
            this.Load += new System.EventHandler(this.FrmScanFeePriceMaintenanceCon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Formulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Formulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group_DetailFormulas)).EndInit();
            this.group_DetailFormulas.ResumeLayout(false);
            this.group_DetailFormulas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FM_TEXT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FM_EXPRESSION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FM_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_QDR_RELATIONNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_QE_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Detail)).EndInit();
            this.group_Detail.ResumeLayout(false);
            this.group_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QE_USERSITENAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QE_GOODSTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_SiteText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Enable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_QE_ENDDATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_QE_ENDDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_QE_STARTDATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_QE_STARTDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_QE_WEIGHTTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_QE_STARTUP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).EndInit();
            this.tabInfo.ResumeLayout(false);
            this.使用中报价.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_UsingQprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_UsingQprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.已过时报价.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_OverDueQprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_OverDueQprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
