namespace  TALTARIA
{
    partial class FrmDataModifyRecordQuery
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ubtn_MODIFIER = new CurButtonEdit();
            this.ubtn_MODIFY_SITE = new CurButtonEdit();
            this.cb_MODIFY_TABLE_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_OPERATION_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_beginDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_endDate = new DevExpress.XtraEditors.DateEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mme_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.btn_clear = new DevExpress.XtraEditors.CheckButton();
            this.ck_BILL_CODE = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gc_DataModifyRecordQuery = new DevExpress.XtraGrid.GridControl();
            this.gv_DataModifyRecordQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_TABLE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPERATION_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPERATION_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FIELD_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_PRE_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_BACK_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DELETE_OR_UPDATE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_MODIFIER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_MODIFY_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_MODIFY_TABLE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPERATION_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_beginDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_beginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_endDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_endDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DataModifyRecordQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DataModifyRecordQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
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
            this.panelControl1.Size = new System.Drawing.Size(944, 149);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ubtn_MODIFIER);
            this.panelControl2.Controls.Add(this.ubtn_MODIFY_SITE);
            this.panelControl2.Controls.Add(this.cb_MODIFY_TABLE_NAME);
            this.panelControl2.Controls.Add(this.cb_OPERATION_TYPE);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(469, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(394, 145);
            this.panelControl2.TabIndex = 6;
            // 
            // ubtn_MODIFIER
            // 
            this.ubtn_MODIFIER.Config = null;
            this.ubtn_MODIFIER.ConnectTxt = null;
            this.ubtn_MODIFIER.Location = new System.Drawing.Point(257, 61);
            this.ubtn_MODIFIER.Name = "ubtn_MODIFIER";
            this.ubtn_MODIFIER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_MODIFIER.Result = null;
            this.ubtn_MODIFIER.Searchcolumn = null;
            this.ubtn_MODIFIER.Showtextcolumn = null;
            this.ubtn_MODIFIER.Size = new System.Drawing.Size(120, 20);
            this.ubtn_MODIFIER.SourceData = null;
            this.ubtn_MODIFIER.TabIndex = 10;
            this.ubtn_MODIFIER.Tag = "MODIFIER";
            // 
            // ubtn_MODIFY_SITE
            // 
            this.ubtn_MODIFY_SITE.Config = null;
            this.ubtn_MODIFY_SITE.ConnectTxt = null;
            this.ubtn_MODIFY_SITE.Location = new System.Drawing.Point(73, 61);
            this.ubtn_MODIFY_SITE.Name = "ubtn_MODIFY_SITE";
            this.ubtn_MODIFY_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_MODIFY_SITE.Result = null;
            this.ubtn_MODIFY_SITE.Searchcolumn = null;
            this.ubtn_MODIFY_SITE.Showtextcolumn = null;
            this.ubtn_MODIFY_SITE.Size = new System.Drawing.Size(120, 20);
            this.ubtn_MODIFY_SITE.SourceData = null;
            this.ubtn_MODIFY_SITE.TabIndex = 9;
            this.ubtn_MODIFY_SITE.Tag = "MODIFY_SITE";
            // 
            // cb_MODIFY_TABLE_NAME
            // 
            this.cb_MODIFY_TABLE_NAME.EditValue = "报价表";
            this.cb_MODIFY_TABLE_NAME.Location = new System.Drawing.Point(257, 26);
            this.cb_MODIFY_TABLE_NAME.Name = "cb_MODIFY_TABLE_NAME";
            this.cb_MODIFY_TABLE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_MODIFY_TABLE_NAME.Properties.Items.AddRange(new object[] {
            "--全部--",
            "报价表",
            "报价表达式表",
            "报价寄件区域表",
            "查询结果表",
            "大货表",
            "对帐表",
            "发放表",
            "罚款表",
            "结算帐户表",
            "扣款表",
            "签收表",
            "欠款表",
            "全国账单表",
            "扫描表",
            "投诉表",
            "网点表",
            "问题件",
            "用户表",
            "运单表"});
            this.cb_MODIFY_TABLE_NAME.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_MODIFY_TABLE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cb_MODIFY_TABLE_NAME.TabIndex = 6;
            this.cb_MODIFY_TABLE_NAME.Tag = "MODIFY_TABLE_NAME";
            // 
            // cb_OPERATION_TYPE
            // 
            this.cb_OPERATION_TYPE.EditValue = "修改";
            this.cb_OPERATION_TYPE.Location = new System.Drawing.Point(73, 26);
            this.cb_OPERATION_TYPE.Name = "cb_OPERATION_TYPE";
            this.cb_OPERATION_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_OPERATION_TYPE.Properties.Items.AddRange(new object[] {
            "--全部--",
            "修改",
            "删除"});
            this.cb_OPERATION_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_OPERATION_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cb_OPERATION_TYPE.TabIndex = 5;
            this.cb_OPERATION_TYPE.Tag = "OPERATION_TYPE";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(218, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "修改人";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(206, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "修改表名";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 64);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "修改网点";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(22, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "修改类型";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txt_beginDate);
            this.groupControl1.Controls.Add(this.txt_endDate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(232, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(237, 145);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "修改日期范围（三天以内）";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "终止时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "起始时间";
            // 
            // txt_beginDate
            // 
            this.txt_beginDate.EditValue = null;
            this.txt_beginDate.Location = new System.Drawing.Point(72, 54);
            this.txt_beginDate.Name = "txt_beginDate";
            this.txt_beginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_beginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_beginDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_beginDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_beginDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_beginDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_beginDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_beginDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_beginDate.Properties.Mask.EditMask = "G";
            this.txt_beginDate.Size = new System.Drawing.Size(150, 20);
            this.txt_beginDate.TabIndex = 2;
            this.txt_beginDate.Tag = "beginDate";
            // 
            // txt_endDate
            // 
            this.txt_endDate.EditValue = null;
            this.txt_endDate.Location = new System.Drawing.Point(72, 94);
            this.txt_endDate.Name = "txt_endDate";
            this.txt_endDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_endDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_endDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_endDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_endDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_endDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_endDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_endDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_endDate.Properties.Mask.EditMask = "G";
            this.txt_endDate.Size = new System.Drawing.Size(150, 20);
            this.txt_endDate.TabIndex = 3;
            this.txt_endDate.Tag = "endDate";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mme_BILL_CODE);
            this.panelControl3.Controls.Add(this.btn_clear);
            this.panelControl3.Controls.Add(this.ck_BILL_CODE);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(230, 145);
            this.panelControl3.TabIndex = 4;
            // 
            // mme_BILL_CODE
            // 
            this.mme_BILL_CODE.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mme_BILL_CODE.Location = new System.Drawing.Point(2, 46);
            this.mme_BILL_CODE.Name = "mme_BILL_CODE";
            this.mme_BILL_CODE.Size = new System.Drawing.Size(226, 97);
            this.mme_BILL_CODE.TabIndex = 2;
            this.mme_BILL_CODE.Tag = "BILL_CODE";
            this.mme_BILL_CODE.UseOptimizedRendering = true;
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(160, 10);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(51, 29);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "清空";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // ck_BILL_CODE
            // 
            this.ck_BILL_CODE.Location = new System.Drawing.Point(22, 15);
            this.ck_BILL_CODE.Name = "ck_BILL_CODE";
            this.ck_BILL_CODE.Properties.Caption = "按单号查询";
            this.ck_BILL_CODE.Size = new System.Drawing.Size(90, 19);
            this.ck_BILL_CODE.TabIndex = 0;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gc_DataModifyRecordQuery);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 149);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(944, 440);
            this.panelControl4.TabIndex = 1;
            // 
            // gc_DataModifyRecordQuery
            // 
            this.gc_DataModifyRecordQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DataModifyRecordQuery.Location = new System.Drawing.Point(2, 2);
            this.gc_DataModifyRecordQuery.MainView = this.gv_DataModifyRecordQuery;
            this.gc_DataModifyRecordQuery.Name = "gc_DataModifyRecordQuery";
            this.gc_DataModifyRecordQuery.Size = new System.Drawing.Size(940, 436);
            this.gc_DataModifyRecordQuery.TabIndex = 0;
            this.gc_DataModifyRecordQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DataModifyRecordQuery});
            // 
            // gv_DataModifyRecordQuery
            // 
            this.gv_DataModifyRecordQuery.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_DataModifyRecordQuery.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DataModifyRecordQuery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GUID,
            this.BILL_CODE,
            this.MODIFY_TABLE_NAME,
            this.OPERATION_DATE,
            this.OPERATION_TYPE,
            this.FIELD_NAME,
            this.MODIFY_PRE_VALUE,
            this.MODIFY_BACK_VALUE,
            this.MODIFIER,
            this.MODIFIER_CODE,
            this.MODIFY_SITE,
            this.gridColumn11,
            this.DELETE_OR_UPDATE_ID});
            this.gv_DataModifyRecordQuery.GridControl = this.gc_DataModifyRecordQuery;
            this.gv_DataModifyRecordQuery.Name = "gv_DataModifyRecordQuery";
            this.gv_DataModifyRecordQuery.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_DataModifyRecordQuery.OptionsBehavior.Editable = false;
            this.gv_DataModifyRecordQuery.OptionsBehavior.ReadOnly = true;
            this.gv_DataModifyRecordQuery.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_DataModifyRecordQuery.OptionsSelection.MultiSelect = true;
            this.gv_DataModifyRecordQuery.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_DataModifyRecordQuery.OptionsView.ColumnAutoWidth = false;
            this.gv_DataModifyRecordQuery.OptionsView.ShowFooter = true;
            this.gv_DataModifyRecordQuery.OptionsView.ShowGroupPanel = false;
            // 
            // GUID
            // 
            this.GUID.AppearanceHeader.Options.UseTextOptions = true;
            this.GUID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "记录数：{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // MODIFY_TABLE_NAME
            // 
            this.MODIFY_TABLE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_TABLE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_TABLE_NAME.Caption = "修改表名";
            this.MODIFY_TABLE_NAME.FieldName = "MODIFY_TABLE_NAME";
            this.MODIFY_TABLE_NAME.Name = "MODIFY_TABLE_NAME";
            this.MODIFY_TABLE_NAME.Visible = true;
            this.MODIFY_TABLE_NAME.VisibleIndex = 1;
            this.MODIFY_TABLE_NAME.Width = 100;
            // 
            // OPERATION_DATE
            // 
            this.OPERATION_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.OPERATION_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPERATION_DATE.Caption = "修改日期";
            this.OPERATION_DATE.FieldName = "OPERATION_DATE";
            this.OPERATION_DATE.Name = "OPERATION_DATE";
            this.OPERATION_DATE.Visible = true;
            this.OPERATION_DATE.VisibleIndex = 2;
            this.OPERATION_DATE.Width = 130;
            // 
            // OPERATION_TYPE
            // 
            this.OPERATION_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.OPERATION_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPERATION_TYPE.Caption = "修改类型";
            this.OPERATION_TYPE.FieldName = "OPERATION_TYPE";
            this.OPERATION_TYPE.Name = "OPERATION_TYPE";
            this.OPERATION_TYPE.Visible = true;
            this.OPERATION_TYPE.VisibleIndex = 3;
            this.OPERATION_TYPE.Width = 100;
            // 
            // FIELD_NAME
            // 
            this.FIELD_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.FIELD_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FIELD_NAME.Caption = "字段名";
            this.FIELD_NAME.FieldName = "FIELD_NAME";
            this.FIELD_NAME.Name = "FIELD_NAME";
            this.FIELD_NAME.Visible = true;
            this.FIELD_NAME.VisibleIndex = 4;
            this.FIELD_NAME.Width = 100;
            // 
            // MODIFY_PRE_VALUE
            // 
            this.MODIFY_PRE_VALUE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_PRE_VALUE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_PRE_VALUE.Caption = "修改前值";
            this.MODIFY_PRE_VALUE.FieldName = "MODIFY_PRE_VALUE";
            this.MODIFY_PRE_VALUE.Name = "MODIFY_PRE_VALUE";
            this.MODIFY_PRE_VALUE.Visible = true;
            this.MODIFY_PRE_VALUE.VisibleIndex = 5;
            this.MODIFY_PRE_VALUE.Width = 100;
            // 
            // MODIFY_BACK_VALUE
            // 
            this.MODIFY_BACK_VALUE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_BACK_VALUE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_BACK_VALUE.Caption = "修改后值";
            this.MODIFY_BACK_VALUE.FieldName = "MODIFY_BACK_VALUE";
            this.MODIFY_BACK_VALUE.Name = "MODIFY_BACK_VALUE";
            this.MODIFY_BACK_VALUE.Visible = true;
            this.MODIFY_BACK_VALUE.VisibleIndex = 6;
            this.MODIFY_BACK_VALUE.Width = 100;
            // 
            // MODIFIER
            // 
            this.MODIFIER.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFIER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 7;
            this.MODIFIER.Width = 100;
            // 
            // MODIFIER_CODE
            // 
            this.MODIFIER_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFIER_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            this.MODIFIER_CODE.Visible = true;
            this.MODIFIER_CODE.VisibleIndex = 8;
            this.MODIFIER_CODE.Width = 120;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_SITE.Caption = "修改站点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 9;
            this.MODIFY_SITE.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "计算机标识";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Width = 120;
            // 
            // DELETE_OR_UPDATE_ID
            // 
            this.DELETE_OR_UPDATE_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.DELETE_OR_UPDATE_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DELETE_OR_UPDATE_ID.Caption = "数据标识";
            this.DELETE_OR_UPDATE_ID.FieldName = "DELETE_OR_UPDATE_ID";
            this.DELETE_OR_UPDATE_ID.Name = "DELETE_OR_UPDATE_ID";
            this.DELETE_OR_UPDATE_ID.Visible = true;
            this.DELETE_OR_UPDATE_ID.VisibleIndex = 10;
            this.DELETE_OR_UPDATE_ID.Width = 120;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_DataModifyRecordQuery;
            this.curDataSource1.CurGridView = this.gv_DataModifyRecordQuery;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmDataModifyRecordQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 589);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmDataModifyRecordQuery";
            this.Text = "数据修改记录查询";
            this.Load += new System.EventHandler(this.FrmDataModifyRecordQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_MODIFIER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_MODIFY_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_MODIFY_TABLE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPERATION_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_beginDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_beginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_endDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_endDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_DataModifyRecordQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DataModifyRecordQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit mme_BILL_CODE;
        private DevExpress.XtraEditors.CheckButton btn_clear;
        private DevExpress.XtraEditors.CheckEdit ck_BILL_CODE;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cb_MODIFY_TABLE_NAME;
        private DevExpress.XtraEditors.ComboBoxEdit cb_OPERATION_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gc_DataModifyRecordQuery;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_DataModifyRecordQuery;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_TABLE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn OPERATION_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn OPERATION_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn FIELD_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_PRE_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_BACK_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn DELETE_OR_UPDATE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraEditors.DateEdit txt_beginDate;
        private DevExpress.XtraEditors.DateEdit txt_endDate;
        private CurButtonEdit ubtn_MODIFY_SITE;
        private CurButtonEdit ubtn_MODIFIER;
        private CurDataSource curDataSource1;

    }
}
