namespace TALTARIA
{
	partial class FrmNodeSend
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
            this.btn_ExportStructurc = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ExportNode = new DevExpress.XtraEditors.SimpleButton();
            this.btn_NotPayment = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Grcphic = new DevExpress.XtraEditors.SimpleButton();
            this.chk_ChildFiltering = new DevExpress.XtraEditors.CheckEdit();
            this.chk_DateFiltering = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_RANGE_NAME = new CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_PRE_OR_NEXT_STATION = new CurButtonEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SCAN_SITE = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SUPERIOR_FINANCE_CENTER = new CurButtonEdit();
            this.cbe_Class = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_date = new DevExpress.XtraEditors.DateEdit();
            this.gc_Node3 = new DevExpress.XtraGrid.GridControl();
            this.gv_Node = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTERSENDCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITEDISPCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NOTSITEDISPCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PROBLEMCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NOTPROBLEMCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITEDISPRATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.white = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FINE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gc_CenterStructurc1 = new DevExpress.XtraGrid.GridControl();
            this.gv_CenterStructurc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SENDDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SENDUPSITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPUPSITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ChildFiltering.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DateFiltering.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_RANGE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PRE_OR_NEXT_STATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SUPERIOR_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Class.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Node3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Node)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterStructurc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterStructurc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_ExportStructurc);
            this.panelControl1.Controls.Add(this.btn_ExportNode);
            this.panelControl1.Controls.Add(this.btn_NotPayment);
            this.panelControl1.Controls.Add(this.btn_Grcphic);
            this.panelControl1.Controls.Add(this.chk_ChildFiltering);
            this.panelControl1.Controls.Add(this.chk_DateFiltering);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cbe_RANGE_NAME);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cbe_PRE_OR_NEXT_STATION);
            this.panelControl1.Controls.Add(this.dateEnd);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.dateBegin);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cbe_SCAN_SITE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbe_SUPERIOR_FINANCE_CENTER);
            this.panelControl1.Controls.Add(this.cbe_Class);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.cbe_date);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1197, 73);
            this.panelControl1.TabIndex = 1;
            // 
            // btn_ExportStructurc
            // 
            this.btn_ExportStructurc.Location = new System.Drawing.Point(964, 39);
            this.btn_ExportStructurc.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_ExportStructurc.Name = "btn_ExportStructurc";
            this.btn_ExportStructurc.Size = new System.Drawing.Size(99, 24);
            this.btn_ExportStructurc.TabIndex = 61;
            this.btn_ExportStructurc.Text = "导出明细数据";
            this.btn_ExportStructurc.Click += new System.EventHandler(this.btn_ExportStructurc_Click);
            // 
            // btn_ExportNode
            // 
            this.btn_ExportNode.Location = new System.Drawing.Point(964, 9);
            this.btn_ExportNode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_ExportNode.Name = "btn_ExportNode";
            this.btn_ExportNode.Size = new System.Drawing.Size(99, 24);
            this.btn_ExportNode.TabIndex = 60;
            this.btn_ExportNode.Text = "导出统记录";
            this.btn_ExportNode.Click += new System.EventHandler(this.btn_ExportNode_Click);
            // 
            // btn_NotPayment
            // 
            this.btn_NotPayment.Location = new System.Drawing.Point(1067, 39);
            this.btn_NotPayment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_NotPayment.Name = "btn_NotPayment";
            this.btn_NotPayment.Size = new System.Drawing.Size(99, 24);
            this.btn_NotPayment.TabIndex = 59;
            this.btn_NotPayment.Text = "未做派件付款";
            this.btn_NotPayment.Visible = false;
            // 
            // btn_Grcphic
            // 
            this.btn_Grcphic.Location = new System.Drawing.Point(1067, 8);
            this.btn_Grcphic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btn_Grcphic.Name = "btn_Grcphic";
            this.btn_Grcphic.Size = new System.Drawing.Size(99, 24);
            this.btn_Grcphic.TabIndex = 58;
            this.btn_Grcphic.Text = "图形";
            this.btn_Grcphic.Visible = false;
            // 
            // chk_ChildFiltering
            // 
            this.chk_ChildFiltering.EditValue = true;
            this.chk_ChildFiltering.Location = new System.Drawing.Point(784, 41);
            this.chk_ChildFiltering.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chk_ChildFiltering.Name = "chk_ChildFiltering";
            this.chk_ChildFiltering.Properties.Caption = "过滤子单";
            this.chk_ChildFiltering.Size = new System.Drawing.Size(72, 19);
            this.chk_ChildFiltering.TabIndex = 56;
            // 
            // chk_DateFiltering
            // 
            this.chk_DateFiltering.EditValue = true;
            this.chk_DateFiltering.Location = new System.Drawing.Point(589, 40);
            this.chk_DateFiltering.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chk_DateFiltering.Name = "chk_DateFiltering";
            this.chk_DateFiltering.Properties.Caption = "过滤分拨中心间扫描数据";
            this.chk_DateFiltering.Size = new System.Drawing.Size(164, 19);
            this.chk_DateFiltering.TabIndex = 55;
            this.chk_DateFiltering.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(403, 41);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 54;
            this.labelControl6.Text = "所属区域";
            this.labelControl6.Visible = false;
            // 
            // cbe_RANGE_NAME
            // 
            this.cbe_RANGE_NAME.Config = null;
            this.cbe_RANGE_NAME.ConnectTxt = null;
            this.cbe_RANGE_NAME.Location = new System.Drawing.Point(455, 38);
            this.cbe_RANGE_NAME.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_RANGE_NAME.Name = "cbe_RANGE_NAME";
            this.cbe_RANGE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_RANGE_NAME.Result = null;
            this.cbe_RANGE_NAME.Searchcolumn = null;
            this.cbe_RANGE_NAME.Showtextcolumn = null;
            this.cbe_RANGE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbe_RANGE_NAME.SourceData = null;
            this.cbe_RANGE_NAME.TabIndex = 45;
            this.cbe_RANGE_NAME.Tag = "qrySql";
            this.cbe_RANGE_NAME.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(786, 15);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 53;
            this.labelControl8.Text = "下一网点";
            // 
            // cbe_PRE_OR_NEXT_STATION
            // 
            this.cbe_PRE_OR_NEXT_STATION.Config = null;
            this.cbe_PRE_OR_NEXT_STATION.ConnectTxt = null;
            this.cbe_PRE_OR_NEXT_STATION.Enabled = false;
            this.cbe_PRE_OR_NEXT_STATION.Location = new System.Drawing.Point(840, 12);
            this.cbe_PRE_OR_NEXT_STATION.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_PRE_OR_NEXT_STATION.Name = "cbe_PRE_OR_NEXT_STATION";
            this.cbe_PRE_OR_NEXT_STATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_PRE_OR_NEXT_STATION.Result = null;
            this.cbe_PRE_OR_NEXT_STATION.Searchcolumn = null;
            this.cbe_PRE_OR_NEXT_STATION.Showtextcolumn = null;
            this.cbe_PRE_OR_NEXT_STATION.Size = new System.Drawing.Size(120, 20);
            this.cbe_PRE_OR_NEXT_STATION.SourceData = null;
            this.cbe_PRE_OR_NEXT_STATION.TabIndex = 44;
            this.cbe_PRE_OR_NEXT_STATION.Tag = "PRE_OR_NEXT_STATION";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(248, 40);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEnd.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateEnd.Size = new System.Drawing.Size(140, 20);
            this.dateEnd.TabIndex = 43;
            this.dateEnd.Tag = "endDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(231, 43);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 52;
            this.labelControl5.Text = "至";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 46);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "扫描时间";
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = null;
            this.dateBegin.Location = new System.Drawing.Point(65, 41);
            this.dateBegin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateBegin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateBegin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateBegin.Size = new System.Drawing.Size(140, 20);
            this.dateBegin.TabIndex = 42;
            this.dateBegin.Tag = "beginDate";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(591, 15);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Text = "扫描中心";
            // 
            // cbe_SCAN_SITE
            // 
            this.cbe_SCAN_SITE.Config = null;
            this.cbe_SCAN_SITE.ConnectTxt = null;
            this.cbe_SCAN_SITE.Location = new System.Drawing.Point(646, 12);
            this.cbe_SCAN_SITE.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_SCAN_SITE.Name = "cbe_SCAN_SITE";
            this.cbe_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SCAN_SITE.Result = null;
            this.cbe_SCAN_SITE.Searchcolumn = null;
            this.cbe_SCAN_SITE.Showtextcolumn = null;
            this.cbe_SCAN_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_SCAN_SITE.SourceData = null;
            this.cbe_SCAN_SITE.TabIndex = 40;
            this.cbe_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(403, 15);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "财务中心";
            // 
            // cbe_SUPERIOR_FINANCE_CENTER
            // 
            this.cbe_SUPERIOR_FINANCE_CENTER.Config = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.ConnectTxt = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.Enabled = false;
            this.cbe_SUPERIOR_FINANCE_CENTER.Location = new System.Drawing.Point(455, 12);
            this.cbe_SUPERIOR_FINANCE_CENTER.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_SUPERIOR_FINANCE_CENTER.Name = "cbe_SUPERIOR_FINANCE_CENTER";
            this.cbe_SUPERIOR_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SUPERIOR_FINANCE_CENTER.Result = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.Searchcolumn = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.Showtextcolumn = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.Size = new System.Drawing.Size(120, 20);
            this.cbe_SUPERIOR_FINANCE_CENTER.SourceData = null;
            this.cbe_SUPERIOR_FINANCE_CENTER.TabIndex = 39;
            this.cbe_SUPERIOR_FINANCE_CENTER.Tag = "SUPERIOR_FINANCE_CENTER";
            // 
            // cbe_Class
            // 
            this.cbe_Class.Location = new System.Drawing.Point(247, 13);
            this.cbe_Class.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_Class.Name = "cbe_Class";
            this.cbe_Class.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Class.Properties.Items.AddRange(new object[] {
            "中班",
            "晚班"});
            this.cbe_Class.Size = new System.Drawing.Size(140, 20);
            this.cbe_Class.TabIndex = 38;
            this.cbe_Class.SelectedIndexChanged += new System.EventHandler(this.cbe_Class_SelectedIndexChanged_1);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(217, 16);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "班次";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(35, 16);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 46;
            this.labelControl12.Text = "日期";
            // 
            // cbe_date
            // 
            this.cbe_date.EditValue = null;
            this.cbe_date.Location = new System.Drawing.Point(65, 13);
            this.cbe_date.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_date.Name = "cbe_date";
            this.cbe_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_date.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.cbe_date.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.cbe_date.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.cbe_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbe_date.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.cbe_date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbe_date.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.cbe_date.Properties.Mask.ShowPlaceHolders = false;
            this.cbe_date.Size = new System.Drawing.Size(140, 20);
            this.cbe_date.TabIndex = 37;
            this.cbe_date.EditValueChanged += new System.EventHandler(this.cbe_date_EditValueChanged);
            // 
            // gc_Node3
            // 
            this.gc_Node3.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Node3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gc_Node3.Location = new System.Drawing.Point(0, 73);
            this.gc_Node3.MainView = this.gv_Node;
            this.gc_Node3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gc_Node3.Name = "gc_Node3";
            this.gc_Node3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_Node3.Size = new System.Drawing.Size(1197, 210);
            this.gc_Node3.TabIndex = 3;
            this.gc_Node3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Node});
            // 
            // gv_Node
            // 
            this.gv_Node.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Node.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Node.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Node.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Node.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.gv_Node.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.FINE,
            this.SITE_NAME,
            this.CENTERSENDCOUNT,
            this.SITEDISPCOUNT,
            this.NOTSITEDISPCOUNT,
            this.PROBLEMCOUNT,
            this.NOTPROBLEMCOUNT,
            this.SITEDISPRATE,
            this.white});
            this.gv_Node.GridControl = this.gc_Node3;
            this.gv_Node.Name = "gv_Node";
            this.gv_Node.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Node.OptionsBehavior.Editable = false;
            this.gv_Node.OptionsBehavior.ReadOnly = true;
            this.gv_Node.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Node.OptionsSelection.MultiSelect = true;
            this.gv_Node.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Node.OptionsView.ColumnAutoWidth = false;
            this.gv_Node.OptionsView.ShowFooter = true;
            this.gv_Node.OptionsView.ShowGroupPanel = false;
            this.gv_Node.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Node_RowCellClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.SITE_NAME);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 140;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总数:{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 140;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.CENTERSENDCOUNT);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 120;
            // 
            // CENTERSENDCOUNT
            // 
            this.CENTERSENDCOUNT.Caption = "中心发件数";
            this.CENTERSENDCOUNT.FieldName = "CENTERSENDCOUNT";
            this.CENTERSENDCOUNT.Name = "CENTERSENDCOUNT";
            this.CENTERSENDCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CENTERSENDCOUNT", "{0}")});
            this.CENTERSENDCOUNT.Visible = true;
            this.CENTERSENDCOUNT.Width = 120;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "网点派件扫描";
            this.gridBand3.Columns.Add(this.SITEDISPCOUNT);
            this.gridBand3.Columns.Add(this.NOTSITEDISPCOUNT);
            this.gridBand3.Columns.Add(this.PROBLEMCOUNT);
            this.gridBand3.Columns.Add(this.NOTPROBLEMCOUNT);
            this.gridBand3.Columns.Add(this.SITEDISPRATE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 556;
            // 
            // SITEDISPCOUNT
            // 
            this.SITEDISPCOUNT.Caption = "派件扫描数";
            this.SITEDISPCOUNT.FieldName = "SITEDISPCOUNT";
            this.SITEDISPCOUNT.Name = "SITEDISPCOUNT";
            this.SITEDISPCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SITEDISPCOUNT", "{0}")});
            this.SITEDISPCOUNT.Visible = true;
            this.SITEDISPCOUNT.Width = 120;
            // 
            // NOTSITEDISPCOUNT
            // 
            this.NOTSITEDISPCOUNT.Caption = "无派件扫描数";
            this.NOTSITEDISPCOUNT.FieldName = "NOTSITEDISPCOUNT";
            this.NOTSITEDISPCOUNT.Name = "NOTSITEDISPCOUNT";
            this.NOTSITEDISPCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NOTSITEDISPCOUNT", "{0}")});
            this.NOTSITEDISPCOUNT.Visible = true;
            this.NOTSITEDISPCOUNT.Width = 100;
            // 
            // PROBLEMCOUNT
            // 
            this.PROBLEMCOUNT.Caption = "已登记问题件";
            this.PROBLEMCOUNT.FieldName = "PROBLEMCOUNT";
            this.PROBLEMCOUNT.Name = "PROBLEMCOUNT";
            this.PROBLEMCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PROBLEMCOUNT", "{0}")});
            this.PROBLEMCOUNT.Visible = true;
            this.PROBLEMCOUNT.Width = 120;
            // 
            // NOTPROBLEMCOUNT
            // 
            this.NOTPROBLEMCOUNT.Caption = "未登记问题件";
            this.NOTPROBLEMCOUNT.FieldName = "NOTPROBLEMCOUNT";
            this.NOTPROBLEMCOUNT.Name = "NOTPROBLEMCOUNT";
            this.NOTPROBLEMCOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.NOTPROBLEMCOUNT.Visible = true;
            this.NOTPROBLEMCOUNT.Width = 116;
            // 
            // SITEDISPRATE
            // 
            this.SITEDISPRATE.Caption = "派件扫描率";
            this.SITEDISPRATE.FieldName = "SITEDISPRATE";
            this.SITEDISPRATE.Name = "SITEDISPRATE";
            this.SITEDISPRATE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.SITEDISPRATE.Visible = true;
            this.SITEDISPRATE.Width = 100;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.white);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 600;
            // 
            // white
            // 
            this.white.Name = "white";
            this.white.Visible = true;
            this.white.Width = 600;
            // 
            // FINE
            // 
            this.FINE.Caption = "罚款";
            this.FINE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.FINE.FieldName = "FINE";
            this.FINE.Name = "FINE";
            this.FINE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "FINE", "总数:{0}")});
            this.FINE.Visible = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((object)(0D));
            // 
            // gc_CenterStructurc1
            // 
            this.gc_CenterStructurc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_CenterStructurc1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gc_CenterStructurc1.Location = new System.Drawing.Point(0, 316);
            this.gc_CenterStructurc1.MainView = this.gv_CenterStructurc;
            this.gc_CenterStructurc1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gc_CenterStructurc1.Name = "gc_CenterStructurc1";
            this.gc_CenterStructurc1.Size = new System.Drawing.Size(1197, 238);
            this.gc_CenterStructurc1.TabIndex = 6;
            this.gc_CenterStructurc1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CenterStructurc});
            // 
            // gv_CenterStructurc
            // 
            this.gv_CenterStructurc.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_CenterStructurc.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CenterStructurc.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_CenterStructurc.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CenterStructurc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SENDDATE,
            this.SCAN_SITE,
            this.SENDUPSITE,
            this.COME_DATE,
            this.COME_SITE,
            this.DISPDATE,
            this.DISPUPSITE});
            this.gv_CenterStructurc.GridControl = this.gc_CenterStructurc1;
            this.gv_CenterStructurc.Name = "gv_CenterStructurc";
            this.gv_CenterStructurc.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_CenterStructurc.OptionsBehavior.Editable = false;
            this.gv_CenterStructurc.OptionsBehavior.ReadOnly = true;
            this.gv_CenterStructurc.OptionsSelection.MultiSelect = true;
            this.gv_CenterStructurc.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_CenterStructurc.OptionsView.ColumnAutoWidth = false;
            this.gv_CenterStructurc.OptionsView.ShowFooter = true;
            this.gv_CenterStructurc.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // SENDDATE
            // 
            this.SENDDATE.Caption = "中心发件扫描时间";
            this.SENDDATE.FieldName = "SENDDATE";
            this.SENDDATE.Name = "SENDDATE";
            this.SENDDATE.Visible = true;
            this.SENDDATE.VisibleIndex = 1;
            this.SENDDATE.Width = 150;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 2;
            this.SCAN_SITE.Width = 130;
            // 
            // SENDUPSITE
            // 
            this.SENDUPSITE.Caption = "中心发件下一网点";
            this.SENDUPSITE.FieldName = "SENDUPSITE";
            this.SENDUPSITE.Name = "SENDUPSITE";
            this.SENDUPSITE.Visible = true;
            this.SENDUPSITE.VisibleIndex = 3;
            this.SENDUPSITE.Width = 130;
            // 
            // COME_DATE
            // 
            this.COME_DATE.Caption = "网点到件扫描时间";
            this.COME_DATE.FieldName = "COME_DATE";
            this.COME_DATE.Name = "COME_DATE";
            this.COME_DATE.Visible = true;
            this.COME_DATE.VisibleIndex = 4;
            this.COME_DATE.Width = 150;
            // 
            // COME_SITE
            // 
            this.COME_SITE.Caption = "网点到件上一网点";
            this.COME_SITE.FieldName = "COME_SITE";
            this.COME_SITE.Name = "COME_SITE";
            this.COME_SITE.Visible = true;
            this.COME_SITE.VisibleIndex = 5;
            this.COME_SITE.Width = 150;
            // 
            // DISPDATE
            // 
            this.DISPDATE.Caption = "网点派件扫描时间";
            this.DISPDATE.FieldName = "DISPDATE";
            this.DISPDATE.Name = "DISPDATE";
            this.DISPDATE.Visible = true;
            this.DISPDATE.VisibleIndex = 6;
            this.DISPDATE.Width = 150;
            // 
            // DISPUPSITE
            // 
            this.DISPUPSITE.Caption = "派件员";
            this.DISPUPSITE.FieldName = "DISPUPSITE";
            this.DISPUPSITE.Name = "DISPUPSITE";
            this.DISPUPSITE.Visible = true;
            this.DISPUPSITE.VisibleIndex = 7;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 283);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1197, 33);
            this.panelControl2.TabIndex = 5;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 7);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(120, 14);
            this.labelControl9.TabIndex = 27;
            this.labelControl9.Text = "双击统计结果查看明细";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Node3;
            this.curDataSource1.CurGridView = this.gv_Node;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_CenterStructurc1;
            this.curDataSource2.CurGridView = this.gv_CenterStructurc;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmNodeSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1197, 554);
            this.Controls.Add(this.gc_CenterStructurc1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gc_Node3);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "FrmNodeSend";
            this.Text = "网点派件";
            this.Load += new System.EventHandler(this.FrmNodeSend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ChildFiltering.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DateFiltering.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_RANGE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PRE_OR_NEXT_STATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SUPERIOR_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Class.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Node3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Node)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CenterStructurc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CenterStructurc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btn_Grcphic;
		private DevExpress.XtraEditors.CheckEdit chk_ChildFiltering;
		private DevExpress.XtraEditors.CheckEdit chk_DateFiltering;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private CurButtonEdit cbe_RANGE_NAME;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private CurButtonEdit cbe_PRE_OR_NEXT_STATION;
		private DevExpress.XtraEditors.DateEdit dateEnd;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.DateEdit dateBegin;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private CurButtonEdit cbe_SCAN_SITE;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private CurButtonEdit cbe_SUPERIOR_FINANCE_CENTER;
		private DevExpress.XtraEditors.ComboBoxEdit cbe_Class;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraGrid.GridControl gc_Node3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Node;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTERSENDCOUNT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITEDISPCOUNT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOTSITEDISPCOUNT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROBLEMCOUNT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITEDISPRATE;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FINE;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.GridControl gc_CenterStructurc1;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_CenterStructurc;
		private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
		private DevExpress.XtraGrid.Columns.GridColumn SENDDATE;
		private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
		private DevExpress.XtraGrid.Columns.GridColumn SENDUPSITE;
		private DevExpress.XtraGrid.Columns.GridColumn COME_DATE;
		private DevExpress.XtraGrid.Columns.GridColumn COME_SITE;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private CurDataSource curDataSource1;
		private CurDataSource curDataSource2;
		private DevExpress.XtraEditors.SimpleButton btn_NotPayment;
		private DevExpress.XtraGrid.Columns.GridColumn DISPDATE;
		private DevExpress.XtraGrid.Columns.GridColumn DISPUPSITE;
		private DevExpress.XtraEditors.SimpleButton btn_ExportStructurc;
		private DevExpress.XtraEditors.SimpleButton btn_ExportNode;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NOTPROBLEMCOUNT;
		private DevExpress.XtraEditors.DateEdit cbe_date;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn white;
	}
}
