namespace TALTARIA
{
    partial class FrmInventoryRegistration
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
            this.txt_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_QUANITY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_APPLY_SITE = new TALTARIA.CurButtonEdit();
            this.txt_WATER_ID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_APPLY_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_GOODS_NAME = new TALTARIA.CurButtonEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.gc_1 = new DevExpress.XtraGrid.GridControl();
            this.gv_1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WATER_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QUANITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OCCUR_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FLAG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TODAYTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QUANITY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_APPLY_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WATER_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_APPLY_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_MONEY);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txt_QUANITY);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cbe_APPLY_SITE);
            this.panelControl1.Controls.Add(this.txt_WATER_ID);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_APPLY_MAN);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbe_GOODS_NAME);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(904, 103);
            this.panelControl1.TabIndex = 0;
            // 
            // txt_MONEY
            // 
            this.txt_MONEY.Location = new System.Drawing.Point(727, 16);
            this.txt_MONEY.Name = "txt_MONEY";
            this.txt_MONEY.Size = new System.Drawing.Size(128, 20);
            this.txt_MONEY.TabIndex = 4;
            this.txt_MONEY.Tag = "MONEY";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(697, 19);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 100;
            this.labelControl7.Text = "金额";
            // 
            // txt_QUANITY
            // 
            this.txt_QUANITY.Location = new System.Drawing.Point(526, 19);
            this.txt_QUANITY.Name = "txt_QUANITY";
            this.txt_QUANITY.Size = new System.Drawing.Size(128, 20);
            this.txt_QUANITY.TabIndex = 3;
            this.txt_QUANITY.Tag = "QUANITY";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(496, 22);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 98;
            this.labelControl5.Text = "份数";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(526, 48);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(329, 20);
            this.txt_REMARK.TabIndex = 7;
            this.txt_REMARK.Tag = "REMARK";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(496, 51);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 96;
            this.labelControl3.Text = "备注";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(250, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 95;
            this.labelControl1.Text = "申请站点";
            // 
            // cbe_APPLY_SITE
            // 
            this.cbe_APPLY_SITE.Config = null;
            this.cbe_APPLY_SITE.ConnectTxt = null;
            this.cbe_APPLY_SITE.Enabled = false;
            this.cbe_APPLY_SITE.Location = new System.Drawing.Point(308, 48);
            this.cbe_APPLY_SITE.Name = "cbe_APPLY_SITE";
            this.cbe_APPLY_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_APPLY_SITE.Result = null;
            this.cbe_APPLY_SITE.Searchcolumn = null;
            this.cbe_APPLY_SITE.Showtextcolumn = null;
            this.cbe_APPLY_SITE.Size = new System.Drawing.Size(128, 20);
            this.cbe_APPLY_SITE.SourceData = null;
            this.cbe_APPLY_SITE.TabIndex = 6;
            this.cbe_APPLY_SITE.Tag = "APPLY_SITE";
            // 
            // txt_WATER_ID
            // 
            this.txt_WATER_ID.Enabled = false;
            this.txt_WATER_ID.Location = new System.Drawing.Point(70, 22);
            this.txt_WATER_ID.Name = "txt_WATER_ID";
            this.txt_WATER_ID.Size = new System.Drawing.Size(128, 20);
            this.txt_WATER_ID.TabIndex = 1;
            this.txt_WATER_ID.Tag = "WATER_ID";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 25);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 92;
            this.labelControl6.Text = "流水单号";
            // 
            // txt_APPLY_MAN
            // 
            this.txt_APPLY_MAN.Location = new System.Drawing.Point(70, 48);
            this.txt_APPLY_MAN.Name = "txt_APPLY_MAN";
            this.txt_APPLY_MAN.Size = new System.Drawing.Size(128, 20);
            this.txt_APPLY_MAN.TabIndex = 5;
            this.txt_APPLY_MAN.Tag = "APPLY_MAN";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 51);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 89;
            this.labelControl4.Text = "申请人";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(274, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 84;
            this.labelControl2.Text = "品名";
            // 
            // cbe_GOODS_NAME
            // 
            this.cbe_GOODS_NAME.Config = null;
            this.cbe_GOODS_NAME.ConnectTxt = null;
            this.cbe_GOODS_NAME.Location = new System.Drawing.Point(308, 19);
            this.cbe_GOODS_NAME.Name = "cbe_GOODS_NAME";
            this.cbe_GOODS_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_GOODS_NAME.Result = null;
            this.cbe_GOODS_NAME.Searchcolumn = null;
            this.cbe_GOODS_NAME.Showtextcolumn = null;
            this.cbe_GOODS_NAME.Size = new System.Drawing.Size(128, 20);
            this.cbe_GOODS_NAME.SourceData = null;
            this.cbe_GOODS_NAME.TabIndex = 2;
            this.cbe_GOODS_NAME.Tag = "GOODS_NAME";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_1;
            this.curDataSource1.CurGridView = this.gv_1;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_1
            // 
            this.gc_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_1.Location = new System.Drawing.Point(0, 103);
            this.gc_1.MainView = this.gv_1;
            this.gc_1.Name = "gc_1";
            this.gc_1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_1.Size = new System.Drawing.Size(904, 233);
            this.gc_1.TabIndex = 8;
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
            this.WATER_ID,
            this.GOODS_NAME,
            this.QUANITY,
            this.MONEY,
            this.REGISTE_MAN,
            this.OCCUR_DATE,
            this.REGISTE_SITE,
            this.APPLY_MAN,
            this.APPLY_SITE,
            this.FLAG,
            this.BL_STATE,
            this.REMARK,
            this.TODAYTITY});
            this.gv_1.GridControl = this.gc_1;
            this.gv_1.Name = "gv_1";
            this.gv_1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_1.OptionsBehavior.Editable = false;
            this.gv_1.OptionsSelection.MultiSelect = true;
            this.gv_1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gv_1.OptionsView.ColumnAutoWidth = false;
            this.gv_1.OptionsView.ShowFooter = true;
            this.gv_1.OptionsView.ShowGroupPanel = false;
            // 
            // WATER_ID
            // 
            this.WATER_ID.Caption = "流水单号";
            this.WATER_ID.FieldName = "WATER_ID";
            this.WATER_ID.Name = "WATER_ID";
            this.WATER_ID.OptionsColumn.AllowEdit = false;
            this.WATER_ID.Visible = true;
            this.WATER_ID.VisibleIndex = 0;
            this.WATER_ID.Width = 96;
            // 
            // GOODS_NAME
            // 
            this.GOODS_NAME.Caption = "品名";
            this.GOODS_NAME.FieldName = "GOODS_NAME";
            this.GOODS_NAME.Name = "GOODS_NAME";
            this.GOODS_NAME.OptionsColumn.AllowEdit = false;
            this.GOODS_NAME.Visible = true;
            this.GOODS_NAME.VisibleIndex = 1;
            this.GOODS_NAME.Width = 120;
            // 
            // QUANITY
            // 
            this.QUANITY.Caption = "份数";
            this.QUANITY.FieldName = "QUANITY";
            this.QUANITY.Name = "QUANITY";
            this.QUANITY.OptionsColumn.AllowEdit = false;
            this.QUANITY.Visible = true;
            this.QUANITY.VisibleIndex = 2;
            this.QUANITY.Width = 73;
            // 
            // MONEY
            // 
            this.MONEY.Caption = "金额";
            this.MONEY.FieldName = "MONEY";
            this.MONEY.Name = "MONEY";
            this.MONEY.OptionsColumn.AllowEdit = false;
            this.MONEY.Visible = true;
            this.MONEY.VisibleIndex = 3;
            this.MONEY.Width = 78;
            // 
            // REGISTE_MAN
            // 
            this.REGISTE_MAN.Caption = "开单人";
            this.REGISTE_MAN.FieldName = "REGISTE_MAN";
            this.REGISTE_MAN.Name = "REGISTE_MAN";
            this.REGISTE_MAN.OptionsColumn.AllowEdit = false;
            this.REGISTE_MAN.Visible = true;
            this.REGISTE_MAN.VisibleIndex = 5;
            this.REGISTE_MAN.Width = 87;
            // 
            // OCCUR_DATE
            // 
            this.OCCUR_DATE.Caption = "开单时间";
            this.OCCUR_DATE.FieldName = "OCCUR_DATE";
            this.OCCUR_DATE.Name = "OCCUR_DATE";
            this.OCCUR_DATE.OptionsColumn.AllowEdit = false;
            this.OCCUR_DATE.Visible = true;
            this.OCCUR_DATE.VisibleIndex = 4;
            this.OCCUR_DATE.Width = 116;
            // 
            // REGISTE_SITE
            // 
            this.REGISTE_SITE.Caption = "开单站点";
            this.REGISTE_SITE.FieldName = "REGISTE_SITE";
            this.REGISTE_SITE.Name = "REGISTE_SITE";
            this.REGISTE_SITE.OptionsColumn.AllowEdit = false;
            this.REGISTE_SITE.Visible = true;
            this.REGISTE_SITE.VisibleIndex = 6;
            this.REGISTE_SITE.Width = 90;
            // 
            // APPLY_MAN
            // 
            this.APPLY_MAN.Caption = "申请人";
            this.APPLY_MAN.FieldName = "APPLY_MAN";
            this.APPLY_MAN.Name = "APPLY_MAN";
            this.APPLY_MAN.OptionsColumn.AllowEdit = false;
            this.APPLY_MAN.Visible = true;
            this.APPLY_MAN.VisibleIndex = 7;
            // 
            // APPLY_SITE
            // 
            this.APPLY_SITE.Caption = "申请站点";
            this.APPLY_SITE.FieldName = "APPLY_SITE";
            this.APPLY_SITE.Name = "APPLY_SITE";
            this.APPLY_SITE.OptionsColumn.AllowEdit = false;
            this.APPLY_SITE.Visible = true;
            this.APPLY_SITE.VisibleIndex = 8;
            // 
            // FLAG
            // 
            this.FLAG.Caption = "清单类型";
            this.FLAG.FieldName = "FLAG";
            this.FLAG.Name = "FLAG";
            this.FLAG.OptionsColumn.AllowEdit = false;
            this.FLAG.Visible = true;
            this.FLAG.VisibleIndex = 9;
            // 
            // BL_STATE
            // 
            this.BL_STATE.Caption = "状态";
            this.BL_STATE.FieldName = "BL_STATE";
            this.BL_STATE.Name = "BL_STATE";
            this.BL_STATE.OptionsColumn.AllowEdit = false;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 10;
            this.REMARK.Width = 127;
            // 
            // TODAYTITY
            // 
            this.TODAYTITY.Caption = "今日库存";
            this.TODAYTITY.FieldName = "TODAYTITY";
            this.TODAYTITY.Name = "TODAYTITY";
            this.TODAYTITY.Visible = true;
            this.TODAYTITY.VisibleIndex = 11;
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
            // FrmInventoryRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 336);
            this.Controls.Add(this.gc_1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmInventoryRegistration";
            this.Text = "入库清单登记";
            this.Load += new System.EventHandler(this.FrmInventoryRegistration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QUANITY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_APPLY_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WATER_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_APPLY_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TALTARIA.CurButtonEdit cbe_GOODS_NAME;
        private TALTARIA.CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_APPLY_MAN;
        private DevExpress.XtraGrid.GridControl gc_1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_1;
        private DevExpress.XtraGrid.Columns.GridColumn WATER_ID;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn QUANITY;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn OCCUR_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_MAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.TextEdit txt_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_QUANITY;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit cbe_APPLY_SITE;
        private DevExpress.XtraEditors.TextEdit txt_WATER_ID;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn FLAG;
        private DevExpress.XtraGrid.Columns.GridColumn BL_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn TODAYTITY;
    }
}
