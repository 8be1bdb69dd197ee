using DevExpress.XtraEditors;
using System;

namespace TALTARIA
{
	partial class FrmSendNoScan:BaseFrm
	{
		/// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.CheckEdit ck_isPattern;
		private CurDataSource DS_SendNoCome;
		private CurDataSource DS_SendCome;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.GroupControl gc1;
		private DevExpress.XtraGrid.GridControl gc_SendNoCome;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_SendNoCome;
		private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
		private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
		private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
		private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE;
		private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
		private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_OR_SEND_MAN;
		private DevExpress.XtraGrid.Columns.GridColumn OWNER_BAG_NO;
		private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
		private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
		private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
		private DevExpress.XtraEditors.GroupControl gc2;
		private DevExpress.XtraGrid.GridControl gc_SendCome;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_SendCome;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private CurButtonEdit cur_PRE_OR_NEXT_STATION1;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.ComboBoxEdit cb_SCAN_TYPE1;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private CurButtonEdit cur_SCAN_SITE1;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.DateEdit date_End1;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.DateEdit date_Begin1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private CurButtonEdit cur_PRE_OR_NEXT_STATION;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ComboBoxEdit cb_SCAN_TYPE;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.DateEdit date_End;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.SimpleButton btn_CentercomeSitesend;
		private DevExpress.XtraEditors.SimpleButton btn_SitesendCentercome;
		#region 组件设计器生成的代码

