namespace TALTARIA
{
    partial class FrmReturnQueryCenter
    {
        /// <summary>
        /// 设计器所需的变量。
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
            this.cur_DISPATCH_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_SIGNS_MARKING = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SEND_SITE = new TALTARIA.CurButtonEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.rg_type = new DevExpress.XtraEditors.RadioGroup();
            this.memo_BL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.btn_clear = new DevExpress.XtraEditors.CheckButton();
            this.gc_ReturnQuerySend = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_TO_SITE_POUNDAGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_CHECK_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE_ACCEPT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE_ENROL_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_FLAG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PROBLEM_REASON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_ENROL_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_ENROL_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMEBACK_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMEBACK_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AFFIRM_RETURN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AFFIRM_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE_ACCEPT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE_ENROL_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_TO_SITE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_TO_SITE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPSITESENDSCANSITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPSITESENDSCANDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPSITESENDSCANNEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPCENTERSENDSITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPCENTERSENDDATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPCENTERSENDPRE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPCENTERCOMESITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPCENTERCOMEDATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPCENTERCOMEPRE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SENDSITECOMESCANSITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SENDSITECOMESCANDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SENDSITECOMESCANPRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_BILLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Source_ReturnQuerySend = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DISPATCH_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_SIGNS_MARKING.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ReturnQuerySend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Source_ReturnQuerySend)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(911, 138);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cur_DISPATCH_SITE);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.cb_BL_SIGNS_MARKING);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.cur_SEND_SITE);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(456, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(390, 134);
            this.panelControl2.TabIndex = 8;
            // 
            // cur_DISPATCH_SITE
            // 
            this.cur_DISPATCH_SITE.Config = null;
            this.cur_DISPATCH_SITE.ConnectTxt = null;
            this.cur_DISPATCH_SITE.Location = new System.Drawing.Point(87, 40);
            this.cur_DISPATCH_SITE.Name = "cur_DISPATCH_SITE";
            this.cur_DISPATCH_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DISPATCH_SITE.Result = null;
            this.cur_DISPATCH_SITE.Searchcolumn = null;
            this.cur_DISPATCH_SITE.Showtextcolumn = null;
            this.cur_DISPATCH_SITE.Size = new System.Drawing.Size(100, 20);
            this.cur_DISPATCH_SITE.SourceData = null;
            this.cur_DISPATCH_SITE.TabIndex = 93;
            this.cur_DISPATCH_SITE.Tag = "DISPATCH_SITE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(36, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 92;
            this.labelControl5.Text = "派件网点";
            // 
            // cb_BL_SIGNS_MARKING
            // 
            this.cb_BL_SIGNS_MARKING.EditValue = "全部";
            this.cb_BL_SIGNS_MARKING.Location = new System.Drawing.Point(87, 69);
            this.cb_BL_SIGNS_MARKING.Name = "cb_BL_SIGNS_MARKING";
            this.cb_BL_SIGNS_MARKING.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_SIGNS_MARKING.Properties.Items.AddRange(new object[] {
            "全部",
            "未登记",
            "派方已收",
            "派方已退",
            "中心已收",
            "中心已退",
            "寄方已收",
            "未回中心"});
            this.cb_BL_SIGNS_MARKING.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_SIGNS_MARKING.Size = new System.Drawing.Size(100, 20);
            this.cb_BL_SIGNS_MARKING.TabIndex = 91;
            this.cb_BL_SIGNS_MARKING.Tag = "BL_SIGNS_MARKING";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(36, 72);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 89;
            this.labelControl12.Text = "运单状态";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(36, 16);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 79;
            this.labelControl7.Text = "寄件网点";
            // 
            // cur_SEND_SITE
            // 
            this.cur_SEND_SITE.Config = null;
            this.cur_SEND_SITE.ConnectTxt = null;
            this.cur_SEND_SITE.Location = new System.Drawing.Point(87, 13);
            this.cur_SEND_SITE.Name = "cur_SEND_SITE";
            this.cur_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SEND_SITE.Result = null;
            this.cur_SEND_SITE.Searchcolumn = null;
            this.cur_SEND_SITE.Showtextcolumn = null;
            this.cur_SEND_SITE.Size = new System.Drawing.Size(100, 20);
            this.cur_SEND_SITE.SourceData = null;
            this.cur_SEND_SITE.TabIndex = 80;
            this.cur_SEND_SITE.Tag = "SEND_SITE";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(225, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(231, 134);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "查询范围（小于31天）";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "结束时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "起始时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(58, 80);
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
            this.date_Start.Location = new System.Drawing.Point(58, 45);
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
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.rg_type);
            this.panelControl3.Controls.Add(this.memo_BL_CODE);
            this.panelControl3.Controls.Add(this.btn_clear);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(223, 134);
            this.panelControl3.TabIndex = 6;
            // 
            // rg_type
            // 
            this.rg_type.EditValue = "运单编号";
            this.rg_type.Location = new System.Drawing.Point(9, 8);
            this.rg_type.Name = "rg_type";
            this.rg_type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_type.Properties.Appearance.Options.UseBackColor = true;
            this.rg_type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("运单编号", "运单编号"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("货单编号", "货单编号")});
            this.rg_type.Size = new System.Drawing.Size(151, 23);
            this.rg_type.TabIndex = 5;
            // 
            // memo_BL_CODE
            // 
            this.memo_BL_CODE.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memo_BL_CODE.Location = new System.Drawing.Point(2, 39);
            this.memo_BL_CODE.Name = "memo_BL_CODE";
            this.memo_BL_CODE.Size = new System.Drawing.Size(219, 93);
            this.memo_BL_CODE.TabIndex = 4;
            this.memo_BL_CODE.Tag = "BL_CODE";
            this.memo_BL_CODE.UseOptimizedRendering = true;
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(166, 8);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(46, 26);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "清空";
            this.btn_clear.CheckedChanged += new System.EventHandler(this.btn_clear_CheckedChanged);
            // 
            // gc_ReturnQuerySend
            // 
            this.gc_ReturnQuerySend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ReturnQuerySend.Location = new System.Drawing.Point(0, 138);
            this.gc_ReturnQuerySend.MainView = this.gridView1;
            this.gc_ReturnQuerySend.Name = "gc_ReturnQuerySend";
            this.gc_ReturnQuerySend.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_ReturnQuerySend.Size = new System.Drawing.Size(911, 291);
            this.gc_ReturnQuerySend.TabIndex = 4;
            this.gc_ReturnQuerySend.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.GOODS_CODE,
            this.SEND_DATE,
            this.CLASS,
            this.SEND_SITE,
            this.DISPATCH_SITE1,
            this.STATE,
            this.CENTER_TO_SITE_POUNDAGE,
            this.CENTER_CHECK_DATE,
            this.DISPATCH_SITE_ACCEPT_DATE,
            this.DISPATCH_SITE_ENROL_MAN,
            this.PROBLEM_FLAG,
            this.PROBLEM_REASON,
            this.PROBLEM_ENROL_DATE,
            this.PROBLEM_ENROL_MAN,
            this.COMEBACK_DATE,
            this.COMEBACK_MAN,
            this.REMARK,
            this.AFFIRM_RETURN_DATE,
            this.AFFIRM_MAN,
            this.SEND_SITE_ACCEPT_DATE,
            this.SEND_SITE_ENROL_MAN,
            this.CENTER_TO_SITE_DATE,
            this.CENTER_TO_SITE_MAN,
            this.DESTINATION,
            this.DISPATCH_SITE,
            this.REGISTER_DATE,
            this.DISPSITESENDSCANSITE,
            this.DISPSITESENDSCANDATE,
            this.DISPSITESENDSCANNEXT,
            this.DISPCENTERSENDSITE1,
            this.DISPCENTERSENDDATE1,
            this.DISPCENTERSENDPRE1,
            this.DISPCENTERCOMESITE1,
            this.DISPCENTERCOMEDATE1,
            this.DISPCENTERCOMEPRE1,
            this.SENDSITECOMESCANSITE,
            this.SENDSITECOMESCANDATE,
            this.SENDSITECOMESCANPRE,
            this.R_BILLCODE});
            this.gridView1.GridControl = this.gc_ReturnQuerySend;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 100;
            // 
            // GOODS_CODE
            // 
            this.GOODS_CODE.Caption = "货单编号";
            this.GOODS_CODE.FieldName = "GOODS_CODE";
            this.GOODS_CODE.Name = "GOODS_CODE";
            this.GOODS_CODE.Visible = true;
            this.GOODS_CODE.VisibleIndex = 1;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 2;
            this.SEND_DATE.Width = 100;
            // 
            // CLASS
            // 
            this.CLASS.Caption = "班次";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            this.CLASS.VisibleIndex = 3;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 4;
            this.SEND_SITE.Width = 100;
            // 
            // DISPATCH_SITE1
            // 
            this.DISPATCH_SITE1.Caption = "派件网点";
            this.DISPATCH_SITE1.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE1.Name = "DISPATCH_SITE1";
            this.DISPATCH_SITE1.Visible = true;
            this.DISPATCH_SITE1.VisibleIndex = 5;
            // 
            // STATE
            // 
            this.STATE.Caption = "状态";
            this.STATE.FieldName = "STATE";
            this.STATE.Name = "STATE";
            this.STATE.Visible = true;
            this.STATE.VisibleIndex = 6;
            // 
            // CENTER_TO_SITE_POUNDAGE
            // 
            this.CENTER_TO_SITE_POUNDAGE.Caption = "付派方手续费";
            this.CENTER_TO_SITE_POUNDAGE.FieldName = "CENTER_TO_SITE_POUNDAGE";
            this.CENTER_TO_SITE_POUNDAGE.Name = "CENTER_TO_SITE_POUNDAGE";
            this.CENTER_TO_SITE_POUNDAGE.Visible = true;
            this.CENTER_TO_SITE_POUNDAGE.VisibleIndex = 7;
            // 
            // CENTER_CHECK_DATE
            // 
            this.CENTER_CHECK_DATE.Caption = "审核日期";
            this.CENTER_CHECK_DATE.FieldName = "CENTER_CHECK_DATE";
            this.CENTER_CHECK_DATE.Name = "CENTER_CHECK_DATE";
            this.CENTER_CHECK_DATE.Visible = true;
            this.CENTER_CHECK_DATE.VisibleIndex = 8;
            // 
            // DISPATCH_SITE_ACCEPT_DATE
            // 
            this.DISPATCH_SITE_ACCEPT_DATE.Caption = "派件网点收到日期";
            this.DISPATCH_SITE_ACCEPT_DATE.FieldName = "DISPATCH_SITE_ACCEPT_DATE";
            this.DISPATCH_SITE_ACCEPT_DATE.Name = "DISPATCH_SITE_ACCEPT_DATE";
            this.DISPATCH_SITE_ACCEPT_DATE.Visible = true;
            this.DISPATCH_SITE_ACCEPT_DATE.VisibleIndex = 9;
            // 
            // DISPATCH_SITE_ENROL_MAN
            // 
            this.DISPATCH_SITE_ENROL_MAN.Caption = "派件网点收单人";
            this.DISPATCH_SITE_ENROL_MAN.FieldName = "DISPATCH_SITE_ENROL_MAN";
            this.DISPATCH_SITE_ENROL_MAN.Name = "DISPATCH_SITE_ENROL_MAN";
            this.DISPATCH_SITE_ENROL_MAN.Visible = true;
            this.DISPATCH_SITE_ENROL_MAN.VisibleIndex = 10;
            // 
            // PROBLEM_FLAG
            // 
            this.PROBLEM_FLAG.Caption = "问题件标识";
            this.PROBLEM_FLAG.ColumnEdit = this.repositoryItemCheckEdit1;
            this.PROBLEM_FLAG.FieldName = "PROBLEM_FLAG";
            this.PROBLEM_FLAG.Name = "PROBLEM_FLAG";
            this.PROBLEM_FLAG.Visible = true;
            this.PROBLEM_FLAG.VisibleIndex = 11;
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
            // PROBLEM_REASON
            // 
            this.PROBLEM_REASON.Caption = "问题件原因";
            this.PROBLEM_REASON.FieldName = "PROBLEM_REASON";
            this.PROBLEM_REASON.Name = "PROBLEM_REASON";
            this.PROBLEM_REASON.Visible = true;
            this.PROBLEM_REASON.VisibleIndex = 12;
            // 
            // PROBLEM_ENROL_DATE
            // 
            this.PROBLEM_ENROL_DATE.Caption = "问题件记录时间";
            this.PROBLEM_ENROL_DATE.FieldName = "PROBLEM_ENROL_DATE";
            this.PROBLEM_ENROL_DATE.Name = "PROBLEM_ENROL_DATE";
            this.PROBLEM_ENROL_DATE.Visible = true;
            this.PROBLEM_ENROL_DATE.VisibleIndex = 13;
            // 
            // PROBLEM_ENROL_MAN
            // 
            this.PROBLEM_ENROL_MAN.Caption = "问题件登记人";
            this.PROBLEM_ENROL_MAN.FieldName = "PROBLEM_ENROL_MAN";
            this.PROBLEM_ENROL_MAN.Name = "PROBLEM_ENROL_MAN";
            this.PROBLEM_ENROL_MAN.Visible = true;
            this.PROBLEM_ENROL_MAN.VisibleIndex = 14;
            // 
            // COMEBACK_DATE
            // 
            this.COMEBACK_DATE.Caption = "恢复日期";
            this.COMEBACK_DATE.FieldName = "COMEBACK_DATE";
            this.COMEBACK_DATE.Name = "COMEBACK_DATE";
            this.COMEBACK_DATE.Visible = true;
            this.COMEBACK_DATE.VisibleIndex = 15;
            // 
            // COMEBACK_MAN
            // 
            this.COMEBACK_MAN.Caption = "恢复人";
            this.COMEBACK_MAN.FieldName = "COMEBACK_MAN";
            this.COMEBACK_MAN.Name = "COMEBACK_MAN";
            this.COMEBACK_MAN.Visible = true;
            this.COMEBACK_MAN.VisibleIndex = 16;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 17;
            // 
            // AFFIRM_RETURN_DATE
            // 
            this.AFFIRM_RETURN_DATE.Caption = "中心确定返回日期";
            this.AFFIRM_RETURN_DATE.FieldName = "AFFIRM_RETURN_DATE";
            this.AFFIRM_RETURN_DATE.Name = "AFFIRM_RETURN_DATE";
            this.AFFIRM_RETURN_DATE.Visible = true;
            this.AFFIRM_RETURN_DATE.VisibleIndex = 18;
            // 
            // AFFIRM_MAN
            // 
            this.AFFIRM_MAN.Caption = "中心确定人";
            this.AFFIRM_MAN.FieldName = "AFFIRM_MAN";
            this.AFFIRM_MAN.Name = "AFFIRM_MAN";
            this.AFFIRM_MAN.Visible = true;
            this.AFFIRM_MAN.VisibleIndex = 19;
            // 
            // SEND_SITE_ACCEPT_DATE
            // 
            this.SEND_SITE_ACCEPT_DATE.Caption = "寄方收款日期";
            this.SEND_SITE_ACCEPT_DATE.FieldName = "SEND_SITE_ACCEPT_DATE";
            this.SEND_SITE_ACCEPT_DATE.Name = "SEND_SITE_ACCEPT_DATE";
            this.SEND_SITE_ACCEPT_DATE.Visible = true;
            this.SEND_SITE_ACCEPT_DATE.VisibleIndex = 20;
            // 
            // SEND_SITE_ENROL_MAN
            // 
            this.SEND_SITE_ENROL_MAN.Caption = "寄方收款人";
            this.SEND_SITE_ENROL_MAN.FieldName = "SEND_SITE_ENROL_MAN";
            this.SEND_SITE_ENROL_MAN.Name = "SEND_SITE_ENROL_MAN";
            this.SEND_SITE_ENROL_MAN.Visible = true;
            this.SEND_SITE_ENROL_MAN.VisibleIndex = 21;
            // 
            // CENTER_TO_SITE_DATE
            // 
            this.CENTER_TO_SITE_DATE.Caption = "中心退寄件网点时间";
            this.CENTER_TO_SITE_DATE.FieldName = "CENTER_TO_SITE_DATE";
            this.CENTER_TO_SITE_DATE.Name = "CENTER_TO_SITE_DATE";
            this.CENTER_TO_SITE_DATE.Visible = true;
            this.CENTER_TO_SITE_DATE.VisibleIndex = 22;
            // 
            // CENTER_TO_SITE_MAN
            // 
            this.CENTER_TO_SITE_MAN.Caption = "中心退寄件网点登记人";
            this.CENTER_TO_SITE_MAN.FieldName = "CENTER_TO_SITE_MAN";
            this.CENTER_TO_SITE_MAN.Name = "CENTER_TO_SITE_MAN";
            this.CENTER_TO_SITE_MAN.Visible = true;
            this.CENTER_TO_SITE_MAN.VisibleIndex = 23;
            // 
            // DESTINATION
            // 
            this.DESTINATION.AppearanceHeader.Options.UseTextOptions = true;
            this.DESTINATION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Width = 100;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Width = 100;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_DATE.Caption = "录单时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Width = 100;
            // 
            // DISPSITESENDSCANSITE
            // 
            this.DISPSITESENDSCANSITE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPSITESENDSCANSITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPSITESENDSCANSITE.Caption = "扫描网点";
            this.DISPSITESENDSCANSITE.FieldName = "DISPSITESENDSCANSITE";
            this.DISPSITESENDSCANSITE.Name = "DISPSITESENDSCANSITE";
            this.DISPSITESENDSCANSITE.Width = 100;
            // 
            // DISPSITESENDSCANDATE
            // 
            this.DISPSITESENDSCANDATE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPSITESENDSCANDATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPSITESENDSCANDATE.Caption = "扫描时间";
            this.DISPSITESENDSCANDATE.FieldName = "DISPSITESENDSCANDATE";
            this.DISPSITESENDSCANDATE.Name = "DISPSITESENDSCANDATE";
            this.DISPSITESENDSCANDATE.Width = 100;
            // 
            // DISPSITESENDSCANNEXT
            // 
            this.DISPSITESENDSCANNEXT.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPSITESENDSCANNEXT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPSITESENDSCANNEXT.Caption = "下一网点";
            this.DISPSITESENDSCANNEXT.FieldName = "DISPSITESENDSCANNEXT";
            this.DISPSITESENDSCANNEXT.Name = "DISPSITESENDSCANNEXT";
            this.DISPSITESENDSCANNEXT.Width = 100;
            // 
            // DISPCENTERSENDSITE1
            // 
            this.DISPCENTERSENDSITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPCENTERSENDSITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPCENTERSENDSITE1.Caption = "扫描网点";
            this.DISPCENTERSENDSITE1.FieldName = "DISPCENTERSENDSITE";
            this.DISPCENTERSENDSITE1.Name = "DISPCENTERSENDSITE1";
            this.DISPCENTERSENDSITE1.Width = 100;
            // 
            // DISPCENTERSENDDATE1
            // 
            this.DISPCENTERSENDDATE1.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPCENTERSENDDATE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPCENTERSENDDATE1.Caption = "扫描时间";
            this.DISPCENTERSENDDATE1.FieldName = "DISPCENTERSENDDATE";
            this.DISPCENTERSENDDATE1.Name = "DISPCENTERSENDDATE1";
            this.DISPCENTERSENDDATE1.Width = 100;
            // 
            // DISPCENTERSENDPRE1
            // 
            this.DISPCENTERSENDPRE1.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPCENTERSENDPRE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPCENTERSENDPRE1.Caption = "上一网点";
            this.DISPCENTERSENDPRE1.FieldName = "DISPCENTERSENDPRE";
            this.DISPCENTERSENDPRE1.Name = "DISPCENTERSENDPRE1";
            this.DISPCENTERSENDPRE1.Width = 100;
            // 
            // DISPCENTERCOMESITE1
            // 
            this.DISPCENTERCOMESITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPCENTERCOMESITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPCENTERCOMESITE1.Caption = "扫描网点";
            this.DISPCENTERCOMESITE1.FieldName = "DISPCENTERCOMESITE";
            this.DISPCENTERCOMESITE1.Name = "DISPCENTERCOMESITE1";
            this.DISPCENTERCOMESITE1.Width = 100;
            // 
            // DISPCENTERCOMEDATE1
            // 
            this.DISPCENTERCOMEDATE1.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPCENTERCOMEDATE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPCENTERCOMEDATE1.Caption = "扫描时间";
            this.DISPCENTERCOMEDATE1.FieldName = "DISPCENTERCOMEDATE";
            this.DISPCENTERCOMEDATE1.Name = "DISPCENTERCOMEDATE1";
            this.DISPCENTERCOMEDATE1.Width = 100;
            // 
            // DISPCENTERCOMEPRE1
            // 
            this.DISPCENTERCOMEPRE1.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPCENTERCOMEPRE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPCENTERCOMEPRE1.Caption = "下一站点";
            this.DISPCENTERCOMEPRE1.FieldName = "DISPCENTERCOMEPRE";
            this.DISPCENTERCOMEPRE1.Name = "DISPCENTERCOMEPRE1";
            this.DISPCENTERCOMEPRE1.Width = 100;
            // 
            // SENDSITECOMESCANSITE
            // 
            this.SENDSITECOMESCANSITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SENDSITECOMESCANSITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SENDSITECOMESCANSITE.Caption = "扫描网点";
            this.SENDSITECOMESCANSITE.FieldName = "SENDSITECOMESCANSITE";
            this.SENDSITECOMESCANSITE.Name = "SENDSITECOMESCANSITE";
            this.SENDSITECOMESCANSITE.Width = 100;
            // 
            // SENDSITECOMESCANDATE
            // 
            this.SENDSITECOMESCANDATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SENDSITECOMESCANDATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SENDSITECOMESCANDATE.Caption = "扫描时间";
            this.SENDSITECOMESCANDATE.FieldName = "SENDSITECOMESCANDATE";
            this.SENDSITECOMESCANDATE.Name = "SENDSITECOMESCANDATE";
            this.SENDSITECOMESCANDATE.Width = 100;
            // 
            // SENDSITECOMESCANPRE
            // 
            this.SENDSITECOMESCANPRE.AppearanceHeader.Options.UseTextOptions = true;
            this.SENDSITECOMESCANPRE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SENDSITECOMESCANPRE.Caption = "上一网点";
            this.SENDSITECOMESCANPRE.FieldName = "SENDSITECOMESCANPRE";
            this.SENDSITECOMESCANPRE.Name = "SENDSITECOMESCANPRE";
            this.SENDSITECOMESCANPRE.Width = 100;
            // 
            // R_BILLCODE
            // 
            this.R_BILLCODE.AppearanceHeader.Options.UseTextOptions = true;
            this.R_BILLCODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.R_BILLCODE.Caption = "回单编号";
            this.R_BILLCODE.FieldName = "R_BILLCODE";
            this.R_BILLCODE.Name = "R_BILLCODE";
            this.R_BILLCODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "R_BILLCODE", "总行数:{0}")});
            // 
            // Source_ReturnQuerySend
            // 
            this.Source_ReturnQuerySend.CurAddCellValueChanged = false;
            this.Source_ReturnQuerySend.CurAddLeave = false;
            this.Source_ReturnQuerySend.CurGridControl = this.gc_ReturnQuerySend;
            this.Source_ReturnQuerySend.CurGridView = this.gridView1;
            this.Source_ReturnQuerySend.CurLockRow = false;
            this.Source_ReturnQuerySend.CurPanelControl = null;
            this.Source_ReturnQuerySend.FrmFullName = null;
            // 
            // FrmReturnQueryCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 429);
            this.Controls.Add(this.gc_ReturnQuerySend);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmReturnQueryCenter";
            this.Text = "FrmReturnQueryCenter";
            this.Load += new System.EventHandler(this.FrmReturnQueryCenter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DISPATCH_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_SIGNS_MARKING.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rg_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ReturnQuerySend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Source_ReturnQuerySend)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_SIGNS_MARKING;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private TALTARIA.CurButtonEdit cur_SEND_SITE;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.RadioGroup rg_type;
        private DevExpress.XtraEditors.MemoEdit memo_BL_CODE;
        private DevExpress.XtraEditors.CheckButton btn_clear;
        private DevExpress.XtraGrid.GridControl gc_ReturnQuerySend;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CLASS;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_TO_SITE_POUNDAGE;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_CHECK_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE_ACCEPT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE_ENROL_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_FLAG;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_REASON;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_ENROL_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_ENROL_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn COMEBACK_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn COMEBACK_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn AFFIRM_RETURN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn AFFIRM_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE_ACCEPT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE_ENROL_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_TO_SITE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_TO_SITE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPSITESENDSCANSITE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPSITESENDSCANDATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPSITESENDSCANNEXT;
        private DevExpress.XtraGrid.Columns.GridColumn DISPCENTERSENDSITE1;
        private DevExpress.XtraGrid.Columns.GridColumn DISPCENTERSENDDATE1;
        private DevExpress.XtraGrid.Columns.GridColumn DISPCENTERSENDPRE1;
        private DevExpress.XtraGrid.Columns.GridColumn DISPCENTERCOMESITE1;
        private DevExpress.XtraGrid.Columns.GridColumn DISPCENTERCOMEDATE1;
        private DevExpress.XtraGrid.Columns.GridColumn DISPCENTERCOMEPRE1;
        private DevExpress.XtraGrid.Columns.GridColumn SENDSITECOMESCANSITE;
        private DevExpress.XtraGrid.Columns.GridColumn SENDSITECOMESCANDATE;
        private DevExpress.XtraGrid.Columns.GridColumn SENDSITECOMESCANPRE;
        private DevExpress.XtraGrid.Columns.GridColumn R_BILLCODE;
        private TALTARIA.CurButtonEdit cur_DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private TALTARIA.CurDataSource Source_ReturnQuerySend;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
