namespace TALTARIA
{
    partial class FrmPrepaymentDetailRegSettle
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
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BALANCE_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BALANCE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cur_CENTER_NAME = new TALTARIA.CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SITE_NAME = new TALTARIA.CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BALANCE_CUR_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.gc_Recharge = new DevExpress.XtraGrid.GridControl();
            this.gv_Recharge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_siteName = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_Type = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BALANCE_CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_PRE_CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_PRE_CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FINANCE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SOURCE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_BACK_CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_BACK_CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_ORDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_MAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BALANCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_siteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_BALANCE_MAN);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_BILL_CODE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.cb_BALANCE_TYPE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cur_CENTER_NAME);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_BALANCE_CUR_MONEY);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(827, 120);
            this.panelControl1.TabIndex = 4;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(604, 98);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(117, 14);
            this.labelControl8.TabIndex = 182;
            this.labelControl8.Text = "快捷键Ctrl+S直接保存";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(604, 16);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 181;
            this.labelControl11.Text = "*";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(192, 16);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 180;
            this.labelControl9.Text = "*";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(619, 11);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(180, 28);
            this.labelControl7.TabIndex = 178;
            this.labelControl7.Text = "提示：金额为正时表示网点收入，\r\n         金额为负时表示网点支出。";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(66, 62);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Properties.MaxLength = 250;
            this.txt_REMARK.Size = new System.Drawing.Size(532, 50);
            this.txt_REMARK.TabIndex = 170;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.UseOptimizedRendering = true;
            this.txt_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_REMARK_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(36, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 177;
            this.labelControl6.Text = "备注";
            // 
            // txt_BALANCE_MAN
            // 
            this.txt_BALANCE_MAN.Location = new System.Drawing.Point(478, 36);
            this.txt_BALANCE_MAN.Name = "txt_BALANCE_MAN";
            this.txt_BALANCE_MAN.Properties.ReadOnly = true;
            this.txt_BALANCE_MAN.Size = new System.Drawing.Size(120, 20);
            this.txt_BALANCE_MAN.TabIndex = 169;
            this.txt_BALANCE_MAN.Tag = "BALANCE_MAN";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(436, 38);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 176;
            this.labelControl5.Text = "操作员";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EnterMoveNextControl = true;
            this.txt_BILL_CODE.Location = new System.Drawing.Point(274, 36);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_BILL_CODE.TabIndex = 168;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(220, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 175;
            this.labelControl3.Text = "运单编号";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(36, 38);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 174;
            this.labelControl10.Text = "金额";
            // 
            // cb_BALANCE_TYPE
            // 
            this.cb_BALANCE_TYPE.EnterMoveNextControl = true;
            this.cb_BALANCE_TYPE.Location = new System.Drawing.Point(478, 10);
            this.cb_BALANCE_TYPE.Name = "cb_BALANCE_TYPE";
            this.cb_BALANCE_TYPE.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.cb_BALANCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BALANCE_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cb_BALANCE_TYPE.TabIndex = 166;
            this.cb_BALANCE_TYPE.Tag = "BALANCE_TYPE";
            this.cb_BALANCE_TYPE.SelectedIndexChanged += new System.EventHandler(this.cb_BALANCE_TYPE_SelectedIndexChanged);
            this.cb_BALANCE_TYPE.Validating += new System.ComponentModel.CancelEventHandler(this.cb_BALANCE_TYPE_Validating);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(424, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 173;
            this.labelControl2.Text = "收支类型";
            // 
            // cur_CENTER_NAME
            // 
            this.cur_CENTER_NAME.Config = null;
            this.cur_CENTER_NAME.ConnectTxt = null;
            this.cur_CENTER_NAME.EnterMoveNextControl = true;
            this.cur_CENTER_NAME.Location = new System.Drawing.Point(274, 9);
            this.cur_CENTER_NAME.Name = "cur_CENTER_NAME";
            this.cur_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CENTER_NAME.Result = null;
            this.cur_CENTER_NAME.Searchcolumn = null;
            this.cur_CENTER_NAME.Showtextcolumn = null;
            this.cur_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CENTER_NAME.SourceData = null;
            this.cur_CENTER_NAME.TabIndex = 165;
            this.cur_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(220, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 172;
            this.labelControl1.Text = "财务中心";
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.Config = null;
            this.cur_SITE_NAME.ConnectTxt = null;
            this.cur_SITE_NAME.EnterMoveNextControl = true;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(66, 10);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.Result = null;
            this.cur_SITE_NAME.Searchcolumn = null;
            this.cur_SITE_NAME.Showtextcolumn = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.SourceData = null;
            this.cur_SITE_NAME.TabIndex = 164;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            this.cur_SITE_NAME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cur_SITE_NAME_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 171;
            this.labelControl4.Text = "网点名称";
            // 
            // txt_BALANCE_CUR_MONEY
            // 
            this.txt_BALANCE_CUR_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_BALANCE_CUR_MONEY.EnterMoveNextControl = true;
            this.txt_BALANCE_CUR_MONEY.Location = new System.Drawing.Point(66, 36);
            this.txt_BALANCE_CUR_MONEY.Name = "txt_BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_BALANCE_CUR_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_BALANCE_CUR_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_BALANCE_CUR_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_BALANCE_CUR_MONEY.TabIndex = 167;
            this.txt_BALANCE_CUR_MONEY.Tag = "BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Validating += new System.ComponentModel.CancelEventHandler(this.txt_BALANCE_CUR_MONEY_Validating);
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Recharge;
            this.curDataSource1.CurGridView = this.gv_Recharge;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_Recharge
            // 
            this.gc_Recharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Recharge.Location = new System.Drawing.Point(0, 120);
            this.gc_Recharge.MainView = this.gv_Recharge;
            this.gc_Recharge.Name = "gc_Recharge";
            this.gc_Recharge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1,
            this.rep_siteName,
            this.rep_Type});
            this.gc_Recharge.Size = new System.Drawing.Size(827, 294);
            this.gc_Recharge.TabIndex = 5;
            this.gc_Recharge.TabStop = false;
            this.gc_Recharge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Recharge});
            // 
            // gv_Recharge
            // 
            this.gv_Recharge.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.CENTER_NAME,
            this.BALANCE_TYPE,
            this.BALANCE_CUR_MONEY,
            this.BALANCE_CONFIRM_MONEY,
            this.BILL_CODE,
            this.BALANCE_MAN,
            this.REMARK,
            this.BALANCE_DATE,
            this.BALANCE_PRE_CUR_MONEY,
            this.BALANCE_PRE_CONFIRM_MONEY,
            this.FINANCE_DATE,
            this.SOURCE_TYPE,
            this.BALANCE_BACK_CUR_MONEY,
            this.BALANCE_BACK_CONFIRM_MONEY,
            this.BALANCE_ORDER,
            this.BL_CONFIRM,
            this.BALANCE_SITE,
            this.BALANCE_MAN_CODE,
            this.GUID});
            this.gv_Recharge.GridControl = this.gc_Recharge;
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
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.ColumnEdit = this.rep_siteName;
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 137;
            // 
            // rep_siteName
            // 
            this.rep_siteName.AutoHeight = false;
            this.rep_siteName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_siteName.Name = "rep_siteName";
            this.rep_siteName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_siteName_ButtonClick);
            this.rep_siteName.Validating += new System.ComponentModel.CancelEventHandler(this.rep_siteName_Validating);
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 1;
            this.CENTER_NAME.Width = 150;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "收支类型";
            this.BALANCE_TYPE.ColumnEdit = this.rep_Type;
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.VisibleIndex = 2;
            this.BALANCE_TYPE.Width = 109;
            // 
            // rep_Type
            // 
            this.rep_Type.AutoHeight = false;
            this.rep_Type.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_Type.Name = "rep_Type";
            this.rep_Type.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // BALANCE_CUR_MONEY
            // 
            this.BALANCE_CUR_MONEY.Caption = "金额";
            this.BALANCE_CUR_MONEY.FieldName = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Name = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CUR_MONEY", "总金额:{0}")});
            this.BALANCE_CUR_MONEY.Visible = true;
            this.BALANCE_CUR_MONEY.VisibleIndex = 3;
            this.BALANCE_CUR_MONEY.Width = 99;
            // 
            // BALANCE_CONFIRM_MONEY
            // 
            this.BALANCE_CONFIRM_MONEY.Caption = "gridColumn4";
            this.BALANCE_CONFIRM_MONEY.FieldName = "BALANCE_CONFIRM_MONEY";
            this.BALANCE_CONFIRM_MONEY.Name = "BALANCE_CONFIRM_MONEY";
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 4;
            this.BILL_CODE.Width = 116;
            // 
            // BALANCE_MAN
            // 
            this.BALANCE_MAN.Caption = "操作员";
            this.BALANCE_MAN.FieldName = "BALANCE_MAN";
            this.BALANCE_MAN.Name = "BALANCE_MAN";
            this.BALANCE_MAN.OptionsColumn.AllowEdit = false;
            this.BALANCE_MAN.Visible = true;
            this.BALANCE_MAN.VisibleIndex = 5;
            this.BALANCE_MAN.Width = 99;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 6;
            this.REMARK.Width = 120;
            // 
            // BALANCE_DATE
            // 
            this.BALANCE_DATE.Caption = "gridColumn1";
            this.BALANCE_DATE.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE.Name = "BALANCE_DATE";
            // 
            // BALANCE_PRE_CUR_MONEY
            // 
            this.BALANCE_PRE_CUR_MONEY.Caption = "gridColumn2";
            this.BALANCE_PRE_CUR_MONEY.FieldName = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.Name = "BALANCE_PRE_CUR_MONEY";
            // 
            // BALANCE_PRE_CONFIRM_MONEY
            // 
            this.BALANCE_PRE_CONFIRM_MONEY.Caption = "gridColumn3";
            this.BALANCE_PRE_CONFIRM_MONEY.FieldName = "BALANCE_PRE_CONFIRM_MONEY";
            this.BALANCE_PRE_CONFIRM_MONEY.Name = "BALANCE_PRE_CONFIRM_MONEY";
            // 
            // FINANCE_DATE
            // 
            this.FINANCE_DATE.Caption = "gridColumn5";
            this.FINANCE_DATE.FieldName = "FINANCE_DATE";
            this.FINANCE_DATE.Name = "FINANCE_DATE";
            // 
            // SOURCE_TYPE
            // 
            this.SOURCE_TYPE.Caption = "gridColumn6";
            this.SOURCE_TYPE.FieldName = "SOURCE_TYPE";
            this.SOURCE_TYPE.Name = "SOURCE_TYPE";
            // 
            // BALANCE_BACK_CUR_MONEY
            // 
            this.BALANCE_BACK_CUR_MONEY.Caption = "gridColumn7";
            this.BALANCE_BACK_CUR_MONEY.FieldName = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY.Name = "BALANCE_BACK_CUR_MONEY";
            // 
            // BALANCE_BACK_CONFIRM_MONEY
            // 
            this.BALANCE_BACK_CONFIRM_MONEY.Caption = "gridColumn1";
            this.BALANCE_BACK_CONFIRM_MONEY.FieldName = "BALANCE_BACK_CONFIRM_MONEY";
            this.BALANCE_BACK_CONFIRM_MONEY.Name = "BALANCE_BACK_CONFIRM_MONEY";
            // 
            // BALANCE_ORDER
            // 
            this.BALANCE_ORDER.Caption = "gridColumn2";
            this.BALANCE_ORDER.FieldName = "BALANCE_ORDER";
            this.BALANCE_ORDER.Name = "BALANCE_ORDER";
            // 
            // BL_CONFIRM
            // 
            this.BL_CONFIRM.Caption = "gridColumn3";
            this.BL_CONFIRM.FieldName = "BL_CONFIRM";
            this.BL_CONFIRM.Name = "BL_CONFIRM";
            // 
            // BALANCE_SITE
            // 
            this.BALANCE_SITE.Caption = "gridColumn4";
            this.BALANCE_SITE.FieldName = "BALANCE_SITE";
            this.BALANCE_SITE.Name = "BALANCE_SITE";
            // 
            // BALANCE_MAN_CODE
            // 
            this.BALANCE_MAN_CODE.Caption = "gridColumn1";
            this.BALANCE_MAN_CODE.FieldName = "BALANCE_MAN_CODE";
            this.BALANCE_MAN_CODE.Name = "BALANCE_MAN_CODE";
            // 
            // GUID
            // 
            this.GUID.Caption = "gridColumn1";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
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
            // FrmPrepaymentDetailRegSettle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 414);
            this.Controls.Add(this.gc_Recharge);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPrepaymentDetailRegSettle";
            this.Text = "预付款收支登记（结算）";
            this.Load += new System.EventHandler(this.FrmPrepaymentDetailRegSettle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BALANCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_siteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Data.DataTable dtInfo = new System.Data.DataTable();
        private System.Data.DataTable dtSite = new System.Data.DataTable();
        private System.Data.DataTable dtCenter = new System.Data.DataTable();
        private System.Data.DataTable blType = new System.Data.DataTable();
        string strType = string.Empty;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_BALANCE_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BALANCE_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cur_CENTER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit cur_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit txt_BALANCE_CUR_MONEY;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.GridControl gc_Recharge;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Recharge;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_Type;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_siteName;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_PRE_CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_PRE_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn FINANCE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SOURCE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_BACK_CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_BACK_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_ORDER;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_MAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.MemoEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
