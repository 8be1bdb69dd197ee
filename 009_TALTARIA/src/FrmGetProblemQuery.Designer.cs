namespace TALTARIA
{
    partial class FrmGetProblemQuery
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

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ube_PM_REGISTERSITE = new CurButtonEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.rg_TimeType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_PM_REVERSION = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.memo_PM_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.ck_NotCome = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ck_PM_TYPE = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lp_Sign = new DevExpress.XtraEditors.LabelControl();
            this.lp_HandleEnd = new DevExpress.XtraEditors.LabelControl();
            this.lp_Enter = new DevExpress.XtraEditors.LabelControl();
            this.lp_NotEnter = new DevExpress.XtraEditors.LabelControl();
            this.lp_SeeEnter = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.txt_PM_REVERSION = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ck_BL_DEAL = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.txt_PM_CAUSE = new DevExpress.XtraEditors.MemoEdit();
            this.ck_PM_CHECKOK = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txt_PM_REGISTERMAN = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Problem1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Problem1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TAKE_PIECE_EMPLOYEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_OWNER_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REVERSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REVERSION_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REVERSION_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVIDE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN_DEPARTMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CALSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_SEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_CHECKOK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_DEAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BILL_SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PM_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Handled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PM_REGISTERSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_TimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PM_REVERSION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo_PM_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NotCome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_PM_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_REVERSION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_DEAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_CAUSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_PM_CHECKOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_REGISTERMAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Problem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Problem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ube_PM_REGISTERSITE);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.comboBoxEdit1);
            this.panelControl1.Controls.Add(this.cb_PM_REVERSION);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.ck_NotCome);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.ck_PM_TYPE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(944, 132);
            this.panelControl1.TabIndex = 2;
            // 
            // ube_PM_REGISTERSITE
            // 
            this.ube_PM_REGISTERSITE.Config = null;
            this.ube_PM_REGISTERSITE.ConnectTxt = null;
            this.ube_PM_REGISTERSITE.Location = new System.Drawing.Point(471, 11);
            this.ube_PM_REGISTERSITE.Name = "ube_PM_REGISTERSITE";
            this.ube_PM_REGISTERSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PM_REGISTERSITE.Result = null;
            this.ube_PM_REGISTERSITE.Searchcolumn = null;
            this.ube_PM_REGISTERSITE.Showtextcolumn = null;
            this.ube_PM_REGISTERSITE.Size = new System.Drawing.Size(120, 20);
            this.ube_PM_REGISTERSITE.SourceData = null;
            this.ube_PM_REGISTERSITE.TabIndex = 25;
            this.ube_PM_REGISTERSITE.Tag = "REGISTER_SITE";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.rg_TimeType);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(174, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(215, 110);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "登记时间（31天内）";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(59, 80);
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
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 8;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(59, 54);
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
            this.date_Start.Size = new System.Drawing.Size(140, 20);
            this.date_Start.TabIndex = 7;
            this.date_Start.Tag = "beginDate";
            // 
            // rg_TimeType
            // 
            this.rg_TimeType.Dock = System.Windows.Forms.DockStyle.Top;
            this.rg_TimeType.EditValue = "登记时间";
            this.rg_TimeType.Location = new System.Drawing.Point(2, 22);
            this.rg_TimeType.Name = "rg_TimeType";
            this.rg_TimeType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_TimeType.Properties.Appearance.Options.UseBackColor = true;
            this.rg_TimeType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_TimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("登记时间", "登记时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("回复时间", "回复时间")});
            this.rg_TimeType.Size = new System.Drawing.Size(211, 25);
            this.rg_TimeType.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "终止时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "起始时间";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "--全部--";
            this.comboBoxEdit1.Location = new System.Drawing.Point(471, 63);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "--全部--",
            "未处理",
            "处理中",
            "处理完毕"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(120, 20);
            this.comboBoxEdit1.TabIndex = 22;
            this.comboBoxEdit1.Tag = "BL_REVERSION";
            // 
            // cb_PM_REVERSION
            // 
            this.cb_PM_REVERSION.EditValue = "--全部--";
            this.cb_PM_REVERSION.Location = new System.Drawing.Point(471, 37);
            this.cb_PM_REVERSION.Name = "cb_PM_REVERSION";
            this.cb_PM_REVERSION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_PM_REVERSION.Properties.Items.AddRange(new object[] {
            "--全部--",
            "已经回复",
            "没有回复"});
            this.cb_PM_REVERSION.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_PM_REVERSION.Size = new System.Drawing.Size(120, 20);
            this.cb_PM_REVERSION.TabIndex = 22;
            this.cb_PM_REVERSION.Tag = "BL_REVERSION";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.memo_PM_CODE);
            this.panelControl2.Controls.Add(this.sb_Clear);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(166, 128);
            this.panelControl2.TabIndex = 1;
            // 
            // memo_PM_CODE
            // 
            this.memo_PM_CODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_PM_CODE.Location = new System.Drawing.Point(2, 26);
            this.memo_PM_CODE.Name = "memo_PM_CODE";
            this.memo_PM_CODE.Size = new System.Drawing.Size(162, 100);
            this.memo_PM_CODE.TabIndex = 4;
            this.memo_PM_CODE.Tag = "BILL_CODE";
            this.memo_PM_CODE.UseOptimizedRendering = true;
            // 
            // sb_Clear
            // 
            this.sb_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.sb_Clear.Location = new System.Drawing.Point(2, 2);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(162, 24);
            this.sb_Clear.TabIndex = 1;
            this.sb_Clear.Text = "清空";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // ck_NotCome
            // 
            this.ck_NotCome.Location = new System.Drawing.Point(514, 93);
            this.ck_NotCome.Name = "ck_NotCome";
            this.ck_NotCome.Properties.Caption = "只查未送达最后一次都无签收的记录";
            this.ck_NotCome.Size = new System.Drawing.Size(252, 19);
            this.ck_NotCome.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(417, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "登记网点";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(417, 64);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "处理状态";
            // 
            // ck_PM_TYPE
            // 
            this.ck_PM_TYPE.Location = new System.Drawing.Point(415, 92);
            this.ck_PM_TYPE.Name = "ck_PM_TYPE";
            this.ck_PM_TYPE.Properties.Caption = "只查退件";
            this.ck_PM_TYPE.Size = new System.Drawing.Size(85, 19);
            this.ck_PM_TYPE.TabIndex = 10;
            this.ck_PM_TYPE.Tag = "TYPE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(417, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "是否回复";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.labelControl15);
            this.panelControl9.Controls.Add(this.labelControl14);
            this.panelControl9.Controls.Add(this.labelControl12);
            this.panelControl9.Controls.Add(this.labelControl6);
            this.panelControl9.Controls.Add(this.labelControl5);
            this.panelControl9.Controls.Add(this.labelControl13);
            this.panelControl9.Controls.Add(this.lp_Sign);
            this.panelControl9.Controls.Add(this.lp_HandleEnd);
            this.panelControl9.Controls.Add(this.lp_Enter);
            this.panelControl9.Controls.Add(this.lp_NotEnter);
            this.panelControl9.Controls.Add(this.lp_SeeEnter);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 132);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(944, 40);
            this.panelControl9.TabIndex = 5;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(486, 11);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(38, 21);
            this.labelControl15.TabIndex = 106;
            this.labelControl15.Tag = "";
            this.labelControl15.DoubleClick += new System.EventHandler(this.lp_Sign_DoubleClick);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl14.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(383, 11);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(38, 21);
            this.labelControl14.TabIndex = 107;
            this.labelControl14.Tag = "";
            this.labelControl14.DoubleClick += new System.EventHandler(this.lp_HandleEnd_DoubleClick);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.Lime;
            this.labelControl12.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(294, 11);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(38, 21);
            this.labelControl12.TabIndex = 108;
            this.labelControl12.Tag = "";
            this.labelControl12.DoubleClick += new System.EventHandler(this.lp_Enter_DoubleClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.labelControl6.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(206, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(38, 21);
            this.labelControl6.TabIndex = 109;
            this.labelControl6.Tag = "";
            this.labelControl6.DoubleClick += new System.EventHandler(this.lp_NotEnter_DoubleClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Gray;
            this.labelControl5.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(75, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(38, 21);
            this.labelControl5.TabIndex = 110;
            this.labelControl5.Tag = "";
            this.labelControl5.DoubleClick += new System.EventHandler(this.lp_SeeEnter_DoubleClick);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(588, 14);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(126, 17);
            this.labelControl13.TabIndex = 103;
            this.labelControl13.Text = "双击颜色过滤问题件";
            this.labelControl13.Visible = false;
            // 
            // lp_Sign
            // 
            this.lp_Sign.Location = new System.Drawing.Point(530, 15);
            this.lp_Sign.Name = "lp_Sign";
            this.lp_Sign.Size = new System.Drawing.Size(36, 14);
            this.lp_Sign.TabIndex = 102;
            this.lp_Sign.Text = "已签收";
            // 
            // lp_HandleEnd
            // 
            this.lp_HandleEnd.Location = new System.Drawing.Point(427, 15);
            this.lp_HandleEnd.Name = "lp_HandleEnd";
            this.lp_HandleEnd.Size = new System.Drawing.Size(48, 14);
            this.lp_HandleEnd.TabIndex = 100;
            this.lp_HandleEnd.Text = "处理完毕";
            // 
            // lp_Enter
            // 
            this.lp_Enter.Location = new System.Drawing.Point(338, 15);
            this.lp_Enter.Name = "lp_Enter";
            this.lp_Enter.Size = new System.Drawing.Size(36, 14);
            this.lp_Enter.TabIndex = 98;
            this.lp_Enter.Text = "已回复";
            // 
            // lp_NotEnter
            // 
            this.lp_NotEnter.Location = new System.Drawing.Point(250, 15);
            this.lp_NotEnter.Name = "lp_NotEnter";
            this.lp_NotEnter.Size = new System.Drawing.Size(36, 14);
            this.lp_NotEnter.TabIndex = 96;
            this.lp_NotEnter.Text = "未回复";
            // 
            // lp_SeeEnter
            // 
            this.lp_SeeEnter.Location = new System.Drawing.Point(119, 15);
            this.lp_SeeEnter.Name = "lp_SeeEnter";
            this.lp_SeeEnter.Size = new System.Drawing.Size(72, 14);
            this.lp_SeeEnter.TabIndex = 94;
            this.lp_SeeEnter.Text = "已查看未回复";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl11);
            this.panelControl4.Controls.Add(this.btn_Save);
            this.panelControl4.Controls.Add(this.groupControl4);
            this.panelControl4.Controls.Add(this.btn_Cancel);
            this.panelControl4.Controls.Add(this.ck_BL_DEAL);
            this.panelControl4.Controls.Add(this.groupControl3);
            this.panelControl4.Controls.Add(this.ck_PM_CHECKOK);
            this.panelControl4.Controls.Add(this.groupControl2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 304);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(944, 150);
            this.panelControl4.TabIndex = 6;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(608, 5);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 29);
            this.labelControl11.TabIndex = 3;
            this.labelControl11.Text = "在回复框内, 按\r\nCtrl+Enter保存";
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(606, 119);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(82, 23);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.txt_PM_REVERSION);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl4.Location = new System.Drawing.Point(402, 2);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(200, 146);
            this.groupControl4.TabIndex = 4;
            this.groupControl4.Text = "回复";
            // 
            // txt_PM_REVERSION
            // 
            this.txt_PM_REVERSION.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_PM_REVERSION.Location = new System.Drawing.Point(2, 22);
            this.txt_PM_REVERSION.Name = "txt_PM_REVERSION";
            this.txt_PM_REVERSION.Size = new System.Drawing.Size(196, 122);
            this.txt_PM_REVERSION.TabIndex = 6;
            this.txt_PM_REVERSION.Tag = "REVERSION";
            this.txt_PM_REVERSION.UseOptimizedRendering = true;
            this.txt_PM_REVERSION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PM_REVERSION_KeyDown);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(606, 90);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(82, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // ck_BL_DEAL
            // 
            this.ck_BL_DEAL.EditValue = 0D;
            this.ck_BL_DEAL.Location = new System.Drawing.Point(606, 40);
            this.ck_BL_DEAL.Name = "ck_BL_DEAL";
            this.ck_BL_DEAL.Properties.Caption = "处理中";
            this.ck_BL_DEAL.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_DEAL.Properties.ValueChecked = 1D;
            this.ck_BL_DEAL.Properties.ValueUnchecked = 0D;
            this.ck_BL_DEAL.Size = new System.Drawing.Size(66, 19);
            this.ck_BL_DEAL.TabIndex = 0;
            this.ck_BL_DEAL.Tag = "BL_DEAL";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.txt_PM_CAUSE);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl3.Location = new System.Drawing.Point(202, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(200, 146);
            this.groupControl3.TabIndex = 9;
            this.groupControl3.Text = "问题件原因";
            // 
            // txt_PM_CAUSE
            // 
            this.txt_PM_CAUSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_PM_CAUSE.Location = new System.Drawing.Point(2, 22);
            this.txt_PM_CAUSE.Name = "txt_PM_CAUSE";
            this.txt_PM_CAUSE.Properties.ReadOnly = true;
            this.txt_PM_CAUSE.Size = new System.Drawing.Size(196, 122);
            this.txt_PM_CAUSE.TabIndex = 5;
            this.txt_PM_CAUSE.Tag = "PROBLEM_CAUSE";
            this.txt_PM_CAUSE.UseOptimizedRendering = true;
            // 
            // ck_PM_CHECKOK
            // 
            this.ck_PM_CHECKOK.EditValue = 0D;
            this.ck_PM_CHECKOK.Location = new System.Drawing.Point(606, 65);
            this.ck_PM_CHECKOK.Name = "ck_PM_CHECKOK";
            this.ck_PM_CHECKOK.Properties.Caption = "处理完毕";
            this.ck_PM_CHECKOK.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_PM_CHECKOK.Properties.ValueChecked = 1D;
            this.ck_PM_CHECKOK.Properties.ValueUnchecked = 0D;
            this.ck_PM_CHECKOK.Size = new System.Drawing.Size(76, 19);
            this.ck_PM_CHECKOK.TabIndex = 0;
            this.ck_PM_CHECKOK.Tag = "BL_CHECKOK";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txt_PM_REGISTERMAN);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(200, 146);
            this.groupControl2.TabIndex = 8;
            this.groupControl2.Text = "登记网点的联系人和联系电话";
            // 
            // txt_PM_REGISTERMAN
            // 
            this.txt_PM_REGISTERMAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_PM_REGISTERMAN.Location = new System.Drawing.Point(2, 22);
            this.txt_PM_REGISTERMAN.Name = "txt_PM_REGISTERMAN";
            this.txt_PM_REGISTERMAN.Properties.ReadOnly = true;
            this.txt_PM_REGISTERMAN.Size = new System.Drawing.Size(196, 122);
            this.txt_PM_REGISTERMAN.TabIndex = 6;
            this.txt_PM_REGISTERMAN.Tag = "";
            this.txt_PM_REGISTERMAN.UseOptimizedRendering = true;
            // 
            // gc_Problem1
            // 
            this.gc_Problem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Problem1.Location = new System.Drawing.Point(0, 172);
            this.gc_Problem1.MainView = this.gv_Problem1;
            this.gc_Problem1.Name = "gc_Problem1";
            this.gc_Problem1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gc_Problem1.Size = new System.Drawing.Size(944, 132);
            this.gc_Problem1.TabIndex = 7;
            this.gc_Problem1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Problem1});
            // 
            // gv_Problem1
            // 
            this.gv_Problem1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Problem1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Problem1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_SITE,
            this.TAKE_PIECE_EMPLOYEE,
            this.SEND_OWNER_RANGE,
            this.PROBLEM_CAUSE,
            this.REVERSION,
            this.REVERSION_MAN,
            this.REVERSION_DATE,
            this.PROVIDE_SITE,
            this.TYPE,
            this.REGISTER_SITE,
            this.REGISTER_MAN,
            this.REGISTER_DATE,
            this.REGISTER_MAN_DEPARTMENT,
            this.CALSTATUS,
            this.BL_SEE,
            this.STATE,
            this.BL_CHECKOK,
            this.BL_DEAL,
            this.BILL_SEND_SITE,
            this.SEND_MAN,
            this.PM_STATE,
            this.Edit,
            this.Handled});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "([REVERSION]== null Or [REVERSION]=='')";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.DimGray;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "([REVERSION]=='' Or [REVERSION]== null) And [BL_SEE] == 1";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Lime;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[REVERSION]!= null and [REVERSION]!=''";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.ApplyToRow = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "[BL_CHECKOK] == 1";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.White;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.ApplyToRow = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "[CALSTATUS] == '签收' Or [CALSTATUS] == '已签收'";
            this.gv_Problem1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
            this.gv_Problem1.GridControl = this.gc_Problem1;
            this.gv_Problem1.Name = "gv_Problem1";
            this.gv_Problem1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Problem1.OptionsBehavior.Editable = false;
            this.gv_Problem1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Problem1.OptionsSelection.MultiSelect = true;
            this.gv_Problem1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Problem1.OptionsView.ColumnAutoWidth = false;
            this.gv_Problem1.OptionsView.ShowFooter = true;
            this.gv_Problem1.OptionsView.ShowGroupPanel = false;
            this.gv_Problem1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Problem_RowClick);
            this.gv_Problem1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Problem_FocusedRowChanged);
            this.gv_Problem1.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Problem_BeforeLeaveRow);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE.Caption = "通知网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 1;
            this.SEND_SITE.Width = 118;
            // 
            // TAKE_PIECE_EMPLOYEE
            // 
            this.TAKE_PIECE_EMPLOYEE.AppearanceHeader.Options.UseTextOptions = true;
            this.TAKE_PIECE_EMPLOYEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TAKE_PIECE_EMPLOYEE.Caption = "取件员";
            this.TAKE_PIECE_EMPLOYEE.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Name = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Visible = true;
            this.TAKE_PIECE_EMPLOYEE.VisibleIndex = 3;
            this.TAKE_PIECE_EMPLOYEE.Width = 118;
            // 
            // SEND_OWNER_RANGE
            // 
            this.SEND_OWNER_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_OWNER_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_OWNER_RANGE.Caption = "承包区";
            this.SEND_OWNER_RANGE.FieldName = "SEND_OWNER_RANGE";
            this.SEND_OWNER_RANGE.Name = "SEND_OWNER_RANGE";
            this.SEND_OWNER_RANGE.Visible = true;
            this.SEND_OWNER_RANGE.VisibleIndex = 2;
            this.SEND_OWNER_RANGE.Width = 126;
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROBLEM_CAUSE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROBLEM_CAUSE.Caption = "问题件原因";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.VisibleIndex = 4;
            this.PROBLEM_CAUSE.Width = 100;
            // 
            // REVERSION
            // 
            this.REVERSION.AppearanceHeader.Options.UseTextOptions = true;
            this.REVERSION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REVERSION.Caption = "回复";
            this.REVERSION.FieldName = "REVERSION";
            this.REVERSION.Name = "REVERSION";
            this.REVERSION.Visible = true;
            this.REVERSION.VisibleIndex = 5;
            this.REVERSION.Width = 100;
            // 
            // REVERSION_MAN
            // 
            this.REVERSION_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.REVERSION_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REVERSION_MAN.Caption = "回复人";
            this.REVERSION_MAN.FieldName = "REVERSION_MAN";
            this.REVERSION_MAN.Name = "REVERSION_MAN";
            this.REVERSION_MAN.Visible = true;
            this.REVERSION_MAN.VisibleIndex = 6;
            this.REVERSION_MAN.Width = 100;
            // 
            // REVERSION_DATE
            // 
            this.REVERSION_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.REVERSION_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REVERSION_DATE.Caption = "回复日期";
            this.REVERSION_DATE.FieldName = "REVERSION_DATE";
            this.REVERSION_DATE.Name = "REVERSION_DATE";
            this.REVERSION_DATE.Visible = true;
            this.REVERSION_DATE.VisibleIndex = 7;
            this.REVERSION_DATE.Width = 130;
            // 
            // PROVIDE_SITE
            // 
            this.PROVIDE_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVIDE_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVIDE_SITE.Caption = "发放网点";
            this.PROVIDE_SITE.FieldName = "PROVIDE_SITE";
            this.PROVIDE_SITE.Name = "PROVIDE_SITE";
            // 
            // TYPE
            // 
            this.TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE.Caption = "类型";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 8;
            this.TYPE.Width = 100;
            // 
            // REGISTER_SITE
            // 
            this.REGISTER_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_SITE.Caption = "登记网点";
            this.REGISTER_SITE.FieldName = "REGISTER_SITE";
            this.REGISTER_SITE.Name = "REGISTER_SITE";
            this.REGISTER_SITE.Visible = true;
            this.REGISTER_SITE.VisibleIndex = 9;
            this.REGISTER_SITE.Width = 100;
            // 
            // REGISTER_MAN
            // 
            this.REGISTER_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_MAN.Caption = "登记人";
            this.REGISTER_MAN.FieldName = "REGISTER_MAN";
            this.REGISTER_MAN.Name = "REGISTER_MAN";
            this.REGISTER_MAN.Visible = true;
            this.REGISTER_MAN.VisibleIndex = 10;
            this.REGISTER_MAN.Width = 100;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_DATE.Caption = "登记日期";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 11;
            this.REGISTER_DATE.Width = 130;
            // 
            // REGISTER_MAN_DEPARTMENT
            // 
            this.REGISTER_MAN_DEPARTMENT.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_MAN_DEPARTMENT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_MAN_DEPARTMENT.Caption = "登记人部门";
            this.REGISTER_MAN_DEPARTMENT.FieldName = "REGISTER_MAN_DEPARTMENT";
            this.REGISTER_MAN_DEPARTMENT.Name = "REGISTER_MAN_DEPARTMENT";
            this.REGISTER_MAN_DEPARTMENT.Width = 100;
            // 
            // CALSTATUS
            // 
            this.CALSTATUS.AppearanceHeader.Options.UseTextOptions = true;
            this.CALSTATUS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CALSTATUS.Caption = "是否回复";
            this.CALSTATUS.FieldName = "CALSTATUS";
            this.CALSTATUS.Name = "CALSTATUS";
            this.CALSTATUS.Visible = true;
            this.CALSTATUS.VisibleIndex = 12;
            this.CALSTATUS.Width = 100;
            // 
            // BL_SEE
            // 
            this.BL_SEE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_SEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_SEE.Caption = "查看";
            this.BL_SEE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_SEE.FieldName = "BL_SEE";
            this.BL_SEE.Name = "BL_SEE";
            this.BL_SEE.Visible = true;
            this.BL_SEE.VisibleIndex = 13;
            this.BL_SEE.Width = 100;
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
            // STATE
            // 
            this.STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.STATE.Caption = "签收状态";
            this.STATE.ColumnEdit = this.repositoryItemCheckEdit4;
            this.STATE.FieldName = "STATE";
            this.STATE.Name = "STATE";
            this.STATE.Visible = true;
            this.STATE.VisibleIndex = 18;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // BL_CHECKOK
            // 
            this.BL_CHECKOK.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_CHECKOK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_CHECKOK.Caption = "处理完毕";
            this.BL_CHECKOK.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_CHECKOK.FieldName = "BL_CHECKOK";
            this.BL_CHECKOK.Name = "BL_CHECKOK";
            this.BL_CHECKOK.Visible = true;
            this.BL_CHECKOK.VisibleIndex = 14;
            this.BL_CHECKOK.Width = 100;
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
            // BL_DEAL
            // 
            this.BL_DEAL.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_DEAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_DEAL.Caption = "处理中";
            this.BL_DEAL.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_DEAL.FieldName = "BL_DEAL";
            this.BL_DEAL.Name = "BL_DEAL";
            this.BL_DEAL.Visible = true;
            this.BL_DEAL.VisibleIndex = 15;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // BILL_SEND_SITE
            // 
            this.BILL_SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_SEND_SITE.Caption = "寄件网点";
            this.BILL_SEND_SITE.FieldName = "BILL_SEND_SITE";
            this.BILL_SEND_SITE.Name = "BILL_SEND_SITE";
            this.BILL_SEND_SITE.Visible = true;
            this.BILL_SEND_SITE.VisibleIndex = 16;
            this.BILL_SEND_SITE.Width = 98;
            // 
            // SEND_MAN
            // 
            this.SEND_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_MAN.Caption = "寄件客户";
            this.SEND_MAN.FieldName = "SEND_MAN";
            this.SEND_MAN.Name = "SEND_MAN";
            this.SEND_MAN.Visible = true;
            this.SEND_MAN.VisibleIndex = 17;
            this.SEND_MAN.Width = 87;
            // 
            // PM_STATE
            // 
            this.PM_STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.PM_STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PM_STATE.Caption = "回复状态";
            this.PM_STATE.FieldName = "PM_STATE";
            this.PM_STATE.Name = "PM_STATE";
            // 
            // Edit
            // 
            this.Edit.Caption = "Edit";
            this.Edit.FieldName = "Edit";
            this.Edit.Name = "Edit";
            // 
            // Handled
            // 
            this.Handled.Caption = "Handled";
            this.Handled.FieldName = "Handled";
            this.Handled.Name = "Handled";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Problem1;
            this.curDataSource1.CurGridView = this.gv_Problem1;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmGetProblemQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 454);
            this.Controls.Add(this.gc_Problem1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl9);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmGetProblemQuery";
            this.Text = "收到问题件查询";
            this.Load += new System.EventHandler(this.FrmGetProblemQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PM_REGISTERSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_TimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PM_REVERSION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memo_PM_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NotCome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_PM_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_REVERSION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_DEAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_CAUSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_PM_CHECKOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_REGISTERMAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Problem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Problem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_PM_REVERSION;
        private DevExpress.XtraEditors.CheckEdit ck_NotCome;
        private DevExpress.XtraEditors.CheckEdit ck_PM_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.RadioGroup rg_TimeType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.MemoEdit memo_PM_CODE;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl lp_Sign;
        private DevExpress.XtraEditors.LabelControl lp_HandleEnd;
        private DevExpress.XtraEditors.LabelControl lp_Enter;
        private DevExpress.XtraEditors.LabelControl lp_NotEnter;
        private DevExpress.XtraEditors.LabelControl lp_SeeEnter;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.CheckEdit ck_PM_CHECKOK;
        private DevExpress.XtraEditors.MemoEdit txt_PM_REVERSION;
        private DevExpress.XtraEditors.MemoEdit txt_PM_CAUSE;
        private DevExpress.XtraEditors.MemoEdit txt_PM_REGISTERMAN;
        private DevExpress.XtraGrid.GridControl gc_Problem1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Problem1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_CAUSE;
        private DevExpress.XtraGrid.Columns.GridColumn REVERSION;
        private DevExpress.XtraGrid.Columns.GridColumn REVERSION_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REVERSION_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn PROVIDE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_MAN_DEPARTMENT;
        private DevExpress.XtraGrid.Columns.GridColumn CALSTATUS;
        private DevExpress.XtraGrid.Columns.GridColumn BL_SEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CHECKOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn PM_STATE;
        private CurButtonEdit ube_PM_REGISTERSITE;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn Edit;
        private DevExpress.XtraGrid.Columns.GridColumn Handled;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn TAKE_PIECE_EMPLOYEE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_OWNER_RANGE;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit ck_BL_DEAL;
        private DevExpress.XtraGrid.Columns.GridColumn BL_DEAL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN;
    }
}
