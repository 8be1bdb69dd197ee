namespace TALTARIA
{
    partial class FrmQuantityByCycleStatistics
    {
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

        private void InitializeComponent()
        {
            this.cmb_date = new DevExpress.XtraEditors.ComboBoxEdit();
            this.date_start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cub_SendRANGENAME = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cub_SEND_SITE = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_StatisticsCycle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_DISPATCH_MODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_SOON_PIECE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_GoodsType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cub_DISPATCH_RANGE_NAME = new CurButtonEdit();
            this.cub_DISPATCH_SITE = new CurButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_StatisticsType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ck_date2 = new DevExpress.XtraEditors.CheckEdit();
            this.ck_date1 = new DevExpress.XtraEditors.CheckEdit();
            this.date_end2 = new DevExpress.XtraEditors.TimeEdit();
            this.date_start2 = new DevExpress.XtraEditors.TimeEdit();
            this.btn_SendMail = new DevExpress.XtraEditors.SimpleButton();
            this.lbe_title = new DevExpress.XtraEditors.LabelControl();
            this.gc_Summary1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Summary1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WEEK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RANGE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource_Summary = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_SendRANGENAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_StatisticsCycle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DISPATCH_MODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SOON_PIECE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_GoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_DISPATCH_RANGE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_DISPATCH_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_StatisticsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_date2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_date1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Summary)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_date
            // 
            this.cmb_date.EditValue = "按寄件日期";
            this.cmb_date.Location = new System.Drawing.Point(14, 24);
            this.cmb_date.Name = "cmb_date";
            this.cmb_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_date.Properties.Items.AddRange(new object[] {
            "按寄件日期",
            "按录单日期"});
            this.cmb_date.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_date.Size = new System.Drawing.Size(86, 20);
            this.cmb_date.TabIndex = 0;
            // 
            // date_start
            // 
            this.date_start.EditValue = null;
            this.date_start.Location = new System.Drawing.Point(107, 24);
            this.date_start.Name = "date_start";
            this.date_start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.date_start.Properties.Appearance.Options.UseFont = true;
            this.date_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.date_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_start.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.date_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_start.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_start.Size = new System.Drawing.Size(90, 22);
            this.date_start.TabIndex = 1;
            this.date_start.Tag = "beginDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(277, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "至";
            // 
            // date_end
            // 
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(295, 24);
            this.date_end.Name = "date_end";
            this.date_end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.date_end.Properties.Appearance.Options.UseFont = true;
            this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_end.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.date_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.date_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_end.Size = new System.Drawing.Size(90, 22);
            this.date_end.TabIndex = 1;
            this.date_end.Tag = "endDate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(475, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "寄件区域";
            // 
            // cub_SendRANGENAME
            // 
            this.cub_SendRANGENAME.Config = null;
            this.cub_SendRANGENAME.ConnectTxt = null;
            this.cub_SendRANGENAME.Location = new System.Drawing.Point(530, 24);
            this.cub_SendRANGENAME.Name = "cub_SendRANGENAME";
            this.cub_SendRANGENAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_SendRANGENAME.Result = null;
            this.cub_SendRANGENAME.Searchcolumn = null;
            this.cub_SendRANGENAME.Showtextcolumn = null;
            this.cub_SendRANGENAME.Size = new System.Drawing.Size(100, 20);
            this.cub_SendRANGENAME.SourceData = null;
            this.cub_SendRANGENAME.TabIndex = 3;
            this.cub_SendRANGENAME.Tag = "SEND_AREA";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(636, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "寄件网点";
            // 
            // cub_SEND_SITE
            // 
            this.cub_SEND_SITE.Config = null;
            this.cub_SEND_SITE.ConnectTxt = null;
            this.cub_SEND_SITE.Location = new System.Drawing.Point(691, 24);
            this.cub_SEND_SITE.Name = "cub_SEND_SITE";
            this.cub_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_SEND_SITE.Result = null;
            this.cub_SEND_SITE.Searchcolumn = null;
            this.cub_SEND_SITE.Showtextcolumn = null;
            this.cub_SEND_SITE.Size = new System.Drawing.Size(100, 20);
            this.cub_SEND_SITE.SourceData = null;
            this.cub_SEND_SITE.TabIndex = 3;
            this.cub_SEND_SITE.Tag = "SEND_SITE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(797, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "统计周期";
            // 
            // cmb_StatisticsCycle
            // 
            this.cmb_StatisticsCycle.EditValue = "按日期";
            this.cmb_StatisticsCycle.Location = new System.Drawing.Point(851, 24);
            this.cmb_StatisticsCycle.Name = "cmb_StatisticsCycle";
            this.cmb_StatisticsCycle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_StatisticsCycle.Properties.Items.AddRange(new object[] {
            "按日期",
            "按星期",
            "按月份",
            "按季度"});
            this.cmb_StatisticsCycle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_StatisticsCycle.Size = new System.Drawing.Size(74, 20);
            this.cmb_StatisticsCycle.TabIndex = 5;
            this.cmb_StatisticsCycle.SelectedIndexChanged += new System.EventHandler(this.cmb_StatisticsCycle_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(53, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "快件类型";
            // 
            // cmb_DISPATCH_MODE
            // 
            this.cmb_DISPATCH_MODE.EditValue = "";
            this.cmb_DISPATCH_MODE.Location = new System.Drawing.Point(255, 52);
            this.cmb_DISPATCH_MODE.Name = "cmb_DISPATCH_MODE";
            this.cmb_DISPATCH_MODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DISPATCH_MODE.Properties.Items.AddRange(new object[] {
            "派送",
            "自提"});
            this.cmb_DISPATCH_MODE.Size = new System.Drawing.Size(66, 20);
            this.cmb_DISPATCH_MODE.TabIndex = 5;
            this.cmb_DISPATCH_MODE.Tag = "DISPATCH_MODE";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(201, 55);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "服务方式";
            // 
            // cmb_SOON_PIECE_TYPE
            // 
            this.cmb_SOON_PIECE_TYPE.EditValue = "";
            this.cmb_SOON_PIECE_TYPE.Location = new System.Drawing.Point(107, 52);
            this.cmb_SOON_PIECE_TYPE.Name = "cmb_SOON_PIECE_TYPE";
            this.cmb_SOON_PIECE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SOON_PIECE_TYPE.Properties.Items.AddRange(new object[] {
            "汽运"});
            this.cmb_SOON_PIECE_TYPE.Size = new System.Drawing.Size(72, 20);
            this.cmb_SOON_PIECE_TYPE.TabIndex = 5;
            this.cmb_SOON_PIECE_TYPE.Tag = "SOON_PIECE_TYPE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(340, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "物品类型";
            // 
            // cmb_GoodsType
            // 
            this.cmb_GoodsType.EditValue = "";
            this.cmb_GoodsType.Location = new System.Drawing.Point(394, 52);
            this.cmb_GoodsType.Name = "cmb_GoodsType";
            this.cmb_GoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_GoodsType.Properties.Items.AddRange(new object[] {
            "文件",
            "货样"});
            this.cmb_GoodsType.Size = new System.Drawing.Size(64, 20);
            this.cmb_GoodsType.TabIndex = 5;
            this.cmb_GoodsType.Tag = "GOODS_TYPE";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(475, 53);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "派件区域";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(636, 53);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "派件网点";
            // 
            // cub_DISPATCH_RANGE_NAME
            // 
            this.cub_DISPATCH_RANGE_NAME.Config = null;
            this.cub_DISPATCH_RANGE_NAME.ConnectTxt = null;
            this.cub_DISPATCH_RANGE_NAME.Location = new System.Drawing.Point(530, 50);
            this.cub_DISPATCH_RANGE_NAME.Name = "cub_DISPATCH_RANGE_NAME";
            this.cub_DISPATCH_RANGE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_DISPATCH_RANGE_NAME.Result = null;
            this.cub_DISPATCH_RANGE_NAME.Searchcolumn = null;
            this.cub_DISPATCH_RANGE_NAME.Showtextcolumn = null;
            this.cub_DISPATCH_RANGE_NAME.Size = new System.Drawing.Size(100, 20);
            this.cub_DISPATCH_RANGE_NAME.SourceData = null;
            this.cub_DISPATCH_RANGE_NAME.TabIndex = 3;
            this.cub_DISPATCH_RANGE_NAME.Tag = "DISPATCH_AREA";
            // 
            // cub_DISPATCH_SITE
            // 
            this.cub_DISPATCH_SITE.Config = null;
            this.cub_DISPATCH_SITE.ConnectTxt = null;
            this.cub_DISPATCH_SITE.Location = new System.Drawing.Point(691, 50);
            this.cub_DISPATCH_SITE.Name = "cub_DISPATCH_SITE";
            this.cub_DISPATCH_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_DISPATCH_SITE.Result = null;
            this.cub_DISPATCH_SITE.Searchcolumn = null;
            this.cub_DISPATCH_SITE.Showtextcolumn = null;
            this.cub_DISPATCH_SITE.Size = new System.Drawing.Size(100, 20);
            this.cub_DISPATCH_SITE.SourceData = null;
            this.cub_DISPATCH_SITE.TabIndex = 3;
            this.cub_DISPATCH_SITE.Tag = "DISPATCH_SITE";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(797, 53);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "统计类型";
            // 
            // cmb_StatisticsType
            // 
            this.cmb_StatisticsType.EditValue = "统计寄件";
            this.cmb_StatisticsType.Location = new System.Drawing.Point(851, 50);
            this.cmb_StatisticsType.Name = "cmb_StatisticsType";
            this.cmb_StatisticsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_StatisticsType.Properties.Items.AddRange(new object[] {
            "统计寄件",
            "统计派件"});
            this.cmb_StatisticsType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_StatisticsType.Size = new System.Drawing.Size(74, 20);
            this.cmb_StatisticsType.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ck_date2);
            this.panelControl1.Controls.Add(this.ck_date1);
            this.panelControl1.Controls.Add(this.date_end2);
            this.panelControl1.Controls.Add(this.date_start2);
            this.panelControl1.Controls.Add(this.btn_SendMail);
            this.panelControl1.Controls.Add(this.cmb_date);
            this.panelControl1.Controls.Add(this.cmb_GoodsType);
            this.panelControl1.Controls.Add(this.date_start);
            this.panelControl1.Controls.Add(this.cmb_SOON_PIECE_TYPE);
            this.panelControl1.Controls.Add(this.date_end);
            this.panelControl1.Controls.Add(this.cmb_DISPATCH_MODE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cmb_StatisticsType);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cmb_StatisticsCycle);
            this.panelControl1.Controls.Add(this.lbe_title);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cub_DISPATCH_SITE);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cub_SEND_SITE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cub_DISPATCH_RANGE_NAME);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cub_SendRANGENAME);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 78);
            this.panelControl1.TabIndex = 6;
            // 
            // ck_date2
            // 
            this.ck_date2.EditValue = true;
            this.ck_date2.Location = new System.Drawing.Point(425, 26);
            this.ck_date2.Name = "ck_date2";
            this.ck_date2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ck_date2.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.ck_date2.Properties.Appearance.Options.UseBackColor = true;
            this.ck_date2.Properties.Appearance.Options.UseForeColor = true;
            this.ck_date2.Properties.AutoWidth = true;
            this.ck_date2.Properties.Caption = "";
            this.ck_date2.Size = new System.Drawing.Size(19, 19);
            this.ck_date2.TabIndex = 75;
            this.ck_date2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // ck_date1
            // 
            this.ck_date1.EditValue = true;
            this.ck_date1.Location = new System.Drawing.Point(237, 26);
            this.ck_date1.Name = "ck_date1";
            this.ck_date1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ck_date1.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.ck_date1.Properties.Appearance.Options.UseBackColor = true;
            this.ck_date1.Properties.Appearance.Options.UseForeColor = true;
            this.ck_date1.Properties.AutoWidth = true;
            this.ck_date1.Properties.Caption = "";
            this.ck_date1.Size = new System.Drawing.Size(19, 19);
            this.ck_date1.TabIndex = 75;
            this.ck_date1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // date_end2
            // 
            this.date_end2.EditValue = null;
            this.date_end2.Location = new System.Drawing.Point(387, 24);
            this.date_end2.Name = "date_end2";
            this.date_end2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.date_end2.Properties.Appearance.Options.UseFont = true;
            this.date_end2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end2.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_end2.Properties.DisplayFormat.FormatString = "t";
            this.date_end2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end2.Properties.EditFormat.FormatString = "t";
            this.date_end2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.date_end2.Properties.Mask.EditMask = "t";
            this.date_end2.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_end2.Size = new System.Drawing.Size(71, 22);
            this.date_end2.TabIndex = 74;
            // 
            // date_start2
            // 
            this.date_start2.EditValue = null;
            this.date_start2.Location = new System.Drawing.Point(199, 24);
            this.date_start2.Name = "date_start2";
            this.date_start2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.date_start2.Properties.Appearance.Options.UseFont = true;
            this.date_start2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_start2.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_start2.Properties.DisplayFormat.FormatString = "t";
            this.date_start2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_start2.Properties.EditFormat.FormatString = "t";
            this.date_start2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_start2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.date_start2.Properties.Mask.EditMask = "t";
            this.date_start2.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_start2.Size = new System.Drawing.Size(71, 22);
            this.date_start2.TabIndex = 74;
            // 
            // btn_SendMail
            // 
            this.btn_SendMail.Location = new System.Drawing.Point(931, 29);
            this.btn_SendMail.Name = "btn_SendMail";
            this.btn_SendMail.Size = new System.Drawing.Size(68, 23);
            this.btn_SendMail.TabIndex = 73;
            this.btn_SendMail.Text = "发送邮件";
            this.btn_SendMail.Click += new System.EventHandler(this.btn_SendMail_Click);
            // 
            // lbe_title
            // 
            this.lbe_title.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbe_title.Location = new System.Drawing.Point(14, 5);
            this.lbe_title.Name = "lbe_title";
            this.lbe_title.Size = new System.Drawing.Size(194, 14);
            this.lbe_title.TabIndex = 2;
            this.lbe_title.Text = "提示：按日期统计只能查31天的数据";
            // 
            // gc_Summary1
            // 
            this.gc_Summary1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Summary1.Location = new System.Drawing.Point(0, 78);
            this.gc_Summary1.MainView = this.gv_Summary1;
            this.gc_Summary1.Name = "gc_Summary1";
            this.gc_Summary1.Size = new System.Drawing.Size(1004, 430);
            this.gc_Summary1.TabIndex = 7;
            this.gc_Summary1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Summary1});
            // 
            // gv_Summary1
            // 
            this.gv_Summary1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary1.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gv_Summary1.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary1.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.gv_Summary1.AppearancePrint.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary1.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary1.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WEEK,
            this.SITE_NAME,
            this.RANGE_NAME,
            this.BILL_NUMBER,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.TOPAYMENT_NUMBER,
            this.TOPAYMENT_MONEY,
            this.GOODS_PAYMENT_NUMBER,
            this.GOODS_PAYMENT_MONEY});
            this.gv_Summary1.GridControl = this.gc_Summary1;
            this.gv_Summary1.Name = "gv_Summary1";
            this.gv_Summary1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gv_Summary1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Summary1.OptionsSelection.MultiSelect = true;
            this.gv_Summary1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Summary1.OptionsView.ColumnAutoWidth = false;
            this.gv_Summary1.OptionsView.ShowFooter = true;
            this.gv_Summary1.OptionsView.ShowGroupPanel = false;
            // 
            // WEEK
            // 
            this.WEEK.Caption = "周期";
            this.WEEK.FieldName = "WEEK";
            this.WEEK.Name = "WEEK";
            this.WEEK.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WEEK", "总数:{0}")});
            this.WEEK.Visible = true;
            this.WEEK.VisibleIndex = 0;
            this.WEEK.Width = 120;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 100;
            // 
            // RANGE_NAME
            // 
            this.RANGE_NAME.Caption = "区域";
            this.RANGE_NAME.FieldName = "RANGE_NAME";
            this.RANGE_NAME.Name = "RANGE_NAME";
            this.RANGE_NAME.Visible = true;
            this.RANGE_NAME.VisibleIndex = 2;
            this.RANGE_NAME.Width = 100;
            // 
            // BILL_NUMBER
            // 
            this.BILL_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BILL_NUMBER.Caption = "票数";
            this.BILL_NUMBER.FieldName = "BILL_NUMBER";
            this.BILL_NUMBER.Name = "BILL_NUMBER";
            this.BILL_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BILL_NUMBER", "{0}")});
            this.BILL_NUMBER.Visible = true;
            this.BILL_NUMBER.VisibleIndex = 3;
            this.BILL_NUMBER.Width = 100;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "{0}")});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 4;
            this.PIECE_NUMBER.Width = 100;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 5;
            this.SETTLEMENT_WEIGHT.Width = 100;
            // 
            // TOPAYMENT_NUMBER
            // 
            this.TOPAYMENT_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.TOPAYMENT_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TOPAYMENT_NUMBER.Caption = "到付票数";
            this.TOPAYMENT_NUMBER.FieldName = "TOPAYMENT_NUMBER";
            this.TOPAYMENT_NUMBER.Name = "TOPAYMENT_NUMBER";
            this.TOPAYMENT_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT_NUMBER", "{0}")});
            this.TOPAYMENT_NUMBER.Visible = true;
            this.TOPAYMENT_NUMBER.VisibleIndex = 6;
            this.TOPAYMENT_NUMBER.Width = 100;
            // 
            // TOPAYMENT_MONEY
            // 
            this.TOPAYMENT_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.TOPAYMENT_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TOPAYMENT_MONEY.Caption = "到付款";
            this.TOPAYMENT_MONEY.FieldName = "TOPAYMENT_MONEY";
            this.TOPAYMENT_MONEY.Name = "TOPAYMENT_MONEY";
            this.TOPAYMENT_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT_MONEY", "{0}")});
            this.TOPAYMENT_MONEY.Visible = true;
            this.TOPAYMENT_MONEY.VisibleIndex = 7;
            this.TOPAYMENT_MONEY.Width = 100;
            // 
            // GOODS_PAYMENT_NUMBER
            // 
            this.GOODS_PAYMENT_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT_NUMBER.Caption = "代收款票数";
            this.GOODS_PAYMENT_NUMBER.FieldName = "GOODS_PAYMENT_NUMBER";
            this.GOODS_PAYMENT_NUMBER.Name = "GOODS_PAYMENT_NUMBER";
            this.GOODS_PAYMENT_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT_NUMBER", "{0}")});
            this.GOODS_PAYMENT_NUMBER.Visible = true;
            this.GOODS_PAYMENT_NUMBER.VisibleIndex = 8;
            this.GOODS_PAYMENT_NUMBER.Width = 100;
            // 
            // GOODS_PAYMENT_MONEY
            // 
            this.GOODS_PAYMENT_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT_MONEY.Caption = "代收款";
            this.GOODS_PAYMENT_MONEY.FieldName = "GOODS_PAYMENT_MONEY";
            this.GOODS_PAYMENT_MONEY.Name = "GOODS_PAYMENT_MONEY";
            this.GOODS_PAYMENT_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT_MONEY", "{0}")});
            this.GOODS_PAYMENT_MONEY.Visible = true;
            this.GOODS_PAYMENT_MONEY.VisibleIndex = 9;
            this.GOODS_PAYMENT_MONEY.Width = 100;
            // 
            // curDataSource_Summary
            // 
            this.curDataSource_Summary.CurAddCellValueChanged = true;
            this.curDataSource_Summary.CurAddLeave = true;
            this.curDataSource_Summary.CurGridControl = this.gc_Summary1;
            this.curDataSource_Summary.CurGridView = this.gv_Summary1;
            this.curDataSource_Summary.CurLockRow = true;
            this.curDataSource_Summary.CurPanelControl = null;
            this.curDataSource_Summary.FrmFullName = null;
            // 
            // FrmQuantityByCycleStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 508);
            this.Controls.Add(this.gc_Summary1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmQuantityByCycleStatistics";
            this.Text = "货量按周期统计表";
            this.Load += new System.EventHandler(this.FrmQuantityByCycleStatistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_SendRANGENAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_StatisticsCycle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DISPATCH_MODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SOON_PIECE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_GoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_DISPATCH_RANGE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_DISPATCH_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_StatisticsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_date2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_date1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Summary)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ComboBoxEdit cmb_date;
        private DevExpress.XtraEditors.DateEdit date_start;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cub_SendRANGENAME;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cub_SEND_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_StatisticsCycle;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_DISPATCH_MODE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SOON_PIECE_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_GoodsType;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cub_DISPATCH_RANGE_NAME;
        private CurButtonEdit cub_DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_StatisticsType;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_Summary1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Summary1;
        private DevExpress.XtraGrid.Columns.GridColumn WEEK;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn RANGE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT_MONEY;
        private CurDataSource curDataSource_Summary;
        private DevExpress.XtraEditors.LabelControl lbe_title;
        private DevExpress.XtraEditors.SimpleButton btn_SendMail;
        private DevExpress.XtraEditors.CheckEdit ck_date1;
        private DevExpress.XtraEditors.TimeEdit date_start2;
        private DevExpress.XtraEditors.CheckEdit ck_date2;
        private DevExpress.XtraEditors.TimeEdit date_end2;
    }
}
