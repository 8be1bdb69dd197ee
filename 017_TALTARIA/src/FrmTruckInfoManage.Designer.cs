
namespace TALTARIA
{
    partial class FrmTruckInfoManage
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTruckName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCardCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTruckNum = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_cz = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TruckName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CardCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TruckNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TruckOwer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Phone = new DevExpress.XtraEditors.TextEdit();
            this.txt_TruckLine = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TruckAddLine = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_HEAVY_LOAD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_TRCUK_MODELS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Info1 = new DevExpress.XtraGrid.GridControl();
            this.gv_info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TRUCK_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CARD_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_OWER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_LINE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_ADDLINE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRCUK_MODELS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPT_PASSWORD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_linkregister = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.HEAVY_LOAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckOwer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckAddLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HEAVY_LOAD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TRCUK_MODELS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_linkregister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "班车名称";
            // 
            // txtTruckName
            // 
            this.txtTruckName.Location = new System.Drawing.Point(76, 14);
            this.txtTruckName.Name = "txtTruckName";
            this.txtTruckName.Size = new System.Drawing.Size(142, 20);
            this.txtTruckName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(232, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "编号";
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(262, 14);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.Size = new System.Drawing.Size(142, 20);
            this.txtCardCode.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(415, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "车牌号";
            // 
            // txtTruckNum
            // 
            this.txtTruckNum.Location = new System.Drawing.Point(457, 14);
            this.txtTruckNum.Name = "txtTruckNum";
            this.txtTruckNum.Size = new System.Drawing.Size(142, 20);
            this.txtTruckNum.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sb_cz);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.txtTruckNum);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtCardCode);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtTruckName);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1126, 47);
            this.panelControl1.TabIndex = 0;
            // 
            // sb_cz
            // 
            this.sb_cz.Location = new System.Drawing.Point(733, 12);
            this.sb_cz.Name = "sb_cz";
            this.sb_cz.Size = new System.Drawing.Size(75, 23);
            this.sb_cz.TabIndex = 15;
            this.sb_cz.Text = "充值";
            this.sb_cz.Visible = false;
            this.sb_cz.Click += new System.EventHandler(this.sb_cz_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(629, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(85, 23);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "生成账户信息";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(22, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "班车名称";
            // 
            // txt_TruckName
            // 
            this.txt_TruckName.Location = new System.Drawing.Point(76, 17);
            this.txt_TruckName.Name = "txt_TruckName";
            this.txt_TruckName.Size = new System.Drawing.Size(142, 20);
            this.txt_TruckName.TabIndex = 7;
            this.txt_TruckName.Tag = "TRUCK_NAME";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(253, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "编号";
            // 
            // txt_CardCode
            // 
            this.txt_CardCode.Location = new System.Drawing.Point(283, 17);
            this.txt_CardCode.Name = "txt_CardCode";
            this.txt_CardCode.Size = new System.Drawing.Size(142, 20);
            this.txt_CardCode.TabIndex = 9;
            this.txt_CardCode.Tag = "CARD_CODE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(436, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "车牌号";
            // 
            // txt_TruckNum
            // 
            this.txt_TruckNum.Location = new System.Drawing.Point(478, 44);
            this.txt_TruckNum.Name = "txt_TruckNum";
            this.txt_TruckNum.Size = new System.Drawing.Size(142, 20);
            this.txt_TruckNum.TabIndex = 11;
            this.txt_TruckNum.Tag = "TRUCK_NUM";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(46, 47);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "车主";
            // 
            // txt_TruckOwer
            // 
            this.txt_TruckOwer.Location = new System.Drawing.Point(76, 44);
            this.txt_TruckOwer.Name = "txt_TruckOwer";
            this.txt_TruckOwer.Size = new System.Drawing.Size(142, 20);
            this.txt_TruckOwer.TabIndex = 13;
            this.txt_TruckOwer.Tag = "TRUCK_OWER";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(229, 47);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "联系电话";
            // 
            // txt_Phone
            // 
            this.txt_Phone.Location = new System.Drawing.Point(283, 44);
            this.txt_Phone.Name = "txt_Phone";
            this.txt_Phone.Size = new System.Drawing.Size(142, 20);
            this.txt_Phone.TabIndex = 15;
            this.txt_Phone.Tag = "PHONE";
            // 
            // txt_TruckLine
            // 
            this.txt_TruckLine.Location = new System.Drawing.Point(76, 74);
            this.txt_TruckLine.Name = "txt_TruckLine";
            this.txt_TruckLine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_TruckLine.Size = new System.Drawing.Size(544, 20);
            this.txt_TruckLine.TabIndex = 16;
            this.txt_TruckLine.Tag = "TRUCK_LINE";
            this.txt_TruckLine.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txt_TruckLine_ButtonClick);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(22, 77);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "行驶路线";
            // 
            // txt_TruckAddLine
            // 
            this.txt_TruckAddLine.Location = new System.Drawing.Point(535, 103);
            this.txt_TruckAddLine.Name = "txt_TruckAddLine";
            this.txt_TruckAddLine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_TruckAddLine.Size = new System.Drawing.Size(85, 20);
            this.txt_TruckAddLine.TabIndex = 18;
            this.txt_TruckAddLine.Tag = "TRUCK_ADDLINE";
            this.txt_TruckAddLine.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(469, 106);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "加班车路线";
            this.labelControl10.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_HEAVY_LOAD);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.cbo_TRCUK_MODELS);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.txt_TruckAddLine);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.txt_TruckLine);
            this.panelControl2.Controls.Add(this.txt_Phone);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.txt_TruckOwer);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.txt_TruckNum);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.txt_CardCode);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.txt_TruckName);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.txt_Remark);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 47);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1126, 136);
            this.panelControl2.TabIndex = 1;
            // 
            // txt_HEAVY_LOAD
            // 
            this.txt_HEAVY_LOAD.Location = new System.Drawing.Point(76, 103);
            this.txt_HEAVY_LOAD.Name = "txt_HEAVY_LOAD";
            this.txt_HEAVY_LOAD.Properties.Mask.EditMask = "f";
            this.txt_HEAVY_LOAD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_HEAVY_LOAD.Size = new System.Drawing.Size(142, 20);
            this.txt_HEAVY_LOAD.TabIndex = 25;
            this.txt_HEAVY_LOAD.Tag = "HEAVY_LOAD";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(34, 106);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "核载重";
            // 
            // cbo_TRCUK_MODELS
            // 
            this.cbo_TRCUK_MODELS.EditValue = "半挂";
            this.cbo_TRCUK_MODELS.Location = new System.Drawing.Point(478, 17);
            this.cbo_TRCUK_MODELS.Name = "cbo_TRCUK_MODELS";
            this.cbo_TRCUK_MODELS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_TRCUK_MODELS.Properties.Items.AddRange(new object[] {
            "半挂",
            "7米6",
            "9米6"});
            this.cbo_TRCUK_MODELS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_TRCUK_MODELS.Size = new System.Drawing.Size(142, 20);
            this.cbo_TRCUK_MODELS.TabIndex = 23;
            this.cbo_TRCUK_MODELS.Tag = "TRCUK_MODELS";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(448, 20);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "车型";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(643, 18);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "备注";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(678, 17);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(306, 106);
            this.txt_Remark.TabIndex = 21;
            this.txt_Remark.Tag = "REMARK";
            this.txt_Remark.UseOptimizedRendering = true;
            // 
            // gc_Info1
            // 
            this.gc_Info1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info1.Location = new System.Drawing.Point(0, 183);
            this.gc_Info1.MainView = this.gv_info;
            this.gc_Info1.Name = "gc_Info1";
            this.gc_Info1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_linkregister});
            this.gc_Info1.Size = new System.Drawing.Size(1126, 363);
            this.gc_Info1.TabIndex = 2;
            this.gc_Info1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_info});
            // 
            // gv_info
            // 
            this.gv_info.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_info.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TRUCK_NAME,
            this.CARD_CODE,
            this.TRUCK_OWER,
            this.PHONE,
            this.TRUCK_NUM,
            this.TRUCK_LINE,
            this.TRUCK_ADDLINE,
            this.REMARK,
            this.COME_DATE,
            this.TRCUK_MODELS,
            this.CUR_MONEY,
            this.UPT_PASSWORD,
            this.HEAVY_LOAD});
            this.gv_info.GridControl = this.gc_Info1;
            this.gv_info.Name = "gv_info";
            this.gv_info.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_info.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_info.OptionsSelection.MultiSelect = true;
            this.gv_info.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_info.OptionsView.ColumnAutoWidth = false;
            this.gv_info.OptionsView.ShowFooter = true;
            this.gv_info.OptionsView.ShowGroupPanel = false;
            this.gv_info.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_info_RowCellClick);
            // 
            // TRUCK_NAME
            // 
            this.TRUCK_NAME.Caption = "班车名称";
            this.TRUCK_NAME.FieldName = "TRUCK_NAME";
            this.TRUCK_NAME.Name = "TRUCK_NAME";
            this.TRUCK_NAME.Visible = true;
            this.TRUCK_NAME.VisibleIndex = 1;
            this.TRUCK_NAME.Width = 162;
            // 
            // CARD_CODE
            // 
            this.CARD_CODE.Caption = "编号";
            this.CARD_CODE.FieldName = "CARD_CODE";
            this.CARD_CODE.Name = "CARD_CODE";
            this.CARD_CODE.OptionsColumn.AllowEdit = false;
            this.CARD_CODE.Visible = true;
            this.CARD_CODE.VisibleIndex = 0;
            this.CARD_CODE.Width = 146;
            // 
            // TRUCK_OWER
            // 
            this.TRUCK_OWER.Caption = "车主";
            this.TRUCK_OWER.FieldName = "TRUCK_OWER";
            this.TRUCK_OWER.Name = "TRUCK_OWER";
            this.TRUCK_OWER.Visible = true;
            this.TRUCK_OWER.VisibleIndex = 2;
            this.TRUCK_OWER.Width = 88;
            // 
            // PHONE
            // 
            this.PHONE.Caption = "联系电话";
            this.PHONE.FieldName = "PHONE";
            this.PHONE.Name = "PHONE";
            this.PHONE.Visible = true;
            this.PHONE.VisibleIndex = 3;
            this.PHONE.Width = 95;
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.Caption = "车牌号";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 4;
            this.TRUCK_NUM.Width = 89;
            // 
            // TRUCK_LINE
            // 
            this.TRUCK_LINE.Caption = "行驶路线";
            this.TRUCK_LINE.FieldName = "TRUCK_LINE";
            this.TRUCK_LINE.Name = "TRUCK_LINE";
            this.TRUCK_LINE.Visible = true;
            this.TRUCK_LINE.VisibleIndex = 6;
            this.TRUCK_LINE.Width = 122;
            // 
            // TRUCK_ADDLINE
            // 
            this.TRUCK_ADDLINE.Caption = "加班车路线";
            this.TRUCK_ADDLINE.FieldName = "TRUCK_ADDLINE";
            this.TRUCK_ADDLINE.Name = "TRUCK_ADDLINE";
            this.TRUCK_ADDLINE.Visible = true;
            this.TRUCK_ADDLINE.VisibleIndex = 7;
            this.TRUCK_ADDLINE.Width = 88;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 8;
            this.REMARK.Width = 172;
            // 
            // COME_DATE
            // 
            this.COME_DATE.Caption = "到车时间";
            this.COME_DATE.FieldName = "COME_DATE";
            this.COME_DATE.Name = "COME_DATE";
            // 
            // TRCUK_MODELS
            // 
            this.TRCUK_MODELS.Caption = "车型";
            this.TRCUK_MODELS.FieldName = "TRCUK_MODELS";
            this.TRCUK_MODELS.Name = "TRCUK_MODELS";
            this.TRCUK_MODELS.OptionsColumn.AllowEdit = false;
            this.TRCUK_MODELS.Visible = true;
            this.TRCUK_MODELS.VisibleIndex = 5;
            // 
            // CUR_MONEY
            // 
            this.CUR_MONEY.Caption = "余额";
            this.CUR_MONEY.FieldName = "CUR_MONEY";
            this.CUR_MONEY.Name = "CUR_MONEY";
            this.CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.CUR_MONEY.Visible = true;
            this.CUR_MONEY.VisibleIndex = 9;
            // 
            // UPT_PASSWORD
            // 
            this.UPT_PASSWORD.AppearanceCell.Options.UseTextOptions = true;
            this.UPT_PASSWORD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.UPT_PASSWORD.AppearanceHeader.Options.UseTextOptions = true;
            this.UPT_PASSWORD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPT_PASSWORD.Caption = "重置密码";
            this.UPT_PASSWORD.ColumnEdit = this.rep_linkregister;
            this.UPT_PASSWORD.FieldName = "UPT_PASSWORD";
            this.UPT_PASSWORD.Name = "UPT_PASSWORD";
            this.UPT_PASSWORD.OptionsColumn.AllowEdit = false;
            this.UPT_PASSWORD.Visible = true;
            this.UPT_PASSWORD.VisibleIndex = 10;
            // 
            // rep_linkregister
            // 
            this.rep_linkregister.Appearance.Options.UseTextOptions = true;
            this.rep_linkregister.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rep_linkregister.AutoHeight = false;
            this.rep_linkregister.Caption = "重置密码";
            this.rep_linkregister.Name = "rep_linkregister";
            this.rep_linkregister.SingleClick = true;
            // 
            // HEAVY_LOAD
            // 
            this.HEAVY_LOAD.Caption = "核载重";
            this.HEAVY_LOAD.FieldName = "HEAVY_LOAD";
            this.HEAVY_LOAD.Name = "HEAVY_LOAD";
            this.HEAVY_LOAD.OptionsColumn.AllowEdit = false;
            this.HEAVY_LOAD.Visible = true;
            this.HEAVY_LOAD.VisibleIndex = 11;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Info1;
            this.curDataSource1.CurGridView = this.gv_info;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl2;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmTruckInfoManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 546);
            this.Controls.Add(this.gc_Info1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTruckInfoManage";
            this.Text = "班车基本资料维护";
            this.Load += new System.EventHandler(this.FrmTruckInfoManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckOwer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckAddLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HEAVY_LOAD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TRCUK_MODELS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_linkregister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTruckName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCardCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtTruckNum;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_TruckName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_CardCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_TruckNum;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_TruckOwer;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_Phone;
        private DevExpress.XtraEditors.ButtonEdit txt_TruckLine;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit txt_TruckAddLine;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gc_Info1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_info;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CARD_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_OWER;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_LINE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_ADDLINE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn COME_DATE;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn TRCUK_MODELS;
        private DevExpress.XtraGrid.Columns.GridColumn CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn UPT_PASSWORD;
        private DevExpress.XtraEditors.SimpleButton sb_cz;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_TRCUK_MODELS;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rep_linkregister;
        private DevExpress.XtraGrid.Columns.GridColumn HEAVY_LOAD;
        private DevExpress.XtraEditors.TextEdit txt_HEAVY_LOAD;
        private DevExpress.XtraEditors.LabelControl labelControl13;
    }
}