		/// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btn_CentercomeSitesend = new DevExpress.XtraEditors.SimpleButton();
			this.btn_SitesendCentercome = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.cur_PRE_OR_NEXT_STATION1 = new CurButtonEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.cb_SCAN_TYPE1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.cur_SCAN_SITE1 = new CurButtonEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.date_End1 = new DevExpress.XtraEditors.DateEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.date_Begin1 = new DevExpress.XtraEditors.DateEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.cur_PRE_OR_NEXT_STATION = new CurButtonEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cb_SCAN_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.date_End = new DevExpress.XtraEditors.DateEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.date_Begin = new DevExpress.XtraEditors.DateEdit();
			this.ck_isPattern = new DevExpress.XtraEditors.CheckEdit();
			this.DS_SendNoCome = new CurDataSource();
			this.gc_SendNoCome = new DevExpress.XtraGrid.GridControl();
			this.gv_SendNoCome = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.OWNER_BAG_NO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.gc_SendCome = new DevExpress.XtraGrid.GridControl();
			this.gv_SendCome = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.DS_SendCome = new CurDataSource();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.gc1 = new DevExpress.XtraEditors.GroupControl();
			this.gc2 = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_SCAN_TYPE1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cur_SCAN_SITE1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_End1.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_End1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Begin1.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Begin1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_SCAN_TYPE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ck_isPattern.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_SendNoCome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_SendNoCome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_SendNoCome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_SendCome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_SendCome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_SendCome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gc1)).BeginInit();
			this.gc1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gc2)).BeginInit();
			this.gc2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.btn_CentercomeSitesend);
			this.panelControl1.Controls.Add(this.btn_SitesendCentercome);
			this.panelControl1.Controls.Add(this.groupControl2);
			this.panelControl1.Controls.Add(this.groupControl1);
			this.panelControl1.Controls.Add(this.ck_isPattern);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1053, 118);
			this.panelControl1.TabIndex = 1;
			// 
			// btn_CentercomeSitesend
			// 
			this.btn_CentercomeSitesend.Location = new System.Drawing.Point(793, 74);
			this.btn_CentercomeSitesend.Name = "btn_CentercomeSitesend";
			this.btn_CentercomeSitesend.Size = new System.Drawing.Size(156, 31);
			this.btn_CentercomeSitesend.TabIndex = 25;
			this.btn_CentercomeSitesend.Text = "有中心发件无网点到件 导出";
			this.btn_CentercomeSitesend.Click += new System.EventHandler(this.btn_CentercomeSitesend_Click);
			// 
			// btn_SitesendCentercome
			// 
			this.btn_SitesendCentercome.Location = new System.Drawing.Point(793, 37);
			this.btn_SitesendCentercome.Name = "btn_SitesendCentercome";
			this.btn_SitesendCentercome.Size = new System.Drawing.Size(156, 31);
			this.btn_SitesendCentercome.TabIndex = 24;
			this.btn_SitesendCentercome.Text = "有网点到件无中心发件 导出";
			this.btn_SitesendCentercome.Click += new System.EventHandler(this.btn_SitesendCentercome_Click);
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.cur_PRE_OR_NEXT_STATION1);
			this.groupControl2.Controls.Add(this.labelControl10);
			this.groupControl2.Controls.Add(this.cb_SCAN_TYPE1);
			this.groupControl2.Controls.Add(this.labelControl11);
			this.groupControl2.Controls.Add(this.cur_SCAN_SITE1);
			this.groupControl2.Controls.Add(this.labelControl12);
			this.groupControl2.Controls.Add(this.labelControl13);
			this.groupControl2.Controls.Add(this.date_End1);
			this.groupControl2.Controls.Add(this.labelControl14);
			this.groupControl2.Controls.Add(this.date_Begin1);
			this.groupControl2.Location = new System.Drawing.Point(5, 5);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(387, 109);
			this.groupControl2.TabIndex = 23;
			this.groupControl2.Text = "网点到件--对比条件";
			// 
			// cur_PRE_OR_NEXT_STATION1
			// 
			this.cur_PRE_OR_NEXT_STATION1.Config = null;
			this.cur_PRE_OR_NEXT_STATION1.ConnectTxt = null;
			this.cur_PRE_OR_NEXT_STATION1.Location = new System.Drawing.Point(253, 57);
			this.cur_PRE_OR_NEXT_STATION1.Name = "cur_PRE_OR_NEXT_STATION1";
			this.cur_PRE_OR_NEXT_STATION1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cur_PRE_OR_NEXT_STATION1.Result = null;
			this.cur_PRE_OR_NEXT_STATION1.Searchcolumn = null;
			this.cur_PRE_OR_NEXT_STATION1.Showtextcolumn = null;
			this.cur_PRE_OR_NEXT_STATION1.Size = new System.Drawing.Size(120, 20);
			this.cur_PRE_OR_NEXT_STATION1.SourceData = null;
			this.cur_PRE_OR_NEXT_STATION1.TabIndex = 17;
			this.cur_PRE_OR_NEXT_STATION1.Tag = "";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(199, 60);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(48, 14);
			this.labelControl10.TabIndex = 16;
			this.labelControl10.Text = "上一网点";
			// 
			// cb_SCAN_TYPE1
			// 
			this.cb_SCAN_TYPE1.EditValue = "到件";
			this.cb_SCAN_TYPE1.Enabled = false;
			this.cb_SCAN_TYPE1.Location = new System.Drawing.Point(71, 57);
			this.cb_SCAN_TYPE1.Name = "cb_SCAN_TYPE1";
			this.cb_SCAN_TYPE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cb_SCAN_TYPE1.Properties.Items.AddRange(new object[] {
            "收件",
            "发件",
            "到件",
            "派件",
            "装袋",
            "拆袋"});
			this.cb_SCAN_TYPE1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cb_SCAN_TYPE1.Size = new System.Drawing.Size(120, 20);
			this.cb_SCAN_TYPE1.TabIndex = 15;
			this.cb_SCAN_TYPE1.Tag = "SCAN_TYPE";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(17, 59);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(48, 14);
			this.labelControl11.TabIndex = 14;
			this.labelControl11.Text = "扫描类型";
			// 
			// cur_SCAN_SITE1
			// 
			this.cur_SCAN_SITE1.Config = null;
			this.cur_SCAN_SITE1.ConnectTxt = null;
			this.cur_SCAN_SITE1.Location = new System.Drawing.Point(72, 83);
			this.cur_SCAN_SITE1.Name = "cur_SCAN_SITE1";
			this.cur_SCAN_SITE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cur_SCAN_SITE1.Result = null;
			this.cur_SCAN_SITE1.Searchcolumn = null;
			this.cur_SCAN_SITE1.Showtextcolumn = null;
			this.cur_SCAN_SITE1.Size = new System.Drawing.Size(120, 20);
			this.cur_SCAN_SITE1.SourceData = null;
			this.cur_SCAN_SITE1.TabIndex = 10;
			this.cur_SCAN_SITE1.Tag = "SCAN_SITE";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(17, 86);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(48, 14);
			this.labelControl12.TabIndex = 9;
			this.labelControl12.Text = "扫描网点";
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(17, 34);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(48, 14);
			this.labelControl13.TabIndex = 8;
			this.labelControl13.Text = "扫描时间";
			// 
			// date_End1
			// 
			this.date_End1.EditValue = null;
			this.date_End1.Location = new System.Drawing.Point(234, 31);
			this.date_End1.Name = "date_End1";
			this.date_End1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.date_End1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.date_End1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.date_End1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.date_End1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.date_End1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.date_End1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.date_End1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.date_End1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.date_End1.Size = new System.Drawing.Size(139, 20);
			this.date_End1.TabIndex = 7;
			this.date_End1.Tag = "endDate1";
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(217, 34);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(12, 14);
			this.labelControl14.TabIndex = 6;
			this.labelControl14.Text = "至";
			// 
			// date_Begin1
			// 
			this.date_Begin1.EditValue = null;
			this.date_Begin1.Location = new System.Drawing.Point(71, 31);
			this.date_Begin1.Name = "date_Begin1";
			this.date_Begin1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.date_Begin1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.date_Begin1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.date_Begin1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.date_Begin1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.date_Begin1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.date_Begin1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.date_Begin1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.date_Begin1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.date_Begin1.Size = new System.Drawing.Size(140, 20);
			this.date_Begin1.TabIndex = 5;
			this.date_Begin1.Tag = "beginDate1";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.cur_PRE_OR_NEXT_STATION);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.cb_SCAN_TYPE);
			this.groupControl1.Controls.Add(this.labelControl6);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.date_End);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.date_Begin);
			this.groupControl1.Location = new System.Drawing.Point(399, 5);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(387, 109);
			this.groupControl1.TabIndex = 22;
			this.groupControl1.Text = "中心发件--对比条件";
			// 
			// cur_PRE_OR_NEXT_STATION
			// 
			this.cur_PRE_OR_NEXT_STATION.Config = null;
			this.cur_PRE_OR_NEXT_STATION.ConnectTxt = null;
			this.cur_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(248, 57);
			this.cur_PRE_OR_NEXT_STATION.Name = "cur_PRE_OR_NEXT_STATION";
			this.cur_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cur_PRE_OR_NEXT_STATION.Result = null;
			this.cur_PRE_OR_NEXT_STATION.Searchcolumn = null;
			this.cur_PRE_OR_NEXT_STATION.Showtextcolumn = null;
			this.cur_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(121, 20);
			this.cur_PRE_OR_NEXT_STATION.SourceData = null;
			this.cur_PRE_OR_NEXT_STATION.TabIndex = 17;
			this.cur_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
			this.cur_PRE_OR_NEXT_STATION.Leave += new System.EventHandler(this.cur_PRE_OR_NEXT_STATION_Leave);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(194, 60);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(48, 14);
			this.labelControl4.TabIndex = 16;
			this.labelControl4.Text = "下一网点";
			// 
			// cb_SCAN_TYPE
			// 
			this.cb_SCAN_TYPE.EditValue = "发件";
			this.cb_SCAN_TYPE.Enabled = false;
			this.cb_SCAN_TYPE.Location = new System.Drawing.Point(66, 57);
			this.cb_SCAN_TYPE.Name = "cb_SCAN_TYPE";
			this.cb_SCAN_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cb_SCAN_TYPE.Properties.Items.AddRange(new object[] {
            "收件",
            "发件",
            "到件",
            "派件",
            "装袋",
            "拆袋"});
			this.cb_SCAN_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cb_SCAN_TYPE.Size = new System.Drawing.Size(120, 20);
			this.cb_SCAN_TYPE.TabIndex = 15;
			this.cb_SCAN_TYPE.Tag = "SCAN_TYPE";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(12, 59);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(48, 14);
			this.labelControl6.TabIndex = 14;
			this.labelControl6.Text = "扫描类型";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 34);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(48, 14);
			this.labelControl1.TabIndex = 8;
			this.labelControl1.Text = "扫描时间";
			// 
			// date_End
			// 
			this.date_End.EditValue = null;
			this.date_End.Location = new System.Drawing.Point(229, 31);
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
			this.date_End.TabIndex = 7;
			this.date_End.Tag = "endDate";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(212, 34);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(12, 14);
			this.labelControl2.TabIndex = 6;
			this.labelControl2.Text = "至";
			// 
			// date_Begin
			// 
			this.date_Begin.EditValue = null;
			this.date_Begin.Location = new System.Drawing.Point(66, 31);
			this.date_Begin.Name = "date_Begin";
			this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.date_Begin.Size = new System.Drawing.Size(140, 20);
			this.date_Begin.TabIndex = 5;
			this.date_Begin.Tag = "beginDate";
			// 
			// ck_isPattern
			// 
			this.ck_isPattern.Location = new System.Drawing.Point(791, 12);
			this.ck_isPattern.Name = "ck_isPattern";
			this.ck_isPattern.Properties.Caption = "查询结果过滤子单";
			this.ck_isPattern.Size = new System.Drawing.Size(122, 19);
			this.ck_isPattern.TabIndex = 18;
			this.ck_isPattern.Tag = "qryType";
			// 
			// DS_SendNoCome
			// 
			this.DS_SendNoCome.CurAddCellValueChanged = true;
			this.DS_SendNoCome.CurAddLeave = true;
			this.DS_SendNoCome.CurGridControl = this.gc_SendNoCome;
			this.DS_SendNoCome.CurGridView = this.gv_SendNoCome;
			this.DS_SendNoCome.CurLockRow = true;
			this.DS_SendNoCome.CurPanelControl = null;
			this.DS_SendNoCome.FrmFullName = null;
			// 
			// gc_SendNoCome
			// 
			this.gc_SendNoCome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gc_SendNoCome.Location = new System.Drawing.Point(2, 22);
			this.gc_SendNoCome.MainView = this.gv_SendNoCome;
			this.gc_SendNoCome.Name = "gc_SendNoCome";
			this.gc_SendNoCome.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1});
			this.gc_SendNoCome.Size = new System.Drawing.Size(1049, 145);
			this.gc_SendNoCome.TabIndex = 2;
			this.gc_SendNoCome.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SendNoCome});
			// 
			// gv_SendNoCome
			// 
			this.gv_SendNoCome.Appearance.FooterPanel.Options.UseTextOptions = true;
			this.gv_SendNoCome.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_SendNoCome.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv_SendNoCome.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_SendNoCome.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_DATE,
            this.SCAN_TYPE,
            this.FAST_TYPE,
            this.PRE_OR_NEXT_STATION,
            this.DISPATCH_OR_SEND_MAN,
            this.OWNER_BAG_NO,
            this.SCAN_SITE,
            this.SCAN_MAN,
            this.REGISTER_DATE});
			this.gv_SendNoCome.GridControl = this.gc_SendNoCome;
			this.gv_SendNoCome.Name = "gv_SendNoCome";
			this.gv_SendNoCome.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
			this.gv_SendNoCome.OptionsBehavior.Editable = false;
			this.gv_SendNoCome.OptionsCustomization.AllowQuickHideColumns = false;
			this.gv_SendNoCome.OptionsSelection.MultiSelect = true;
			this.gv_SendNoCome.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gv_SendNoCome.OptionsView.ColumnAutoWidth = false;
			this.gv_SendNoCome.OptionsView.ShowGroupPanel = false;
			// 
			// BILL_CODE
			// 
			this.BILL_CODE.Caption = "扫描单号";
			this.BILL_CODE.FieldName = "BILL_CODE";
			this.BILL_CODE.Name = "BILL_CODE";
			this.BILL_CODE.Visible = true;
			this.BILL_CODE.VisibleIndex = 0;
			this.BILL_CODE.Width = 113;
			// 
			// SCAN_DATE
			// 
			this.SCAN_DATE.Caption = "扫描时间";
			this.SCAN_DATE.FieldName = "SCAN_DATE";
			this.SCAN_DATE.Name = "SCAN_DATE";
			this.SCAN_DATE.Visible = true;
			this.SCAN_DATE.VisibleIndex = 1;
			this.SCAN_DATE.Width = 132;
			// 
			// SCAN_TYPE
			// 
			this.SCAN_TYPE.Caption = "扫描类型";
			this.SCAN_TYPE.FieldName = "SCAN_TYPE";
			this.SCAN_TYPE.Name = "SCAN_TYPE";
			this.SCAN_TYPE.Visible = true;
			this.SCAN_TYPE.VisibleIndex = 2;
			this.SCAN_TYPE.Width = 116;
			// 
			// FAST_TYPE
			// 
			this.FAST_TYPE.Caption = "快件类型";
			this.FAST_TYPE.FieldName = "FAST_TYPE";
			this.FAST_TYPE.Name = "FAST_TYPE";
			this.FAST_TYPE.Visible = true;
			this.FAST_TYPE.VisibleIndex = 3;
			// 
			// PRE_OR_NEXT_STATION
			// 
			this.PRE_OR_NEXT_STATION.Caption = "上/下一网点";
			this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
			this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
			this.PRE_OR_NEXT_STATION.Visible = true;
			this.PRE_OR_NEXT_STATION.VisibleIndex = 4;
			this.PRE_OR_NEXT_STATION.Width = 106;
			// 
			// DISPATCH_OR_SEND_MAN
			// 
			this.DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
			this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
			this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
			this.DISPATCH_OR_SEND_MAN.Visible = true;
			this.DISPATCH_OR_SEND_MAN.VisibleIndex = 5;
			this.DISPATCH_OR_SEND_MAN.Width = 111;
			// 
			// OWNER_BAG_NO
			// 
			this.OWNER_BAG_NO.Caption = "主单号/袋号";
			this.OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
			this.OWNER_BAG_NO.Name = "OWNER_BAG_NO";
			this.OWNER_BAG_NO.Visible = true;
			this.OWNER_BAG_NO.VisibleIndex = 6;
			this.OWNER_BAG_NO.Width = 116;
			// 
			// SCAN_SITE
			// 
			this.SCAN_SITE.Caption = "扫描网点";
			this.SCAN_SITE.FieldName = "SCAN_SITE";
			this.SCAN_SITE.Name = "SCAN_SITE";
			this.SCAN_SITE.Visible = true;
			this.SCAN_SITE.VisibleIndex = 7;
			this.SCAN_SITE.Width = 105;
			// 
			// SCAN_MAN
			// 
			this.SCAN_MAN.Caption = "扫描员工";
			this.SCAN_MAN.FieldName = "SCAN_MAN";
			this.SCAN_MAN.Name = "SCAN_MAN";
			this.SCAN_MAN.Visible = true;
			this.SCAN_MAN.VisibleIndex = 8;
			this.SCAN_MAN.Width = 103;
			// 
			// REGISTER_DATE
			// 
			this.REGISTER_DATE.Caption = "录入时间";
			this.REGISTER_DATE.FieldName = "REGISTER_DATE";
			this.REGISTER_DATE.Name = "REGISTER_DATE";
			this.REGISTER_DATE.Visible = true;
			this.REGISTER_DATE.VisibleIndex = 9;
			this.REGISTER_DATE.Width = 133;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "Check";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit1.ValueChecked = "1";
			this.repositoryItemCheckEdit1.ValueUnchecked = "0";
			// 
			// repositoryItemImageComboBox1
			// 
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			// 
			// gc_SendCome
			// 
			this.gc_SendCome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gc_SendCome.Location = new System.Drawing.Point(2, 22);
			this.gc_SendCome.MainView = this.gv_SendCome;
			this.gc_SendCome.Name = "gc_SendCome";
			this.gc_SendCome.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemImageComboBox2});
			this.gc_SendCome.Size = new System.Drawing.Size(1049, 183);
			this.gc_SendCome.TabIndex = 3;
			this.gc_SendCome.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SendCome});
			// 
			// gv_SendCome
			// 
			this.gv_SendCome.Appearance.FooterPanel.Options.UseTextOptions = true;
			this.gv_SendCome.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_SendCome.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv_SendCome.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_SendCome.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
			this.gv_SendCome.GridControl = this.gc_SendCome;
			this.gv_SendCome.Name = "gv_SendCome";
			this.gv_SendCome.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
			this.gv_SendCome.OptionsBehavior.Editable = false;
			this.gv_SendCome.OptionsCustomization.AllowQuickHideColumns = false;
			this.gv_SendCome.OptionsSelection.MultiSelect = true;
			this.gv_SendCome.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gv_SendCome.OptionsView.ColumnAutoWidth = false;
			this.gv_SendCome.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "扫描单号";
			this.gridColumn1.FieldName = "BILL_CODE";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 113;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "扫描时间";
			this.gridColumn2.FieldName = "SCAN_DATE";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 132;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "扫描类型";
			this.gridColumn3.FieldName = "SCAN_TYPE";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			this.gridColumn3.Width = 116;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "快件类型";
			this.gridColumn4.FieldName = "FAST_TYPE";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "上/下一网点";
			this.gridColumn5.FieldName = "PRE_OR_NEXT_STATION";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			this.gridColumn5.Width = 106;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "收/派件员";
			this.gridColumn6.FieldName = "DISPATCH_OR_SEND_MAN";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 5;
			this.gridColumn6.Width = 111;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "主单号/袋号";
			this.gridColumn7.FieldName = "OWNER_BAG_NO";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 6;
			this.gridColumn7.Width = 116;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "扫描网点";
			this.gridColumn8.FieldName = "SCAN_SITE";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 7;
			this.gridColumn8.Width = 105;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "扫描员工";
			this.gridColumn9.FieldName = "SCAN_MAN";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 8;
			this.gridColumn9.Width = 103;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "录入时间";
			this.gridColumn10.FieldName = "REGISTER_DATE";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 9;
			this.gridColumn10.Width = 133;
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Caption = "Check";
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit2.ValueChecked = "1";
			this.repositoryItemCheckEdit2.ValueUnchecked = "0";
			// 
			// repositoryItemImageComboBox2
			// 
			this.repositoryItemImageComboBox2.AutoHeight = false;
			this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
			this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
			// 
			// DS_SendCome
			// 
			this.DS_SendCome.CurAddCellValueChanged = true;
			this.DS_SendCome.CurAddLeave = true;
			this.DS_SendCome.CurGridControl = this.gc_SendCome;
			this.DS_SendCome.CurGridView = this.gv_SendCome;
			this.DS_SendCome.CurLockRow = true;
			this.DS_SendCome.CurPanelControl = null;
			this.DS_SendCome.FrmFullName = null;
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 118);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.gc1);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.gc2);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(1053, 381);
			this.splitContainerControl1.SplitterPosition = 169;
			this.splitContainerControl1.TabIndex = 3;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// gc1
			// 
			this.gc1.Controls.Add(this.gc_SendNoCome);
			this.gc1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gc1.Location = new System.Drawing.Point(0, 0);
			this.gc1.Name = "gc1";
			this.gc1.Size = new System.Drawing.Size(1053, 169);
			this.gc1.TabIndex = 0;
			this.gc1.Text = "有网点到件无中心发件记录（0条）";
			// 
			// gc2
			// 
			this.gc2.Controls.Add(this.gc_SendCome);
			this.gc2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gc2.Location = new System.Drawing.Point(0, 0);
			this.gc2.Name = "gc2";
			this.gc2.Size = new System.Drawing.Size(1053, 207);
			this.gc2.TabIndex = 1;
			this.gc2.Text = "有中心发件无网点到件记录（0条）";
			// 
			// FrmSendNoScan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1053, 499);
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.panelControl1);
			this.Name = "FrmSendNoScan";
			this.Text = "发件漏扫";
			this.Load += new System.EventHandler(this.FrmScanCompare_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_SCAN_TYPE1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cur_SCAN_SITE1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_End1.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_End1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Begin1.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Begin1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cur_PRE_OR_NEXT_STATION.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_SCAN_TYPE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ck_isPattern.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_SendNoCome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_SendNoCome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_SendNoCome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_SendCome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_SendCome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_SendCome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gc1)).EndInit();
			this.gc1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gc2)).EndInit();
			this.gc2.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		#endregion

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


    }
}
