namespace TALTARIA
{
    partial class FrmMaterialPriceMaintenance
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cle_NUMBER = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spbtn_QUOTE = new DevExpress.XtraEditors.SimpleButton();
            this.sipbtn_SELL_SITE = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spbtn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_USER_SITE2 = new TALTARIA.CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_GOODS_CODE2 = new TALTARIA.CurButtonEdit();
            this.cet_AREA = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboet_SELL_SITE2 = new DevExpress.XtraEditors.MemoEdit();
            this.cboet_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_USER_SITE3 = new TALTARIA.CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_GOODS_CODE1 = new TALTARIA.CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_USER_SITE1 = new TALTARIA.CurButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_1 = new DevExpress.XtraGrid.GridControl();
            this.gv_1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QUOTE_AREA_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SELL_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SELL_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SELL_SITE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MINAPPLYNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cle_NUMBER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_USER_SITE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_CODE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cet_AREA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboet_SELL_SITE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboet_REMARK.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_USER_SITE3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_CODE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_USER_SITE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.groupBox2);
            this.panelControl1.Controls.Add(this.groupBox1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1200, 310);
            this.panelControl1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panelControl3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(2, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1196, 251);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "录入信息";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cle_NUMBER);
            this.panelControl3.Controls.Add(this.labelControl11);
            this.panelControl3.Controls.Add(this.spbtn_QUOTE);
            this.panelControl3.Controls.Add(this.sipbtn_SELL_SITE);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.spbtn_Refresh);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.calcEdit1);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.cbe_USER_SITE2);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.cbe_GOODS_CODE2);
            this.panelControl3.Controls.Add(this.cet_AREA);
            this.panelControl3.Controls.Add(this.cboet_SELL_SITE2);
            this.panelControl3.Controls.Add(this.cboet_REMARK);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(3, 18);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1190, 230);
            this.panelControl3.TabIndex = 14;
            // 
            // cle_NUMBER
            // 
            this.cle_NUMBER.Location = new System.Drawing.Point(506, 38);
            this.cle_NUMBER.Name = "cle_NUMBER";
            this.cle_NUMBER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cle_NUMBER.Size = new System.Drawing.Size(115, 20);
            this.cle_NUMBER.TabIndex = 36;
            this.cle_NUMBER.Tag = "MINAPPLYNUMBER";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl11.Location = new System.Drawing.Point(450, 39);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 37;
            this.labelControl11.Text = "最低份数";
            // 
            // spbtn_QUOTE
            // 
            this.spbtn_QUOTE.Location = new System.Drawing.Point(629, 86);
            this.spbtn_QUOTE.Name = "spbtn_QUOTE";
            this.spbtn_QUOTE.Size = new System.Drawing.Size(109, 26);
            this.spbtn_QUOTE.TabIndex = 13;
            this.spbtn_QUOTE.Text = "查找报价";
            this.spbtn_QUOTE.Click += new System.EventHandler(this.spbtn_QUOTE_Click);
            // 
            // sipbtn_SELL_SITE
            // 
            this.sipbtn_SELL_SITE.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.sipbtn_SELL_SITE.Appearance.Options.UseForeColor = true;
            this.sipbtn_SELL_SITE.Location = new System.Drawing.Point(629, 32);
            this.sipbtn_SELL_SITE.Name = "sipbtn_SELL_SITE";
            this.sipbtn_SELL_SITE.Size = new System.Drawing.Size(109, 26);
            this.sipbtn_SELL_SITE.TabIndex = 12;
            this.sipbtn_SELL_SITE.Text = "添加出售网点区域";
            this.sipbtn_SELL_SITE.Click += new System.EventHandler(this.sipbtn_SELL_SITE_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl10.Location = new System.Drawing.Point(38, 209);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 35;
            this.labelControl10.Text = "备注";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(629, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(326, 14);
            this.labelControl9.TabIndex = 34;
            this.labelControl9.Text = "*价格设置时，请注意，控制不要一个面单出售网点有2个价格";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(15, 66);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Text = "出售网点";
            // 
            // spbtn_Refresh
            // 
            this.spbtn_Refresh.Location = new System.Drawing.Point(205, 33);
            this.spbtn_Refresh.Name = "spbtn_Refresh";
            this.spbtn_Refresh.Size = new System.Drawing.Size(69, 23);
            this.spbtn_Refresh.TabIndex = 9;
            this.spbtn_Refresh.Text = "刷新区域";
            this.spbtn_Refresh.Click += new System.EventHandler(this.spbtn_Refresh_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl7.Location = new System.Drawing.Point(15, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "出售区域";
            // 
            // calcEdit1
            // 
            this.calcEdit1.Location = new System.Drawing.Point(508, 5);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit1.Size = new System.Drawing.Size(115, 20);
            this.calcEdit1.TabIndex = 7;
            this.calcEdit1.Tag = "SELL_PRICE";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Location = new System.Drawing.Point(452, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "出售单价";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl5.Location = new System.Drawing.Point(227, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "使用网点";
            // 
            // cbe_USER_SITE2
            // 
            this.cbe_USER_SITE2.Config = null;
            this.cbe_USER_SITE2.ConnectTxt = null;
            this.cbe_USER_SITE2.Enabled = false;
            this.cbe_USER_SITE2.Location = new System.Drawing.Point(280, 4);
            this.cbe_USER_SITE2.Name = "cbe_USER_SITE2";
            this.cbe_USER_SITE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_USER_SITE2.Result = null;
            this.cbe_USER_SITE2.Searchcolumn = null;
            this.cbe_USER_SITE2.Showtextcolumn = null;
            this.cbe_USER_SITE2.Size = new System.Drawing.Size(122, 20);
            this.cbe_USER_SITE2.SourceData = null;
            this.cbe_USER_SITE2.TabIndex = 6;
            this.cbe_USER_SITE2.Tag = "USE_SITE";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl6.Location = new System.Drawing.Point(15, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "品名名称";
            // 
            // cbe_GOODS_CODE2
            // 
            this.cbe_GOODS_CODE2.Config = null;
            this.cbe_GOODS_CODE2.ConnectTxt = null;
            this.cbe_GOODS_CODE2.Location = new System.Drawing.Point(68, 4);
            this.cbe_GOODS_CODE2.Name = "cbe_GOODS_CODE2";
            this.cbe_GOODS_CODE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_GOODS_CODE2.Result = null;
            this.cbe_GOODS_CODE2.Searchcolumn = null;
            this.cbe_GOODS_CODE2.Showtextcolumn = null;
            this.cbe_GOODS_CODE2.Size = new System.Drawing.Size(121, 20);
            this.cbe_GOODS_CODE2.SourceData = null;
            this.cbe_GOODS_CODE2.TabIndex = 5;
            this.cbe_GOODS_CODE2.Tag = "GOODS_NAME";
            this.cbe_GOODS_CODE2.Validated += new System.EventHandler(this.cbe_APPLY_NAME2_Validated);
            // 
            // cet_AREA
            // 
            this.cet_AREA.Location = new System.Drawing.Point(69, 34);
            this.cet_AREA.Name = "cet_AREA";
            this.cet_AREA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cet_AREA.Size = new System.Drawing.Size(120, 20);
            this.cet_AREA.TabIndex = 8;
            this.cet_AREA.Tag = "QUOTE_AREA_ID";
            this.cet_AREA.SelectedValueChanged += new System.EventHandler(this.cet_AREA_SelectedValueChanged);
            // 
            // cboet_SELL_SITE2
            // 
            this.cboet_SELL_SITE2.Enabled = false;
            this.cboet_SELL_SITE2.Location = new System.Drawing.Point(68, 63);
            this.cboet_SELL_SITE2.Name = "cboet_SELL_SITE2";
            this.cboet_SELL_SITE2.Size = new System.Drawing.Size(555, 137);
            this.cboet_SELL_SITE2.TabIndex = 10;
            this.cboet_SELL_SITE2.Tag = "SELL_SITE";
            this.cboet_SELL_SITE2.UseOptimizedRendering = true;
            // 
            // cboet_REMARK
            // 
            this.cboet_REMARK.Location = new System.Drawing.Point(68, 206);
            this.cboet_REMARK.Name = "cboet_REMARK";
            this.cboet_REMARK.Size = new System.Drawing.Size(555, 20);
            this.cboet_REMARK.TabIndex = 11;
            this.cboet_REMARK.Tag = "REMARK";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.cbe_USER_SITE3);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.cbe_GOODS_CODE1);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.cbe_USER_SITE1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1196, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(456, 22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "出售网点";
            // 
            // cbe_USER_SITE3
            // 
            this.cbe_USER_SITE3.Config = null;
            this.cbe_USER_SITE3.ConnectTxt = null;
            this.cbe_USER_SITE3.Location = new System.Drawing.Point(509, 20);
            this.cbe_USER_SITE3.Name = "cbe_USER_SITE3";
            this.cbe_USER_SITE3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_USER_SITE3.Result = null;
            this.cbe_USER_SITE3.Searchcolumn = null;
            this.cbe_USER_SITE3.Showtextcolumn = null;
            this.cbe_USER_SITE3.Size = new System.Drawing.Size(117, 20);
            this.cbe_USER_SITE3.SourceData = null;
            this.cbe_USER_SITE3.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(231, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "品名名称";
            // 
            // cbe_GOODS_CODE1
            // 
            this.cbe_GOODS_CODE1.Config = null;
            this.cbe_GOODS_CODE1.ConnectTxt = null;
            this.cbe_GOODS_CODE1.Location = new System.Drawing.Point(284, 20);
            this.cbe_GOODS_CODE1.Name = "cbe_GOODS_CODE1";
            this.cbe_GOODS_CODE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_GOODS_CODE1.Result = null;
            this.cbe_GOODS_CODE1.Searchcolumn = null;
            this.cbe_GOODS_CODE1.Showtextcolumn = null;
            this.cbe_GOODS_CODE1.Size = new System.Drawing.Size(122, 20);
            this.cbe_GOODS_CODE1.SourceData = null;
            this.cbe_GOODS_CODE1.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "使用网点";
            // 
            // cbe_USER_SITE1
            // 
            this.cbe_USER_SITE1.Config = null;
            this.cbe_USER_SITE1.ConnectTxt = null;
            this.cbe_USER_SITE1.Enabled = false;
            this.cbe_USER_SITE1.Location = new System.Drawing.Point(72, 20);
            this.cbe_USER_SITE1.Name = "cbe_USER_SITE1";
            this.cbe_USER_SITE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_USER_SITE1.Result = null;
            this.cbe_USER_SITE1.Searchcolumn = null;
            this.cbe_USER_SITE1.Showtextcolumn = null;
            this.cbe_USER_SITE1.Size = new System.Drawing.Size(121, 20);
            this.cbe_USER_SITE1.SourceData = null;
            this.cbe_USER_SITE1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 310);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1200, 213);
            this.panelControl2.TabIndex = 1;
            // 
            // gc_1
            // 
            this.gc_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_1.Location = new System.Drawing.Point(2, 2);
            this.gc_1.MainView = this.gv_1;
            this.gc_1.Name = "gc_1";
            this.gc_1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_1.Size = new System.Drawing.Size(1196, 209);
            this.gc_1.TabIndex = 15;
            this.gc_1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_1});
            // 
            // gv_1
            // 
            this.gv_1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GUID,
            this.QUOTE_AREA_ID,
            this.GOODS_CODE,
            this.GOODS_NAME,
            this.USE_SITE,
            this.SELL_PRICE,
            this.SELL_SITE,
            this.REMARK,
            this.MODIFIER,
            this.MODIFIER_CODE,
            this.MODIFY_SITE,
            this.SELL_SITE2,
            this.MINAPPLYNUMBER});
            this.gv_1.GridControl = this.gc_1;
            this.gv_1.Name = "gv_1";
            this.gv_1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_1.OptionsBehavior.Editable = false;
            this.gv_1.OptionsSelection.MultiSelect = true;
            this.gv_1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_1.OptionsView.ColumnAutoWidth = false;
            this.gv_1.OptionsView.ShowFooter = true;
            this.gv_1.OptionsView.ShowGroupPanel = false;
            this.gv_1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_1_RowStyle);
            // 
            // GUID
            // 
            this.GUID.Caption = "报价编号";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.Visible = true;
            this.GUID.VisibleIndex = 0;
            this.GUID.Width = 96;
            // 
            // QUOTE_AREA_ID
            // 
            this.QUOTE_AREA_ID.Caption = "出售网店区域名称";
            this.QUOTE_AREA_ID.FieldName = "QUOTE_AREA_ID";
            this.QUOTE_AREA_ID.Name = "QUOTE_AREA_ID";
            this.QUOTE_AREA_ID.Visible = true;
            this.QUOTE_AREA_ID.VisibleIndex = 6;
            this.QUOTE_AREA_ID.Width = 120;
            // 
            // GOODS_CODE
            // 
            this.GOODS_CODE.Caption = "品名编号";
            this.GOODS_CODE.FieldName = "GOODS_CODE";
            this.GOODS_CODE.Name = "GOODS_CODE";
            this.GOODS_CODE.Visible = true;
            this.GOODS_CODE.VisibleIndex = 1;
            this.GOODS_CODE.Width = 95;
            // 
            // GOODS_NAME
            // 
            this.GOODS_NAME.Caption = "品名名称";
            this.GOODS_NAME.FieldName = "GOODS_NAME";
            this.GOODS_NAME.Name = "GOODS_NAME";
            this.GOODS_NAME.Visible = true;
            this.GOODS_NAME.VisibleIndex = 2;
            this.GOODS_NAME.Width = 114;
            // 
            // USE_SITE
            // 
            this.USE_SITE.Caption = "使用网点";
            this.USE_SITE.FieldName = "USE_SITE";
            this.USE_SITE.Name = "USE_SITE";
            this.USE_SITE.Visible = true;
            this.USE_SITE.VisibleIndex = 3;
            this.USE_SITE.Width = 82;
            // 
            // SELL_PRICE
            // 
            this.SELL_PRICE.Caption = "出售单价";
            this.SELL_PRICE.FieldName = "SELL_PRICE";
            this.SELL_PRICE.Name = "SELL_PRICE";
            this.SELL_PRICE.Visible = true;
            this.SELL_PRICE.VisibleIndex = 4;
            this.SELL_PRICE.Width = 79;
            // 
            // SELL_SITE
            // 
            this.SELL_SITE.Caption = "出售网点";
            this.SELL_SITE.FieldName = "SELL_SITE";
            this.SELL_SITE.Name = "SELL_SITE";
            this.SELL_SITE.Visible = true;
            this.SELL_SITE.VisibleIndex = 7;
            this.SELL_SITE.Width = 90;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 8;
            this.REMARK.Width = 126;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 9;
            this.MODIFIER.Width = 89;
            // 
            // MODIFIER_CODE
            // 
            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 10;
            this.MODIFY_SITE.Width = 79;
            // 
            // SELL_SITE2
            // 
            this.SELL_SITE2.Caption = "出售网点2";
            this.SELL_SITE2.FieldName = "SELL_SITE2";
            this.SELL_SITE2.Name = "SELL_SITE2";
            // 
            // MINAPPLYNUMBER
            // 
            this.MINAPPLYNUMBER.Caption = "最低份数";
            this.MINAPPLYNUMBER.FieldName = "MINAPPLYNUMBER";
            this.MINAPPLYNUMBER.Name = "MINAPPLYNUMBER";
            this.MINAPPLYNUMBER.Visible = true;
            this.MINAPPLYNUMBER.VisibleIndex = 5;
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
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_1;
            this.curDataSource1.CurGridView = this.gv_1;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl3;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmMaterialPriceMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 523);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmMaterialPriceMaintenance";
            this.Text = "物料价格维护";
            this.Load += new System.EventHandler(this.FrmMaterialPriceMaintenance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cle_NUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_USER_SITE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_CODE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cet_AREA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboet_SELL_SITE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboet_REMARK.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_USER_SITE3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_CODE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_USER_SITE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cbe_USER_SITE3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cbe_GOODS_CODE1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit cbe_USER_SITE1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gc_1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn QUOTE_AREA_ID;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn USE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SELL_PRICE;
        private DevExpress.XtraGrid.Columns.GridColumn SELL_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn SELL_SITE2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton spbtn_QUOTE;
        private DevExpress.XtraEditors.SimpleButton sipbtn_SELL_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton spbtn_Refresh;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit cbe_USER_SITE2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cbe_GOODS_CODE2;
        private DevExpress.XtraEditors.ComboBoxEdit cet_AREA;
        private DevExpress.XtraEditors.MemoEdit cboet_SELL_SITE2;
        private DevExpress.XtraEditors.TextEdit cboet_REMARK;
        private DevExpress.XtraEditors.CalcEdit cle_NUMBER;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.Columns.GridColumn MINAPPLYNUMBER;
           

    }
}
