namespace TALTARIA
{
    partial class FrmFixedFeeMaintenance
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
            this.ck_NotShowTwoSiteType = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cb_accountType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_BL_NOT_INPUT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.curArea = new TALTARIA.CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cur_CENTER = new TALTARIA.CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Recharge7 = new DevExpress.XtraGrid.GridControl();
            this.gv_Recharge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_NOT_INPUT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ck_BL_NOT_INPUT = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FEE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FEE4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FEE5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FEE6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FEE7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FEE10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FEE21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FEE20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FEE9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CHECK1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NotShowTwoSiteType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_accountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_NOT_INPUT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NOT_INPUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ck_NotShowTwoSiteType);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cb_accountType);
            this.panelControl1.Controls.Add(this.cb_BL_NOT_INPUT);
            this.panelControl1.Controls.Add(this.checkBox20);
            this.panelControl1.Controls.Add(this.checkBox21);
            this.panelControl1.Controls.Add(this.checkBox9);
            this.panelControl1.Controls.Add(this.checkBox8);
            this.panelControl1.Controls.Add(this.checkBox10);
            this.panelControl1.Controls.Add(this.checkBox7);
            this.panelControl1.Controls.Add(this.checkBox5);
            this.panelControl1.Controls.Add(this.checkBox6);
            this.panelControl1.Controls.Add(this.checkBox4);
            this.panelControl1.Controls.Add(this.checkBox3);
            this.panelControl1.Controls.Add(this.checkBox2);
            this.panelControl1.Controls.Add(this.checkBox1);
            this.panelControl1.Controls.Add(this.curArea);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cur_SITE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cur_CENTER);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1199, 84);
            this.panelControl1.TabIndex = 2;
            // 
            // ck_NotShowTwoSiteType
            // 
            this.ck_NotShowTwoSiteType.Location = new System.Drawing.Point(822, 23);
            this.ck_NotShowTwoSiteType.Name = "ck_NotShowTwoSiteType";
            this.ck_NotShowTwoSiteType.Properties.Caption = "不显示二级网点";
            this.ck_NotShowTwoSiteType.Size = new System.Drawing.Size(121, 19);
            this.ck_NotShowTwoSiteType.TabIndex = 20;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(953, 25);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "账户是否启用";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(653, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "网点是否启用";
            // 
            // cb_accountType
            // 
            this.cb_accountType.EditValue = "是";
            this.cb_accountType.Enabled = false;
            this.cb_accountType.Location = new System.Drawing.Point(1031, 22);
            this.cb_accountType.Name = "cb_accountType";
            this.cb_accountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_accountType.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cb_accountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_accountType.Size = new System.Drawing.Size(69, 20);
            this.cb_accountType.TabIndex = 18;
            // 
            // cb_BL_NOT_INPUT
            // 
            this.cb_BL_NOT_INPUT.EditValue = "全部";
            this.cb_BL_NOT_INPUT.Location = new System.Drawing.Point(731, 22);
            this.cb_BL_NOT_INPUT.Name = "cb_BL_NOT_INPUT";
            this.cb_BL_NOT_INPUT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_NOT_INPUT.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cb_BL_NOT_INPUT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_NOT_INPUT.Size = new System.Drawing.Size(71, 20);
            this.cb_BL_NOT_INPUT.TabIndex = 18;
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(717, 56);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(74, 18);
            this.checkBox20.TabIndex = 17;
            this.checkBox20.Text = "系统押金";
            this.checkBox20.UseVisualStyleBackColor = true;
            this.checkBox20.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(865, 56);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(134, 18);
            this.checkBox21.TabIndex = 17;
            this.checkBox21.Text = "北京天津河北车线费";
            this.checkBox21.UseVisualStyleBackColor = true;
            this.checkBox21.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(797, 56);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(62, 18);
            this.checkBox9.TabIndex = 17;
            this.checkBox9.Text = "包仓费";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(1092, 56);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(86, 18);
            this.checkBox8.TabIndex = 16;
            this.checkBox8.TabStop = false;
            this.checkBox8.Tag = "";
            this.checkBox8.Text = "潮汕车线费";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Visible = false;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(625, 56);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(86, 18);
            this.checkBox10.TabIndex = 15;
            this.checkBox10.Text = "福建车线费";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(524, 56);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(86, 18);
            this.checkBox7.TabIndex = 15;
            this.checkBox7.Text = "浙南车线费";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(234, 56);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(86, 18);
            this.checkBox5.TabIndex = 14;
            this.checkBox5.Text = "系统使用费";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(338, 56);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(62, 18);
            this.checkBox6.TabIndex = 14;
            this.checkBox6.Text = "班车费";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(132, 56);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(86, 18);
            this.checkBox4.TabIndex = 14;
            this.checkBox4.Text = "河南车线费";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(24, 56);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(86, 18);
            this.checkBox3.TabIndex = 14;
            this.checkBox3.Text = "广东车线费";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(420, 56);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(86, 18);
            this.checkBox2.TabIndex = 14;
            this.checkBox2.Text = "苏北车线费";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(1000, 56);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(86, 18);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "山东车线费";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // curArea
            // 
            this.curArea.Config = null;
            this.curArea.ConnectTxt = null;
            this.curArea.Location = new System.Drawing.Point(283, 22);
            this.curArea.Name = "curArea";
            this.curArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curArea.Result = null;
            this.curArea.Searchcolumn = null;
            this.curArea.Showtextcolumn = null;
            this.curArea.Size = new System.Drawing.Size(140, 20);
            this.curArea.SourceData = null;
            this.curArea.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(229, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "所属片区";
            // 
            // cur_SITE
            // 
            this.cur_SITE.Config = null;
            this.cur_SITE.ConnectTxt = null;
            this.cur_SITE.Location = new System.Drawing.Point(493, 22);
            this.cur_SITE.Name = "cur_SITE";
            this.cur_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE.Result = null;
            this.cur_SITE.Searchcolumn = null;
            this.cur_SITE.Showtextcolumn = null;
            this.cur_SITE.Size = new System.Drawing.Size(140, 20);
            this.cur_SITE.SourceData = null;
            this.cur_SITE.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(439, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "网点名称";
            // 
            // cur_CENTER
            // 
            this.cur_CENTER.Config = null;
            this.cur_CENTER.ConnectTxt = null;
            this.cur_CENTER.Location = new System.Drawing.Point(78, 22);
            this.cur_CENTER.Name = "cur_CENTER";
            this.cur_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CENTER.Result = null;
            this.cur_CENTER.Searchcolumn = null;
            this.cur_CENTER.Showtextcolumn = null;
            this.cur_CENTER.Size = new System.Drawing.Size(140, 20);
            this.cur_CENTER.SourceData = null;
            this.cur_CENTER.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "财务中心";
            // 
            // gc_Recharge7
            // 
            this.gc_Recharge7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Recharge7.Location = new System.Drawing.Point(0, 84);
            this.gc_Recharge7.MainView = this.gv_Recharge;
            this.gc_Recharge7.Name = "gc_Recharge7";
            this.gc_Recharge7.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemCheckEdit2,
            this.ck_BL_NOT_INPUT});
            this.gc_Recharge7.Size = new System.Drawing.Size(1199, 423);
            this.gc_Recharge7.TabIndex = 3;
            this.gc_Recharge7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Recharge});
            // 
            // gv_Recharge
            // 
            this.gv_Recharge.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand7,
            this.gridBand8,
            this.gridBand5,
            this.gridBand6,
            this.gridBand10,
            this.gridBand13,
            this.gridBand11,
            this.gridBand12,
            this.gridBand9});
            this.gv_Recharge.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.CENTER_NAME,
            this.SITE_NAME,
            this.BL_NOT_INPUT,
            this.TYPE,
            this.FEE1,
            this.FEE2,
            this.FEE3,
            this.FEE4,
            this.FEE5,
            this.FEE6,
            this.REMARK,
            this.MODIFIER,
            this.MODIFY_DATE,
            this.MODIFY_SITE,
            this.CHECK1,
            this.CHECK2,
            this.CHECK3,
            this.CHECK4,
            this.CHECK5,
            this.CHECK6,
            this.FEE7,
            this.FEE10,
            this.FEE9,
            this.CHECK7,
            this.CHECK8,
            this.CHECK9,
            this.CHECK10,
            this.FEE20,
            this.CHECK20,
            this.FEE21,
            this.CHECK21});
            this.gv_Recharge.GridControl = this.gc_Recharge7;
            this.gv_Recharge.Name = "gv_Recharge";
            this.gv_Recharge.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Recharge.OptionsBehavior.Editable = false;
            this.gv_Recharge.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Recharge.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Recharge.OptionsSelection.MultiSelect = true;
            this.gv_Recharge.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Recharge.OptionsView.ColumnAutoWidth = false;
            this.gv_Recharge.OptionsView.ShowFooter = true;
            this.gv_Recharge.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.CENTER_NAME);
            this.gridBand1.Columns.Add(this.MODIFIER);
            this.gridBand1.Columns.Add(this.MODIFY_DATE);
            this.gridBand1.Columns.Add(this.MODIFY_SITE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 89;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CENTER_NAME", "总行数:{0}")});
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.Width = 89;
            // 
            // MODIFIER
            // 
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.SITE_NAME);
            this.gridBand2.Columns.Add(this.BL_NOT_INPUT);
            this.gridBand2.Columns.Add(this.TYPE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 246;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 96;
            // 
            // BL_NOT_INPUT
            // 
            this.BL_NOT_INPUT.Caption = "启用";
            this.BL_NOT_INPUT.ColumnEdit = this.ck_BL_NOT_INPUT;
            this.BL_NOT_INPUT.FieldName = "BL_NOT_INPUT";
            this.BL_NOT_INPUT.Name = "BL_NOT_INPUT";
            this.BL_NOT_INPUT.OptionsColumn.AllowEdit = false;
            this.BL_NOT_INPUT.Visible = true;
            // 
            // ck_BL_NOT_INPUT
            // 
            this.ck_BL_NOT_INPUT.AutoHeight = false;
            this.ck_BL_NOT_INPUT.Caption = "Check";
            this.ck_BL_NOT_INPUT.Name = "ck_BL_NOT_INPUT";
            this.ck_BL_NOT_INPUT.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_NOT_INPUT.ValueChecked = ((double)(0D));
            this.ck_BL_NOT_INPUT.ValueUnchecked = ((double)(1D));
            // 
            // TYPE
            // 
            this.TYPE.Caption = "网点类型";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.OptionsColumn.AllowEdit = false;
            this.TYPE.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.FEE3);
            this.gridBand3.Columns.Add(this.CHECK3);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 153;
            // 
            // FEE3
            // 
            this.FEE3.Caption = "广东车线费(每日)";
            this.FEE3.FieldName = "FEE3";
            this.FEE3.Name = "FEE3";
            this.FEE3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FEE3.Visible = true;
            this.FEE3.Width = 102;
            // 
            // CHECK3
            // 
            this.CHECK3.Caption = "启用";
            this.CHECK3.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK3.FieldName = "CHECK3";
            this.CHECK3.Name = "CHECK3";
            this.CHECK3.Visible = true;
            this.CHECK3.Width = 51;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = ((double)(1D));
            this.repositoryItemCheckEdit2.ValueUnchecked = ((double)(0D));
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.FEE4);
            this.gridBand4.Columns.Add(this.CHECK4);
            this.gridBand4.Columns.Add(this.CHECK8);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 125;
            // 
            // FEE4
            // 
            this.FEE4.Caption = "河南车线费(每日)";
            this.FEE4.FieldName = "FEE4";
            this.FEE4.Name = "FEE4";
            this.FEE4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FEE4.Visible = true;
            this.FEE4.Width = 74;
            // 
            // CHECK4
            // 
            this.CHECK4.Caption = "启用";
            this.CHECK4.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK4.FieldName = "CHECK4";
            this.CHECK4.Name = "CHECK4";
            this.CHECK4.Visible = true;
            this.CHECK4.Width = 51;
            // 
            // CHECK8
            // 
            this.CHECK8.Caption = "启用";
            this.CHECK8.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK8.FieldName = "CHECK8";
            this.CHECK8.Name = "CHECK8";
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.FEE5);
            this.gridBand7.Columns.Add(this.CHECK5);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 4;
            this.gridBand7.Width = 121;
            // 
            // FEE5
            // 
            this.FEE5.Caption = "系统使用费(每日)";
            this.FEE5.FieldName = "FEE5";
            this.FEE5.Name = "FEE5";
            this.FEE5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FEE5.Visible = true;
            this.FEE5.Width = 70;
            // 
            // CHECK5
            // 
            this.CHECK5.Caption = "启用";
            this.CHECK5.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK5.FieldName = "CHECK5";
            this.CHECK5.Name = "CHECK5";
            this.CHECK5.Visible = true;
            this.CHECK5.Width = 51;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.FEE6);
            this.gridBand8.Columns.Add(this.CHECK6);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 5;
            this.gridBand8.Width = 123;
            // 
            // FEE6
            // 
            this.FEE6.Caption = "班车费(每日)";
            this.FEE6.FieldName = "FEE6";
            this.FEE6.Name = "FEE6";
            this.FEE6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FEE6.Visible = true;
            this.FEE6.Width = 72;
            // 
            // CHECK6
            // 
            this.CHECK6.Caption = "启用";
            this.CHECK6.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK6.FieldName = "CHECK6";
            this.CHECK6.Name = "CHECK6";
            this.CHECK6.Visible = true;
            this.CHECK6.Width = 51;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.FEE2);
            this.gridBand5.Columns.Add(this.CHECK2);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 6;
            this.gridBand5.Width = 142;
            // 
            // FEE2
            // 
            this.FEE2.Caption = "苏北车线费(每日)";
            this.FEE2.FieldName = "FEE2";
            this.FEE2.Name = "FEE2";
            this.FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FEE2.Visible = true;
            this.FEE2.Width = 91;
            // 
            // CHECK2
            // 
            this.CHECK2.Caption = "启用";
            this.CHECK2.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK2.FieldName = "CHECK2";
            this.CHECK2.Name = "CHECK2";
            this.CHECK2.Visible = true;
            this.CHECK2.Width = 51;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.FEE7);
            this.gridBand6.Columns.Add(this.CHECK7);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 7;
            this.gridBand6.Width = 166;
            // 
            // FEE7
            // 
            this.FEE7.Caption = "浙南车线费(每日)";
            this.FEE7.FieldName = "FEE7";
            this.FEE7.Name = "FEE7";
            this.FEE7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FEE7.Visible = true;
            this.FEE7.Width = 96;
            // 
            // CHECK7
            // 
            this.CHECK7.Caption = "启用";
            this.CHECK7.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK7.FieldName = "CHECK7";
            this.CHECK7.Name = "CHECK7";
            this.CHECK7.Visible = true;
            this.CHECK7.Width = 70;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.FEE10);
            this.gridBand10.Columns.Add(this.CHECK10);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 8;
            this.gridBand10.Width = 177;
            // 
            // FEE10
            // 
            this.FEE10.Caption = "福建车线费(每日)";
            this.FEE10.FieldName = "FEE10";
            this.FEE10.Name = "FEE10";
            this.FEE10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FEE10.Visible = true;
            this.FEE10.Width = 102;
            // 
            // CHECK10
            // 
            this.CHECK10.Caption = "启用";
            this.CHECK10.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK10.FieldName = "CHECK10";
            this.CHECK10.Name = "CHECK10";
            this.CHECK10.Visible = true;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.FEE21);
            this.gridBand13.Columns.Add(this.CHECK21);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 9;
            this.gridBand13.Width = 201;
            // 
            // FEE21
            // 
            this.FEE21.Caption = "北京天津河北车线费(每日收取）";
            this.FEE21.FieldName = "FEE21";
            this.FEE21.Name = "FEE21";
            this.FEE21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FEE21.Visible = true;
            this.FEE21.Width = 126;
            // 
            // CHECK21
            // 
            this.CHECK21.Caption = "启用";
            this.CHECK21.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK21.FieldName = "CHECK21";
            this.CHECK21.Name = "CHECK21";
            this.CHECK21.Visible = true;
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = " ";
            this.gridBand11.Columns.Add(this.FEE20);
            this.gridBand11.Columns.Add(this.CHECK20);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 10;
            this.gridBand11.Width = 169;
            // 
            // FEE20
            // 
            this.FEE20.Caption = "系统押金(每日)";
            this.FEE20.FieldName = "FEE20";
            this.FEE20.Name = "FEE20";
            this.FEE20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FEE20.Visible = true;
            this.FEE20.Width = 94;
            // 
            // CHECK20
            // 
            this.CHECK20.Caption = "启用";
            this.CHECK20.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK20.FieldName = "CHECK20";
            this.CHECK20.Name = "CHECK20";
            this.CHECK20.Visible = true;
            // 
            // gridBand12
            // 
            this.gridBand12.Caption = " ";
            this.gridBand12.Columns.Add(this.FEE9);
            this.gridBand12.Columns.Add(this.CHECK9);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 11;
            this.gridBand12.Width = 180;
            // 
            // FEE9
            // 
            this.FEE9.Caption = "包仓费(每日)";
            this.FEE9.FieldName = "FEE9";
            this.FEE9.Name = "FEE9";
            this.FEE9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FEE9.Visible = true;
            this.FEE9.Width = 105;
            // 
            // CHECK9
            // 
            this.CHECK9.Caption = "启用";
            this.CHECK9.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK9.FieldName = "CHECK9";
            this.CHECK9.Name = "CHECK9";
            this.CHECK9.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.REMARK);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 12;
            this.gridBand9.Width = 57;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.Width = 57;
            // 
            // FEE1
            // 
            this.FEE1.Caption = "山东车线费(每日)";
            this.FEE1.FieldName = "FEE1";
            this.FEE1.Name = "FEE1";
            this.FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FEE1.Visible = true;
            this.FEE1.Width = 111;
            // 
            // CHECK1
            // 
            this.CHECK1.Caption = "启用";
            this.CHECK1.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECK1.FieldName = "CHECK1";
            this.CHECK1.Name = "CHECK1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = ((object)("1"));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((object)("0"));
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
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Recharge7;
            this.curDataSource1.CurGridView = this.gv_Recharge;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmFixedFeeMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 507);
            this.Controls.Add(this.gc_Recharge7);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmFixedFeeMaintenance";
            this.Text = "固定费用维护";
            this.Load += new System.EventHandler(this.FrmFixedFeeMaintenance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NotShowTwoSiteType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_accountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_NOT_INPUT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NOT_INPUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurButtonEdit cur_CENTER;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gc_Recharge7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private CurButtonEdit cur_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurDataSource curDataSource1;
        private CurButtonEdit curArea;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Recharge;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK10;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_NOT_INPUT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ck_BL_NOT_INPUT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TYPE;
        private DevExpress.XtraEditors.CheckEdit ck_NotShowTwoSiteType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_NOT_INPUT;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cb_accountType;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private System.Windows.Forms.CheckBox checkBox21;
    }
}
