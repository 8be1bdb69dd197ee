namespace TALTARIA
{
    partial class FrmNetworkQuery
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tree_Site = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Site2 = new DevExpress.XtraGrid.GridControl();
            this.gv_Site = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IsPtint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEFAULT_CURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_ALLOW_TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_ALLOW_AGENT_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_CALC_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DEFAULT_SEND_PLACE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_TWO_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RANGE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORDER_BY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MANAGER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MANAGER_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRINCIPAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SALE_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXIGENCE_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOT_DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SPECSERVICE_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_TIME_LIMIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_MONEY_DESC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUBLIC_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRIVATE_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_DESC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FINANCIAL_ACCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_FEE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_FEE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_STOP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GOODS_PAYMENT_LIMITED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_FEE3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_CODE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pc_value = new DevExpress.XtraEditors.PanelControl();
            this.cmb_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cur_TAB_AREA = new CurButtonEdit();
            this.cur_TAB_RANGE = new CurButtonEdit();
            this.cur_TAB_PROVINCE = new CurButtonEdit();
            this.cur_SITE_NAME = new CurButtonEdit();
            this.cur_SUPERIOR_TWO_FINANCE_CENTER = new CurButtonEdit();
            this.cur_SUPERIOR_FINANCE_CENTER = new CurButtonEdit();
            this.cb_moneyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.txt_sort = new DevExpress.XtraEditors.TextEdit();
            this.txt_City = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.txt_CodeName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.txt_SITE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_SITE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.cbx_BL_NOT_INPUT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.curDataSource_Site = new CurDataSource();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Site2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_value)).BeginInit();
            this.pc_value.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TAB_AREA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TAB_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TAB_PROVINCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPERIOR_TWO_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPERIOR_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_moneyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BL_NOT_INPUT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tree_Site
            // 
            this.tree_Site.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.tree_Site.CustomizationFormBounds = new System.Drawing.Rectangle(835, 466, 224, 179);
            this.tree_Site.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree_Site.Location = new System.Drawing.Point(0, 0);
            this.tree_Site.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tree_Site.LookAndFeel.UseWindowsXPTheme = true;
            this.tree_Site.Name = "tree_Site";
            this.tree_Site.OptionsBehavior.Editable = false;
            this.tree_Site.OptionsBehavior.PopulateServiceColumns = true;
            this.tree_Site.OptionsView.ShowColumns = false;
            this.tree_Site.OptionsView.ShowHorzLines = false;
            this.tree_Site.OptionsView.ShowIndicator = false;
            this.tree_Site.OptionsView.ShowVertLines = false;
            this.tree_Site.Size = new System.Drawing.Size(246, 497);
            this.tree_Site.TabIndex = 2;
            this.tree_Site.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tree_Site_FocusedNodeChanged);
            this.tree_Site.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tree_Site_KeyUp);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "SE_ID";
            this.treeListColumn1.MinWidth = 32;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Width = 91;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "站点";
            this.treeListColumn2.FieldName = "SE_NAME";
            this.treeListColumn2.MinWidth = 32;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.FieldName = "SE_CODE";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_Site2);
            this.panelControl1.Controls.Add(this.pc_value);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(246, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(994, 497);
            this.panelControl1.TabIndex = 3;
            // 
            // gc_Site2
            // 
            this.gc_Site2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Site2.Location = new System.Drawing.Point(2, 224);
            this.gc_Site2.MainView = this.gv_Site;
            this.gc_Site2.Name = "gc_Site2";
            this.gc_Site2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6});
            this.gc_Site2.Size = new System.Drawing.Size(990, 271);
            this.gc_Site2.TabIndex = 3;
            this.gc_Site2.Tag = "TYPE";
            this.gc_Site2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Site});
            // 
            // gv_Site
            // 
            this.gv_Site.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Site.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Site.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IsPtint,
            this.SITE_CODE,
            this.SITE_NAME,
            this.SUPERIOR_SITE,
            this.TYPE,
            this.DEFAULT_CURRENCY,
            this.BL_ALLOW_TOPAYMENT,
            this.BL_ALLOW_AGENT_MONEY,
            this.BL_CALC_SITE,
            this.DEFAULT_SEND_PLACE,
            this.SUPERIOR_FINANCE_CENTER,
            this.SUPERIOR_TWO_FINANCE_CENTER,
            this.AREA_NAME,
            this.PROVINCE,
            this.RANGE_NAME,
            this.CITY,
            this.ORDER_BY,
            this.MANAGER,
            this.MANAGER_PHONE,
            this.PRINCIPAL,
            this.PHONE,
            this.SALE_PHONE,
            this.EXIGENCE_PHONE,
            this.FAX,
            this.DISPATCH_RANGE,
            this.NOT_DISPATCH_RANGE,
            this.SPECSERVICE_RANGE,
            this.DISPATCH_TIME_LIMIT,
            this.DISPATCH_MONEY_DESC,
            this.PUBLIC_REMARK,
            this.PRIVATE_REMARK,
            this.SITE_DESC,
            this.FINANCIAL_ACCOUNT,
            this.DISP_FEE1,
            this.DISP_FEE2,
            this.BL_STOP,
            this.GOODS_PAYMENT_LIMITED,
            this.DISP_FEE3,
            this.SITE_CODE_OLD,
            this.REMARK});
            this.gv_Site.GridControl = this.gc_Site2;
            this.gv_Site.Name = "gv_Site";
            this.gv_Site.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Site.OptionsSelection.MultiSelect = true;
            this.gv_Site.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Site.OptionsView.ColumnAutoWidth = false;
            this.gv_Site.OptionsView.ShowFooter = true;
            this.gv_Site.OptionsView.ShowGroupPanel = false;
            this.gv_Site.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Site_RowCellClick);
            // 
            // IsPtint
            // 
            this.IsPtint.AppearanceHeader.Options.UseTextOptions = true;
            this.IsPtint.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsPtint.Caption = "打印";
            this.IsPtint.ColumnEdit = this.repositoryItemCheckEdit1;
            this.IsPtint.FieldName = "IsPtint";
            this.IsPtint.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.IsPtint.Name = "IsPtint";
            this.IsPtint.OptionsColumn.AllowEdit = false;
            this.IsPtint.Visible = true;
            this.IsPtint.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.NullText = "0";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.OptionsColumn.AllowEdit = false;
            this.SITE_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SE_CODE", "总行数:{0}")});
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.VisibleIndex = 1;
            this.SITE_CODE.Width = 95;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 2;
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SUPERIOR_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUPERIOR_SITE.Caption = "所属网点";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.VisibleIndex = 3;
            // 
            // TYPE
            // 
            this.TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE.Caption = "类型";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.OptionsColumn.AllowEdit = false;
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 4;
            // 
            // DEFAULT_CURRENCY
            // 
            this.DEFAULT_CURRENCY.AppearanceHeader.Options.UseTextOptions = true;
            this.DEFAULT_CURRENCY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEFAULT_CURRENCY.Caption = "本币币别";
            this.DEFAULT_CURRENCY.FieldName = "DEFAULT_CURRENCY";
            this.DEFAULT_CURRENCY.Name = "DEFAULT_CURRENCY";
            this.DEFAULT_CURRENCY.OptionsColumn.AllowEdit = false;
            this.DEFAULT_CURRENCY.Visible = true;
            this.DEFAULT_CURRENCY.VisibleIndex = 5;
            // 
            // BL_ALLOW_TOPAYMENT
            // 
            this.BL_ALLOW_TOPAYMENT.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_ALLOW_TOPAYMENT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_ALLOW_TOPAYMENT.Caption = "到付";
            this.BL_ALLOW_TOPAYMENT.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_ALLOW_TOPAYMENT.FieldName = "BL_ALLOW_TOPAYMENT";
            this.BL_ALLOW_TOPAYMENT.Name = "BL_ALLOW_TOPAYMENT";
            this.BL_ALLOW_TOPAYMENT.OptionsColumn.AllowEdit = false;
            this.BL_ALLOW_TOPAYMENT.Visible = true;
            this.BL_ALLOW_TOPAYMENT.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.NullText = "0";
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // BL_ALLOW_AGENT_MONEY
            // 
            this.BL_ALLOW_AGENT_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_ALLOW_AGENT_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_ALLOW_AGENT_MONEY.Caption = "代收货款";
            this.BL_ALLOW_AGENT_MONEY.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_ALLOW_AGENT_MONEY.FieldName = "BL_ALLOW_AGENT_MONEY";
            this.BL_ALLOW_AGENT_MONEY.Name = "BL_ALLOW_AGENT_MONEY";
            this.BL_ALLOW_AGENT_MONEY.OptionsColumn.AllowEdit = false;
            this.BL_ALLOW_AGENT_MONEY.Visible = true;
            this.BL_ALLOW_AGENT_MONEY.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.NullText = "0";
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // BL_CALC_SITE
            // 
            this.BL_CALC_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_CALC_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_CALC_SITE.Caption = "到件扫描";
            this.BL_CALC_SITE.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_CALC_SITE.FieldName = "BL_CALC_SITE";
            this.BL_CALC_SITE.Name = "BL_CALC_SITE";
            this.BL_CALC_SITE.OptionsColumn.AllowEdit = false;
            this.BL_CALC_SITE.Visible = true;
            this.BL_CALC_SITE.VisibleIndex = 8;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.NullText = "0";
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // DEFAULT_SEND_PLACE
            // 
            this.DEFAULT_SEND_PLACE.AppearanceHeader.Options.UseTextOptions = true;
            this.DEFAULT_SEND_PLACE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEFAULT_SEND_PLACE.Caption = "默认发件地";
            this.DEFAULT_SEND_PLACE.FieldName = "DEFAULT_SEND_PLACE";
            this.DEFAULT_SEND_PLACE.Name = "DEFAULT_SEND_PLACE";
            this.DEFAULT_SEND_PLACE.OptionsColumn.AllowEdit = false;
            this.DEFAULT_SEND_PLACE.Visible = true;
            this.DEFAULT_SEND_PLACE.VisibleIndex = 9;
            // 
            // SUPERIOR_FINANCE_CENTER
            // 
            this.SUPERIOR_FINANCE_CENTER.AppearanceHeader.Options.UseTextOptions = true;
            this.SUPERIOR_FINANCE_CENTER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUPERIOR_FINANCE_CENTER.Caption = "财务中心";
            this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_FINANCE_CENTER.Visible = true;
            this.SUPERIOR_FINANCE_CENTER.VisibleIndex = 10;
            // 
            // SUPERIOR_TWO_FINANCE_CENTER
            // 
            this.SUPERIOR_TWO_FINANCE_CENTER.AppearanceHeader.Options.UseTextOptions = true;
            this.SUPERIOR_TWO_FINANCE_CENTER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUPERIOR_TWO_FINANCE_CENTER.Caption = "结算中心";
            this.SUPERIOR_TWO_FINANCE_CENTER.FieldName = "SUPERIOR_TWO_FINANCE_CENTER";
            this.SUPERIOR_TWO_FINANCE_CENTER.Name = "SUPERIOR_TWO_FINANCE_CENTER";
            this.SUPERIOR_TWO_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_TWO_FINANCE_CENTER.Visible = true;
            this.SUPERIOR_TWO_FINANCE_CENTER.VisibleIndex = 11;
            // 
            // AREA_NAME
            // 
            this.AREA_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.AREA_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AREA_NAME.Caption = "片区名称";
            this.AREA_NAME.FieldName = "AREA_NAME";
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.OptionsColumn.AllowEdit = false;
            this.AREA_NAME.Visible = true;
            this.AREA_NAME.VisibleIndex = 12;
            // 
            // PROVINCE
            // 
            this.PROVINCE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVINCE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVINCE.Caption = "省份";
            this.PROVINCE.FieldName = "PROVINCE";
            this.PROVINCE.Name = "PROVINCE";
            this.PROVINCE.OptionsColumn.AllowEdit = false;
            this.PROVINCE.Visible = true;
            this.PROVINCE.VisibleIndex = 13;
            // 
            // RANGE_NAME
            // 
            this.RANGE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.RANGE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RANGE_NAME.Caption = "区域名称";
            this.RANGE_NAME.FieldName = "RANGE_NAME";
            this.RANGE_NAME.Name = "RANGE_NAME";
            this.RANGE_NAME.OptionsColumn.AllowEdit = false;
            this.RANGE_NAME.Visible = true;
            this.RANGE_NAME.VisibleIndex = 14;
            // 
            // CITY
            // 
            this.CITY.AppearanceHeader.Options.UseTextOptions = true;
            this.CITY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CITY.Caption = "城市";
            this.CITY.FieldName = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.OptionsColumn.AllowEdit = false;
            this.CITY.Visible = true;
            this.CITY.VisibleIndex = 15;
            // 
            // ORDER_BY
            // 
            this.ORDER_BY.AppearanceHeader.Options.UseTextOptions = true;
            this.ORDER_BY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORDER_BY.Caption = "序号";
            this.ORDER_BY.FieldName = "ORDER_BY";
            this.ORDER_BY.Name = "ORDER_BY";
            this.ORDER_BY.OptionsColumn.AllowEdit = false;
            this.ORDER_BY.Visible = true;
            this.ORDER_BY.VisibleIndex = 16;
            // 
            // MANAGER
            // 
            this.MANAGER.AppearanceHeader.Options.UseTextOptions = true;
            this.MANAGER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MANAGER.Caption = "经理";
            this.MANAGER.FieldName = "MANAGER";
            this.MANAGER.Name = "MANAGER";
            this.MANAGER.OptionsColumn.AllowEdit = false;
            this.MANAGER.Visible = true;
            this.MANAGER.VisibleIndex = 17;
            // 
            // MANAGER_PHONE
            // 
            this.MANAGER_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.MANAGER_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MANAGER_PHONE.Caption = "经理电话";
            this.MANAGER_PHONE.FieldName = "MANAGER_PHONE";
            this.MANAGER_PHONE.Name = "MANAGER_PHONE";
            this.MANAGER_PHONE.OptionsColumn.AllowEdit = false;
            this.MANAGER_PHONE.Visible = true;
            this.MANAGER_PHONE.VisibleIndex = 18;
            // 
            // PRINCIPAL
            // 
            this.PRINCIPAL.AppearanceHeader.Options.UseTextOptions = true;
            this.PRINCIPAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRINCIPAL.Caption = "负责人";
            this.PRINCIPAL.FieldName = "PRINCIPAL";
            this.PRINCIPAL.Name = "PRINCIPAL";
            this.PRINCIPAL.OptionsColumn.AllowEdit = false;
            this.PRINCIPAL.Visible = true;
            this.PRINCIPAL.VisibleIndex = 19;
            // 
            // PHONE
            // 
            this.PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PHONE.Caption = "查询电话";
            this.PHONE.FieldName = "PHONE";
            this.PHONE.Name = "PHONE";
            this.PHONE.OptionsColumn.AllowEdit = false;
            this.PHONE.Visible = true;
            this.PHONE.VisibleIndex = 20;
            // 
            // SALE_PHONE
            // 
            this.SALE_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.SALE_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SALE_PHONE.Caption = "业务电话";
            this.SALE_PHONE.FieldName = "SALE_PHONE";
            this.SALE_PHONE.Name = "SALE_PHONE";
            this.SALE_PHONE.OptionsColumn.AllowEdit = false;
            this.SALE_PHONE.Visible = true;
            this.SALE_PHONE.VisibleIndex = 21;
            // 
            // EXIGENCE_PHONE
            // 
            this.EXIGENCE_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.EXIGENCE_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EXIGENCE_PHONE.Caption = "紧急联系电话";
            this.EXIGENCE_PHONE.FieldName = "EXIGENCE_PHONE";
            this.EXIGENCE_PHONE.Name = "EXIGENCE_PHONE";
            this.EXIGENCE_PHONE.OptionsColumn.AllowEdit = false;
            this.EXIGENCE_PHONE.Visible = true;
            this.EXIGENCE_PHONE.VisibleIndex = 22;
            this.EXIGENCE_PHONE.Width = 81;
            // 
            // FAX
            // 
            this.FAX.AppearanceHeader.Options.UseTextOptions = true;
            this.FAX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FAX.Caption = "传真";
            this.FAX.FieldName = "FAX";
            this.FAX.Name = "FAX";
            this.FAX.OptionsColumn.AllowEdit = false;
            this.FAX.Visible = true;
            this.FAX.VisibleIndex = 23;
            // 
            // DISPATCH_RANGE
            // 
            this.DISPATCH_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_RANGE.Caption = "服务区域";
            this.DISPATCH_RANGE.FieldName = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Name = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_RANGE.Visible = true;
            this.DISPATCH_RANGE.VisibleIndex = 24;
            // 
            // NOT_DISPATCH_RANGE
            // 
            this.NOT_DISPATCH_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.NOT_DISPATCH_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOT_DISPATCH_RANGE.Caption = "不派送范围";
            this.NOT_DISPATCH_RANGE.FieldName = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.Name = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.OptionsColumn.AllowEdit = false;
            this.NOT_DISPATCH_RANGE.Visible = true;
            this.NOT_DISPATCH_RANGE.VisibleIndex = 25;
            // 
            // SPECSERVICE_RANGE
            // 
            this.SPECSERVICE_RANGE.Caption = "特殊范围";
            this.SPECSERVICE_RANGE.FieldName = "SPECSERVICE_RANGE";
            this.SPECSERVICE_RANGE.Name = "SPECSERVICE_RANGE";
            this.SPECSERVICE_RANGE.OptionsColumn.AllowEdit = false;
            this.SPECSERVICE_RANGE.Visible = true;
            this.SPECSERVICE_RANGE.VisibleIndex = 26;
            // 
            // DISPATCH_TIME_LIMIT
            // 
            this.DISPATCH_TIME_LIMIT.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_TIME_LIMIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_TIME_LIMIT.Caption = "派送时限制";
            this.DISPATCH_TIME_LIMIT.FieldName = "DISPATCH_TIME_LIMIT";
            this.DISPATCH_TIME_LIMIT.Name = "DISPATCH_TIME_LIMIT";
            this.DISPATCH_TIME_LIMIT.OptionsColumn.AllowEdit = false;
            this.DISPATCH_TIME_LIMIT.Visible = true;
            this.DISPATCH_TIME_LIMIT.VisibleIndex = 27;
            // 
            // DISPATCH_MONEY_DESC
            // 
            this.DISPATCH_MONEY_DESC.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_MONEY_DESC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_MONEY_DESC.Caption = "派送费用描述";
            this.DISPATCH_MONEY_DESC.FieldName = "DISPATCH_MONEY_DESC";
            this.DISPATCH_MONEY_DESC.Name = "DISPATCH_MONEY_DESC";
            this.DISPATCH_MONEY_DESC.OptionsColumn.AllowEdit = false;
            this.DISPATCH_MONEY_DESC.Visible = true;
            this.DISPATCH_MONEY_DESC.VisibleIndex = 28;
            this.DISPATCH_MONEY_DESC.Width = 81;
            // 
            // PUBLIC_REMARK
            // 
            this.PUBLIC_REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.PUBLIC_REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUBLIC_REMARK.Caption = "公开备注";
            this.PUBLIC_REMARK.FieldName = "SE_PUBLIC_REMARK";
            this.PUBLIC_REMARK.Name = "PUBLIC_REMARK";
            this.PUBLIC_REMARK.OptionsColumn.AllowEdit = false;
            this.PUBLIC_REMARK.Visible = true;
            this.PUBLIC_REMARK.VisibleIndex = 29;
            // 
            // PRIVATE_REMARK
            // 
            this.PRIVATE_REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.PRIVATE_REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRIVATE_REMARK.Caption = "对内备注";
            this.PRIVATE_REMARK.FieldName = "PRIVATE_REMARK";
            this.PRIVATE_REMARK.Name = "PRIVATE_REMARK";
            this.PRIVATE_REMARK.OptionsColumn.AllowEdit = false;
            this.PRIVATE_REMARK.Visible = true;
            this.PRIVATE_REMARK.VisibleIndex = 30;
            // 
            // SITE_DESC
            // 
            this.SITE_DESC.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_DESC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_DESC.Caption = "网点简介";
            this.SITE_DESC.FieldName = "SITE_DESC";
            this.SITE_DESC.Name = "SITE_DESC";
            this.SITE_DESC.OptionsColumn.AllowEdit = false;
            this.SITE_DESC.Visible = true;
            this.SITE_DESC.VisibleIndex = 31;
            // 
            // FINANCIAL_ACCOUNT
            // 
            this.FINANCIAL_ACCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.FINANCIAL_ACCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FINANCIAL_ACCOUNT.Caption = "财务账号";
            this.FINANCIAL_ACCOUNT.FieldName = "FINANCIAL_ACCOUNT";
            this.FINANCIAL_ACCOUNT.Name = "FINANCIAL_ACCOUNT";
            this.FINANCIAL_ACCOUNT.OptionsColumn.AllowEdit = false;
            this.FINANCIAL_ACCOUNT.Visible = true;
            this.FINANCIAL_ACCOUNT.VisibleIndex = 32;
            // 
            // DISP_FEE1
            // 
            this.DISP_FEE1.AppearanceHeader.Options.UseTextOptions = true;
            this.DISP_FEE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_FEE1.Caption = "区域内派费";
            this.DISP_FEE1.FieldName = "DISP_FEE1";
            this.DISP_FEE1.Name = "DISP_FEE1";
            this.DISP_FEE1.OptionsColumn.AllowEdit = false;
            this.DISP_FEE1.Visible = true;
            this.DISP_FEE1.VisibleIndex = 33;
            // 
            // DISP_FEE2
            // 
            this.DISP_FEE2.AppearanceHeader.Options.UseTextOptions = true;
            this.DISP_FEE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_FEE2.Caption = "区域外派费";
            this.DISP_FEE2.FieldName = "DISP_FEE2";
            this.DISP_FEE2.Name = "DISP_FEE2";
            this.DISP_FEE2.OptionsColumn.AllowEdit = false;
            this.DISP_FEE2.Visible = true;
            this.DISP_FEE2.VisibleIndex = 34;
            // 
            // BL_STOP
            // 
            this.BL_STOP.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_STOP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_STOP.Caption = "禁用";
            this.BL_STOP.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_STOP.FieldName = "BL_STOP";
            this.BL_STOP.Name = "BL_STOP";
            this.BL_STOP.OptionsColumn.AllowEdit = false;
            this.BL_STOP.Visible = true;
            this.BL_STOP.VisibleIndex = 35;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.NullText = "0";
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // GOODS_PAYMENT_LIMITED
            // 
            this.GOODS_PAYMENT_LIMITED.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_PAYMENT_LIMITED.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_PAYMENT_LIMITED.Caption = "贷款限制金额";
            this.GOODS_PAYMENT_LIMITED.FieldName = "GOODS_PAYMENT_LIMITED";
            this.GOODS_PAYMENT_LIMITED.Name = "GOODS_PAYMENT_LIMITED";
            this.GOODS_PAYMENT_LIMITED.OptionsColumn.AllowEdit = false;
            this.GOODS_PAYMENT_LIMITED.Visible = true;
            this.GOODS_PAYMENT_LIMITED.VisibleIndex = 36;
            this.GOODS_PAYMENT_LIMITED.Width = 120;
            // 
            // DISP_FEE3
            // 
            this.DISP_FEE3.AppearanceHeader.Options.UseTextOptions = true;
            this.DISP_FEE3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_FEE3.Caption = "北京区域内派费";
            this.DISP_FEE3.FieldName = "DISP_FEE3";
            this.DISP_FEE3.Name = "DISP_FEE3";
            this.DISP_FEE3.OptionsColumn.AllowEdit = false;
            this.DISP_FEE3.Visible = true;
            this.DISP_FEE3.VisibleIndex = 37;
            this.DISP_FEE3.Width = 120;
            // 
            // SITE_CODE_OLD
            // 
            this.SITE_CODE_OLD.Caption = "SITE_CODE_OLD";
            this.SITE_CODE_OLD.FieldName = "SITE_CODE_OLD";
            this.SITE_CODE_OLD.Name = "SITE_CODE_OLD";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.NullText = "0";
            this.repositoryItemCheckEdit6.ValueChecked = "1";
            this.repositoryItemCheckEdit6.ValueUnchecked = "0";
            // 
            // pc_value
            // 
            this.pc_value.Controls.Add(this.txt_REMARK);
            this.pc_value.Controls.Add(this.labelControl18);
            this.pc_value.Controls.Add(this.cmb_TYPE);
            this.pc_value.Controls.Add(this.cur_TAB_AREA);
            this.pc_value.Controls.Add(this.cur_TAB_RANGE);
            this.pc_value.Controls.Add(this.cur_TAB_PROVINCE);
            this.pc_value.Controls.Add(this.cur_SITE_NAME);
            this.pc_value.Controls.Add(this.cur_SUPERIOR_TWO_FINANCE_CENTER);
            this.pc_value.Controls.Add(this.cur_SUPERIOR_FINANCE_CENTER);
            this.pc_value.Controls.Add(this.cb_moneyType);
            this.pc_value.Controls.Add(this.simpleButton3);
            this.pc_value.Controls.Add(this.simpleButton2);
            this.pc_value.Controls.Add(this.simpleButton1);
            this.pc_value.Controls.Add(this.checkEdit2);
            this.pc_value.Controls.Add(this.checkEdit1);
            this.pc_value.Controls.Add(this.txt_sort);
            this.pc_value.Controls.Add(this.txt_City);
            this.pc_value.Controls.Add(this.textEdit3);
            this.pc_value.Controls.Add(this.txt_CodeName);
            this.pc_value.Controls.Add(this.txt_Code);
            this.pc_value.Controls.Add(this.labelControl13);
            this.pc_value.Controls.Add(this.labelControl12);
            this.pc_value.Controls.Add(this.labelControl11);
            this.pc_value.Controls.Add(this.labelControl10);
            this.pc_value.Controls.Add(this.labelControl9);
            this.pc_value.Controls.Add(this.labelControl8);
            this.pc_value.Controls.Add(this.labelControl7);
            this.pc_value.Controls.Add(this.labelControl6);
            this.pc_value.Controls.Add(this.labelControl5);
            this.pc_value.Controls.Add(this.labelControl4);
            this.pc_value.Controls.Add(this.labelControl3);
            this.pc_value.Controls.Add(this.labelControl2);
            this.pc_value.Controls.Add(this.labelControl1);
            this.pc_value.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_value.Location = new System.Drawing.Point(2, 42);
            this.pc_value.Name = "pc_value";
            this.pc_value.Size = new System.Drawing.Size(990, 182);
            this.pc_value.TabIndex = 2;
            // 
            // cmb_TYPE
            // 
            this.cmb_TYPE.Location = new System.Drawing.Point(68, 36);
            this.cmb_TYPE.Name = "cmb_TYPE";
            this.cmb_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_TYPE.Size = new System.Drawing.Size(145, 20);
            this.cmb_TYPE.TabIndex = 41;
            this.cmb_TYPE.Tag = "TYPE";
            // 
            // cur_TAB_AREA
            // 
            this.cur_TAB_AREA.Config = null;
            this.cur_TAB_AREA.ConnectTxt = null;
            this.cur_TAB_AREA.Location = new System.Drawing.Point(518, 62);
            this.cur_TAB_AREA.Name = "cur_TAB_AREA";
            this.cur_TAB_AREA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_TAB_AREA.Result = null;
            this.cur_TAB_AREA.Searchcolumn = null;
            this.cur_TAB_AREA.Showtextcolumn = null;
            this.cur_TAB_AREA.Size = new System.Drawing.Size(145, 20);
            this.cur_TAB_AREA.SourceData = null;
            this.cur_TAB_AREA.TabIndex = 38;
            this.cur_TAB_AREA.Tag = "AREA_NAME";
            // 
            // cur_TAB_RANGE
            // 
            this.cur_TAB_RANGE.Config = null;
            this.cur_TAB_RANGE.ConnectTxt = null;
            this.cur_TAB_RANGE.Location = new System.Drawing.Point(291, 89);
            this.cur_TAB_RANGE.Name = "cur_TAB_RANGE";
            this.cur_TAB_RANGE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_TAB_RANGE.Result = null;
            this.cur_TAB_RANGE.Searchcolumn = null;
            this.cur_TAB_RANGE.Showtextcolumn = null;
            this.cur_TAB_RANGE.Size = new System.Drawing.Size(144, 20);
            this.cur_TAB_RANGE.SourceData = null;
            this.cur_TAB_RANGE.TabIndex = 37;
            this.cur_TAB_RANGE.Tag = "RANGE_NAME";
            // 
            // cur_TAB_PROVINCE
            // 
            this.cur_TAB_PROVINCE.Config = null;
            this.cur_TAB_PROVINCE.ConnectTxt = null;
            this.cur_TAB_PROVINCE.Location = new System.Drawing.Point(68, 88);
            this.cur_TAB_PROVINCE.Name = "cur_TAB_PROVINCE";
            this.cur_TAB_PROVINCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_TAB_PROVINCE.Result = null;
            this.cur_TAB_PROVINCE.Searchcolumn = null;
            this.cur_TAB_PROVINCE.Showtextcolumn = null;
            this.cur_TAB_PROVINCE.Size = new System.Drawing.Size(145, 20);
            this.cur_TAB_PROVINCE.SourceData = null;
            this.cur_TAB_PROVINCE.TabIndex = 36;
            this.cur_TAB_PROVINCE.Tag = "PROVINCE";
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.Config = null;
            this.cur_SITE_NAME.ConnectTxt = null;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(518, 10);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.Result = null;
            this.cur_SITE_NAME.Searchcolumn = null;
            this.cur_SITE_NAME.Showtextcolumn = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(145, 20);
            this.cur_SITE_NAME.SourceData = null;
            this.cur_SITE_NAME.TabIndex = 35;
            this.cur_SITE_NAME.Tag = "SUPERIOR_SITE";
            // 
            // cur_SUPERIOR_TWO_FINANCE_CENTER
            // 
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.Config = null;
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.ConnectTxt = null;
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.Location = new System.Drawing.Point(290, 62);
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.Name = "cur_SUPERIOR_TWO_FINANCE_CENTER";
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.Result = null;
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.Searchcolumn = null;
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.Showtextcolumn = null;
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.Size = new System.Drawing.Size(145, 20);
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.SourceData = null;
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.TabIndex = 35;
            this.cur_SUPERIOR_TWO_FINANCE_CENTER.Tag = "SUPERIOR_TWO_FINANCE_CENTER";
            // 
            // cur_SUPERIOR_FINANCE_CENTER
            // 
            this.cur_SUPERIOR_FINANCE_CENTER.Config = null;
            this.cur_SUPERIOR_FINANCE_CENTER.ConnectTxt = null;
            this.cur_SUPERIOR_FINANCE_CENTER.Location = new System.Drawing.Point(68, 62);
            this.cur_SUPERIOR_FINANCE_CENTER.Name = "cur_SUPERIOR_FINANCE_CENTER";
            this.cur_SUPERIOR_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SUPERIOR_FINANCE_CENTER.Result = null;
            this.cur_SUPERIOR_FINANCE_CENTER.Searchcolumn = null;
            this.cur_SUPERIOR_FINANCE_CENTER.Showtextcolumn = null;
            this.cur_SUPERIOR_FINANCE_CENTER.Size = new System.Drawing.Size(145, 20);
            this.cur_SUPERIOR_FINANCE_CENTER.SourceData = null;
            this.cur_SUPERIOR_FINANCE_CENTER.TabIndex = 35;
            this.cur_SUPERIOR_FINANCE_CENTER.Tag = "SUPERIOR_FINANCE_CENTER";
            // 
            // cb_moneyType
            // 
            this.cb_moneyType.EditValue = "";
            this.cb_moneyType.Location = new System.Drawing.Point(291, 36);
            this.cb_moneyType.Name = "cb_moneyType";
            this.cb_moneyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_moneyType.Properties.Items.AddRange(new object[] {
            "人民币",
            "港币",
            "美元",
            "欧元"});
            this.cb_moneyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_moneyType.Size = new System.Drawing.Size(144, 20);
            this.cb_moneyType.TabIndex = 34;
            this.cb_moneyType.Tag = "DEFAULT_CURRENCY";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(360, 139);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(58, 28);
            this.simpleButton3.TabIndex = 32;
            this.simpleButton3.Text = "反选";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(426, 139);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(71, 28);
            this.simpleButton2.TabIndex = 31;
            this.simpleButton2.Text = "条形码";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(297, 139);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(54, 28);
            this.simpleButton1.TabIndex = 30;
            this.simpleButton1.Text = "全选";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(174, 144);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "到件扫描使用";
            this.checkEdit2.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit2.Properties.ValueChecked = 1D;
            this.checkEdit2.Properties.ValueUnchecked = 0D;
            this.checkEdit2.Size = new System.Drawing.Size(101, 19);
            this.checkEdit2.TabIndex = 27;
            this.checkEdit2.Tag = "BL_CALC_SITE";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(66, 144);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "允许代收货款";
            this.checkEdit1.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit1.Properties.ValueChecked = 1D;
            this.checkEdit1.Properties.ValueUnchecked = 0D;
            this.checkEdit1.Size = new System.Drawing.Size(102, 19);
            this.checkEdit1.TabIndex = 26;
            this.checkEdit1.Tag = "BL_ALLOW_AGENT_MONEY";
            // 
            // txt_sort
            // 
            this.txt_sort.Location = new System.Drawing.Point(68, 114);
            this.txt_sort.Name = "txt_sort";
            this.txt_sort.Size = new System.Drawing.Size(145, 20);
            this.txt_sort.TabIndex = 17;
            this.txt_sort.Tag = "ORDER_BY";
            // 
            // txt_City
            // 
            this.txt_City.Location = new System.Drawing.Point(518, 88);
            this.txt_City.Name = "txt_City";
            this.txt_City.Size = new System.Drawing.Size(145, 20);
            this.txt_City.TabIndex = 16;
            this.txt_City.Tag = "CITY";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(518, 36);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(145, 20);
            this.textEdit3.TabIndex = 15;
            this.textEdit3.Tag = "DEFAULT_SEND_PLACE";
            // 
            // txt_CodeName
            // 
            this.txt_CodeName.Location = new System.Drawing.Point(290, 10);
            this.txt_CodeName.Name = "txt_CodeName";
            this.txt_CodeName.Size = new System.Drawing.Size(145, 20);
            this.txt_CodeName.TabIndex = 14;
            this.txt_CodeName.Tag = "SITE_NAME";
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(68, 10);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(145, 20);
            this.txt_Code.TabIndex = 13;
            this.txt_Code.Tag = "SITE_CODE";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 117);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "排列序号";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(490, 92);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "城市";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(238, 92);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "区域名称";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(40, 90);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "省份";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(466, 64);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "片区名称";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(238, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "结算中心";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 64);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "财务中心";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(454, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "默认发件地";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(239, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "本币币别";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(238, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "网点名称";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(467, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "所属网点";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(40, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "网点编号";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.checkEdit3);
            this.panelControl2.Controls.Add(this.txt_SITE_NAME);
            this.panelControl2.Controls.Add(this.txt_SITE_CODE);
            this.panelControl2.Controls.Add(this.labelControl15);
            this.panelControl2.Controls.Add(this.labelControl19);
            this.panelControl2.Controls.Add(this.labelControl20);
            this.panelControl2.Controls.Add(this.cbx_BL_NOT_INPUT);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(990, 40);
            this.panelControl2.TabIndex = 4;
            // 
            // checkEdit3
            // 
            this.checkEdit3.EditValue = true;
            this.checkEdit3.Location = new System.Drawing.Point(555, 11);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "二级网点";
            this.checkEdit3.Size = new System.Drawing.Size(75, 19);
            this.checkEdit3.TabIndex = 427;
            this.checkEdit3.Tag = "TYPE";
            // 
            // txt_SITE_NAME
            // 
            this.txt_SITE_NAME.EditValue = "";
            this.txt_SITE_NAME.EnterMoveNextControl = true;
            this.txt_SITE_NAME.Location = new System.Drawing.Point(258, 10);
            this.txt_SITE_NAME.Name = "txt_SITE_NAME";
            this.txt_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_SITE_NAME.TabIndex = 414;
            this.txt_SITE_NAME.Tag = "SITE_NAME";
            // 
            // txt_SITE_CODE
            // 
            this.txt_SITE_CODE.EnterMoveNextControl = true;
            this.txt_SITE_CODE.Location = new System.Drawing.Point(67, 10);
            this.txt_SITE_CODE.Name = "txt_SITE_CODE";
            this.txt_SITE_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_SITE_CODE.TabIndex = 412;
            this.txt_SITE_CODE.Tag = "SITE_CODE";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(399, 13);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 424;
            this.labelControl15.Text = "是否已启用";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(205, 12);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 426;
            this.labelControl19.Text = "网点名称";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(15, 12);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 418;
            this.labelControl20.Text = "网点编号";
            // 
            // cbx_BL_NOT_INPUT
            // 
            this.cbx_BL_NOT_INPUT.EditValue = "全部";
            this.cbx_BL_NOT_INPUT.EnterMoveNextControl = true;
            this.cbx_BL_NOT_INPUT.Location = new System.Drawing.Point(465, 10);
            this.cbx_BL_NOT_INPUT.Name = "cbx_BL_NOT_INPUT";
            this.cbx_BL_NOT_INPUT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_BL_NOT_INPUT.Properties.Items.AddRange(new object[] {
            "全部",
            "已启用",
            "未启用"});
            this.cbx_BL_NOT_INPUT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_BL_NOT_INPUT.Size = new System.Drawing.Size(74, 20);
            this.cbx_BL_NOT_INPUT.TabIndex = 410;
            this.cbx_BL_NOT_INPUT.Tag = "BL_NOT_INPUT";
            // 
            // curDataSource_Site
            // 
            this.curDataSource_Site.CurAddCellValueChanged = false;
            this.curDataSource_Site.CurAddLeave = false;
            this.curDataSource_Site.CurGridControl = this.gc_Site2;
            this.curDataSource_Site.CurGridView = this.gv_Site;
            this.curDataSource_Site.CurLockRow = true;
            this.curDataSource_Site.CurPanelControl = this.pc_value;
            this.curDataSource_Site.FrmFullName = null;
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.EnterMoveNextControl = true;
            this.txt_REMARK.Location = new System.Drawing.Point(290, 114);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Properties.MaxLength = 10;
            this.txt_REMARK.Size = new System.Drawing.Size(373, 20);
            this.txt_REMARK.TabIndex = 452;
            this.txt_REMARK.Tag = "REMARK";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(261, 116);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(24, 14);
            this.labelControl18.TabIndex = 451;
            this.labelControl18.Text = "备注";
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 38;
            this.REMARK.Width = 120;
            // 
            // FrmNetworkQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 497);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.tree_Site);
            this.Name = "FrmNetworkQuery";
            this.Text = "全网络查询";
            this.Load += new System.EventHandler(this.FrmNetworkQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Site2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_value)).EndInit();
            this.pc_value.ResumeLayout(false);
            this.pc_value.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TAB_AREA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TAB_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_TAB_PROVINCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPERIOR_TWO_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPERIOR_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_moneyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_BL_NOT_INPUT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList tree_Site;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pc_value;
        private DevExpress.XtraEditors.ComboBoxEdit cb_moneyType;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.TextEdit txt_sort;
        private DevExpress.XtraEditors.TextEdit txt_City;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit txt_CodeName;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_Site2;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Site;
        private DevExpress.XtraGrid.Columns.GridColumn IsPtint;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn DEFAULT_CURRENCY;
        private DevExpress.XtraGrid.Columns.GridColumn BL_ALLOW_TOPAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn BL_ALLOW_AGENT_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CALC_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn DEFAULT_SEND_PLACE;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_TWO_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn RANGE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CITY;
        private DevExpress.XtraGrid.Columns.GridColumn ORDER_BY;
        private DevExpress.XtraGrid.Columns.GridColumn MANAGER;
        private DevExpress.XtraGrid.Columns.GridColumn MANAGER_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn PRINCIPAL;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn SALE_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn EXIGENCE_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn FAX;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn NOT_DISPATCH_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_TIME_LIMIT;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_MONEY_DESC;
        private DevExpress.XtraGrid.Columns.GridColumn PUBLIC_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn PRIVATE_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_DESC;
        private DevExpress.XtraGrid.Columns.GridColumn FINANCIAL_ACCOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_FEE1;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_FEE2;
        private DevExpress.XtraGrid.Columns.GridColumn BL_STOP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT_LIMITED;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_FEE3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private CurButtonEdit cur_SUPERIOR_FINANCE_CENTER;
        private CurButtonEdit cur_SITE_NAME;
        private CurButtonEdit cur_SUPERIOR_TWO_FINANCE_CENTER;
        private CurDataSource curDataSource_Site;
        private CurButtonEdit cur_TAB_AREA;
        private CurButtonEdit cur_TAB_RANGE;
        private CurButtonEdit cur_TAB_PROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE_OLD;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_TYPE;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txt_SITE_NAME;
        private DevExpress.XtraEditors.TextEdit txt_SITE_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_BL_NOT_INPUT;
        private DevExpress.XtraGrid.Columns.GridColumn SPECSERVICE_RANGE;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
    }
}
