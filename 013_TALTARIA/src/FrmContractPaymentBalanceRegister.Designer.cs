namespace TALTARIA
{
    partial class FrmContractPaymentBalanceRegister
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Import = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Contract = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Money = new DevExpress.XtraEditors.TextEdit();
            this.txt_BillCode = new DevExpress.XtraEditors.TextEdit();
            this.ddl_PayType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Recharge = new DevExpress.XtraGrid.GridControl();
            this.gv_Recharge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_siteName = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_Type = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Contract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_PayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_siteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.btn_Import);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cur_Contract);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_Money);
            this.panelControl1.Controls.Add(this.txt_BillCode);
            this.panelControl1.Controls.Add(this.ddl_PayType);
            this.panelControl1.Controls.Add(this.txt_Remark);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(829, 113);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(556, 94);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(117, 14);
            this.labelControl8.TabIndex = 184;
            this.labelControl8.Text = "快捷键Ctrl+S直接保存";
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(712, 9);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(75, 23);
            this.btn_Import.TabIndex = 79;
            this.btn_Import.Text = "Excel导入";
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(556, 42);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(180, 28);
            this.labelControl7.TabIndex = 78;
            this.labelControl7.Text = "提示：金额为正时表示承包区收入\r\n         金额为负时表示承包区支出";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 77;
            this.labelControl1.Text = "备注";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(-28, 118);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 76;
            this.labelControl2.Text = "备注";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(376, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 74;
            this.labelControl5.Text = "运单编号";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(556, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 72;
            this.labelControl3.Text = "金额";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(28, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 70;
            this.labelControl4.Text = "承包区";
            // 
            // cur_Contract
            // 
            this.cur_Contract.Config = null;
            this.cur_Contract.ConnectTxt = null;
            this.cur_Contract.EnterMoveNextControl = true;
            this.cur_Contract.Location = new System.Drawing.Point(70, 12);
            this.cur_Contract.Name = "cur_Contract";
            this.cur_Contract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Contract.Result = null;
            this.cur_Contract.Searchcolumn = null;
            this.cur_Contract.Showtextcolumn = null;
            this.cur_Contract.Size = new System.Drawing.Size(120, 20);
            this.cur_Contract.SourceData = null;
            this.cur_Contract.TabIndex = 0;
            this.cur_Contract.Tag = "SITE_NAME";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(196, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 68;
            this.labelControl6.Text = "收支类型";
            // 
            // txt_Money
            // 
            this.txt_Money.EnterMoveNextControl = true;
            this.txt_Money.Location = new System.Drawing.Point(586, 11);
            this.txt_Money.Name = "txt_Money";
            this.txt_Money.Properties.Mask.EditMask = "f";
            this.txt_Money.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Money.Size = new System.Drawing.Size(120, 20);
            this.txt_Money.TabIndex = 3;
            this.txt_Money.Tag = "MONEY";
            // 
            // txt_BillCode
            // 
            this.txt_BillCode.EnterMoveNextControl = true;
            this.txt_BillCode.Location = new System.Drawing.Point(430, 11);
            this.txt_BillCode.Name = "txt_BillCode";
            this.txt_BillCode.Size = new System.Drawing.Size(120, 20);
            this.txt_BillCode.TabIndex = 2;
            this.txt_BillCode.Tag = "BILL_CODE";
            // 
            // ddl_PayType
            // 
            this.ddl_PayType.EnterMoveNextControl = true;
            this.ddl_PayType.Location = new System.Drawing.Point(250, 11);
            this.ddl_PayType.Name = "ddl_PayType";
            this.ddl_PayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_PayType.Properties.Items.AddRange(new object[] {
            "寄件货款",
            "派件货款",
            "货款调整",
            "货款充值",
            "货款提现",
            "货款财付通充值"});
            this.ddl_PayType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_PayType.Size = new System.Drawing.Size(120, 20);
            this.ddl_PayType.TabIndex = 1;
            this.ddl_PayType.Tag = "GOODS_TYPE";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(70, 38);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(480, 71);
            this.txt_Remark.TabIndex = 4;
            this.txt_Remark.Tag = "REMARK";
            this.txt_Remark.UseOptimizedRendering = true;
            this.txt_Remark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_REMARK_KeyDown);
            // 
            // gc_Recharge
            // 
            this.gc_Recharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Recharge.Location = new System.Drawing.Point(0, 113);
            this.gc_Recharge.MainView = this.gv_Recharge;
            this.gc_Recharge.Name = "gc_Recharge";
            this.gc_Recharge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1,
            this.rep_siteName,
            this.rep_Type});
            this.gc_Recharge.Size = new System.Drawing.Size(829, 304);
            this.gc_Recharge.TabIndex = 7;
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
            this.GOODS_TYPE,
            this.MONEY,
            this.BILL_CODE,
            this.REMARK,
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
            this.gv_Recharge.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_Recharge_RowStyle);
            this.gv_Recharge.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Recharge_BeforeLeaveRow);
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "承包区";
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
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "收支类型";
            this.GOODS_TYPE.ColumnEdit = this.rep_Type;
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 1;
            this.GOODS_TYPE.Width = 109;
            // 
            // rep_Type
            // 
            this.rep_Type.AutoHeight = false;
            this.rep_Type.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_Type.Items.AddRange(new object[] {
            "寄件货款",
            "派件货款",
            "货款调整",
            "货款充值",
            "货款提现",
            "货款财付通充值"});
            this.rep_Type.Name = "rep_Type";
            this.rep_Type.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // MONEY
            // 
            this.MONEY.Caption = "金额";
            this.MONEY.FieldName = "MONEY";
            this.MONEY.Name = "MONEY";
            this.MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MONEY", "总金额:{0}")});
            this.MONEY.Visible = true;
            this.MONEY.VisibleIndex = 2;
            this.MONEY.Width = 99;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 3;
            this.BILL_CODE.Width = 116;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 4;
            this.REMARK.Width = 120;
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
            // FrmContractPaymentBalanceRegister
            // 
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 417);
            this.Controls.Add(this.gc_Recharge);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmContractPaymentBalanceRegister";
            this.Text = "承包区代收预付登记";
            this.Load += new System.EventHandler(this.FrmContractPaymentBalanceRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Contract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_PayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_siteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit cur_Contract;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_Money;
        private DevExpress.XtraEditors.TextEdit txt_BillCode;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_PayType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btn_Import;
        private DevExpress.XtraGrid.GridControl gc_Recharge;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Recharge;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_siteName;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_Type;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
