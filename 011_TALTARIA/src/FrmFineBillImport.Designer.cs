
namespace TALTARIA
{
    partial class FrmFineBillImport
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
            this.curDataSource1 = new CurDataSource();
            this.gc_AMERCE = new DevExpress.XtraGrid.GridControl();
            this.gv_AMERCE = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TYPE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.AMERCE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.REWARD_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.REWARD_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.AMERCE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_REASON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_MESSAGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ck_BL_MESSAGE = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_AMERCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AMERCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MESSAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_AMERCE;
            this.curDataSource1.CurGridView = this.gv_AMERCE;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_AMERCE
            // 
            this.gc_AMERCE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_AMERCE.Location = new System.Drawing.Point(0, 34);
            this.gc_AMERCE.MainView = this.gv_AMERCE;
            this.gc_AMERCE.Name = "gc_AMERCE";
            this.gc_AMERCE.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit3});
            this.gc_AMERCE.Size = new System.Drawing.Size(1026, 539);
            this.gc_AMERCE.TabIndex = 5;
            this.gc_AMERCE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_AMERCE});
            // 
            // gv_AMERCE
            // 
            this.gv_AMERCE.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_AMERCE.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_AMERCE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TYPE_NAME,
            this.SITE_NAME,
            this.AMERCE_MONEY,
            this.REWARD_NAME,
            this.REWARD_MONEY,
            this.AMERCE_TYPE,
            this.BILL_CODE,
            this.AMERCE_REASON,
            this.AMERCE_REMARK,
            this.BL_MESSAGE});
            this.gv_AMERCE.GridControl = this.gc_AMERCE;
            this.gv_AMERCE.Name = "gv_AMERCE";
            this.gv_AMERCE.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_AMERCE.OptionsBehavior.Editable = false;
            this.gv_AMERCE.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_AMERCE.OptionsSelection.MultiSelect = true;
            this.gv_AMERCE.OptionsView.ColumnAutoWidth = false;
            this.gv_AMERCE.OptionsView.ShowFooter = true;
            this.gv_AMERCE.OptionsView.ShowGroupPanel = false;
            this.gv_AMERCE.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_AMERCE_BeforeLeaveRow);
            // 
            // TYPE_NAME
            // 
            this.TYPE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_NAME.Caption = "登记类型";
            this.TYPE_NAME.FieldName = "TYPE_NAME";
            this.TYPE_NAME.Name = "TYPE_NAME";
            this.TYPE_NAME.Width = 101;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME.Caption = "被罚网点";
            this.SITE_NAME.ColumnEdit = this.repositoryItemButtonEdit2;
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数：{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 136;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // AMERCE_MONEY
            // 
            this.AMERCE_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.AMERCE_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AMERCE_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_MONEY.Caption = "被罚金额";
            this.AMERCE_MONEY.ColumnEdit = this.repositoryItemTextEdit1;
            this.AMERCE_MONEY.FieldName = "AMERCE_MONEY";
            this.AMERCE_MONEY.Name = "AMERCE_MONEY";
            this.AMERCE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AMERCE_MONEY", "总金额：{0}")});
            this.AMERCE_MONEY.Visible = true;
            this.AMERCE_MONEY.VisibleIndex = 1;
            this.AMERCE_MONEY.Width = 113;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.\\d+))";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // REWARD_NAME
            // 
            this.REWARD_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.REWARD_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REWARD_NAME.Caption = "奖励网点";
            this.REWARD_NAME.ColumnEdit = this.repositoryItemButtonEdit1;
            this.REWARD_NAME.FieldName = "REWARD_NAME";
            this.REWARD_NAME.Name = "REWARD_NAME";
            this.REWARD_NAME.Visible = true;
            this.REWARD_NAME.VisibleIndex = 2;
            this.REWARD_NAME.Width = 109;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // REWARD_MONEY
            // 
            this.REWARD_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.REWARD_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REWARD_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.REWARD_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REWARD_MONEY.Caption = "奖励金额";
            this.REWARD_MONEY.ColumnEdit = this.repositoryItemTextEdit2;
            this.REWARD_MONEY.FieldName = "REWARD_MONEY";
            this.REWARD_MONEY.Name = "REWARD_MONEY";
            this.REWARD_MONEY.Visible = true;
            this.REWARD_MONEY.VisibleIndex = 3;
            this.REWARD_MONEY.Width = 99;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.\\d+))";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // AMERCE_TYPE
            // 
            this.AMERCE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_TYPE.Caption = "罚款类型";
            this.AMERCE_TYPE.ColumnEdit = this.repositoryItemButtonEdit3;
            this.AMERCE_TYPE.FieldName = "AMERCE_TYPE";
            this.AMERCE_TYPE.Name = "AMERCE_TYPE";
            this.AMERCE_TYPE.Visible = true;
            this.AMERCE_TYPE.VisibleIndex = 4;
            this.AMERCE_TYPE.Width = 109;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 5;
            this.BILL_CODE.Width = 115;
            // 
            // AMERCE_REASON
            // 
            this.AMERCE_REASON.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_REASON.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_REASON.Caption = "罚款原因";
            this.AMERCE_REASON.FieldName = "AMERCE_REASON";
            this.AMERCE_REASON.Name = "AMERCE_REASON";
            this.AMERCE_REASON.Visible = true;
            this.AMERCE_REASON.VisibleIndex = 6;
            this.AMERCE_REASON.Width = 148;
            // 
            // AMERCE_REMARK
            // 
            this.AMERCE_REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_REMARK.Caption = "备注";
            this.AMERCE_REMARK.FieldName = "AMERCE_REMARK";
            this.AMERCE_REMARK.Name = "AMERCE_REMARK";
            this.AMERCE_REMARK.Visible = true;
            this.AMERCE_REMARK.VisibleIndex = 7;
            this.AMERCE_REMARK.Width = 114;
            // 
            // BL_MESSAGE
            // 
            this.BL_MESSAGE.Caption = "gridColumn1";
            this.BL_MESSAGE.FieldName = "BL_MESSAGE";
            this.BL_MESSAGE.Name = "BL_MESSAGE";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "罚款",
            "赔款"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // ck_BL_MESSAGE
            // 
            this.ck_BL_MESSAGE.EditValue = true;
            this.ck_BL_MESSAGE.Location = new System.Drawing.Point(927, 6);
            this.ck_BL_MESSAGE.Name = "ck_BL_MESSAGE";
            this.ck_BL_MESSAGE.Properties.Appearance.Options.UseTextOptions = true;
            this.ck_BL_MESSAGE.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.ck_BL_MESSAGE.Properties.Caption = "发送消息";
            this.ck_BL_MESSAGE.Size = new System.Drawing.Size(87, 19);
            this.ck_BL_MESSAGE.TabIndex = 3;
            this.ck_BL_MESSAGE.Tag = "BL_MESSAGE";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ck_BL_MESSAGE);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1026, 34);
            this.panelControl1.TabIndex = 4;
            // 
            // FrmFineBillImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1026, 573);
            this.Controls.Add(this.gc_AMERCE);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmFineBillImport";
            this.Text = "罚款单导入";
            this.Load += new System.EventHandler(this.FrmFineBillImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_AMERCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AMERCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MESSAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.CheckEdit ck_BL_MESSAGE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_AMERCE;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_AMERCE;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn REWARD_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn REWARD_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_REASON;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BL_MESSAGE;
    }
}
