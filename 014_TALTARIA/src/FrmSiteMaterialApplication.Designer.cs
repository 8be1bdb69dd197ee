namespace TALTARIA
{
    partial class FrmSiteMaterialApplication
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.cet_UNIT_MONEY = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cet_APPLY_COUNT = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_GOODS_NAME = new CurButtonEdit();
            this.gc_1 = new DevExpress.XtraGrid.GridControl();
            this.gv_1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_SEND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_CANCEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.APPLY_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDITING_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDITING_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDITING_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_AUDITING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_AGENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_agent = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CREATE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cet_UNIT_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cet_APPLY_COUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_agent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.cet_UNIT_MONEY);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cet_APPLY_COUNT);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbe_GOODS_NAME);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(994, 69);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Location = new System.Drawing.Point(14, 41);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "备      注";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(68, 37);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(521, 20);
            this.txt_REMARK.TabIndex = 4;
            this.txt_REMARK.Tag = "REMARK";
            // 
            // cet_UNIT_MONEY
            // 
            this.cet_UNIT_MONEY.Enabled = false;
            this.cet_UNIT_MONEY.Location = new System.Drawing.Point(473, 12);
            this.cet_UNIT_MONEY.Name = "cet_UNIT_MONEY";
            this.cet_UNIT_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cet_UNIT_MONEY.Size = new System.Drawing.Size(115, 20);
            this.cet_UNIT_MONEY.TabIndex = 3;
            this.cet_UNIT_MONEY.Tag = "UNIT_MONEY";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(417, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "单位金额";
            // 
            // cet_APPLY_COUNT
            // 
            this.cet_APPLY_COUNT.Location = new System.Drawing.Point(271, 11);
            this.cet_APPLY_COUNT.Name = "cet_APPLY_COUNT";
            this.cet_APPLY_COUNT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cet_APPLY_COUNT.Properties.Mask.EditMask = "([1-9]\\d*(\\.\\d*[0-9])?)|([1-9]\\d*\\.)|(0\\.\\d*[0-9])|(0\\.)|(0)";
            this.cet_APPLY_COUNT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cet_APPLY_COUNT.Properties.NullText = "0";
            this.cet_APPLY_COUNT.Size = new System.Drawing.Size(115, 20);
            this.cet_APPLY_COUNT.TabIndex = 2;
            this.cet_APPLY_COUNT.Tag = "APPLY_COUNT";
            this.cet_APPLY_COUNT.Validated += new System.EventHandler(this.cet_APPLY_COUNT_Validated);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(215, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = "申请数量";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "物料名称";
            // 
            // cbe_GOODS_NAME
            // 
            this.cbe_GOODS_NAME.Config = null;
            this.cbe_GOODS_NAME.ConnectTxt = null;
            this.cbe_GOODS_NAME.Location = new System.Drawing.Point(67, 12);
            this.cbe_GOODS_NAME.Name = "cbe_GOODS_NAME";
            this.cbe_GOODS_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_GOODS_NAME.Result = null;
            this.cbe_GOODS_NAME.Searchcolumn = null;
            this.cbe_GOODS_NAME.Showtextcolumn = null;
            this.cbe_GOODS_NAME.Size = new System.Drawing.Size(122, 20);
            this.cbe_GOODS_NAME.SourceData = null;
            this.cbe_GOODS_NAME.TabIndex = 1;
            this.cbe_GOODS_NAME.Tag = "APPLY_NAME";
            this.cbe_GOODS_NAME.TextChanged += new System.EventHandler(this.cbe_GOODS_NAME_Validated);
            this.cbe_GOODS_NAME.VisibleChanged += new System.EventHandler(this.cet_APPLY_COUNT_Validated);
            this.cbe_GOODS_NAME.Validating += new System.ComponentModel.CancelEventHandler(this.cbe_GOODS_NAME_Validating);
            // 
            // gc_1
            // 
            this.gc_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_1.Location = new System.Drawing.Point(0, 69);
            this.gc_1.MainView = this.gv_1;
            this.gc_1.Name = "gc_1";
            this.gc_1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.rep_agent});
            this.gc_1.Size = new System.Drawing.Size(994, 414);
            this.gc_1.TabIndex = 5;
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
            this.BL_SEND,
            this.BL_CANCEL,
            this.APPLY_SEQ,
            this.APPLY_SITE,
            this.APPLY_MAN,
            this.REC_DATE,
            this.APPLY_DATE,
            this.APPLY_NAME,
            this.UNIT_MONEY,
            this.APPLY_COUNT,
            this.SUM_MONEY,
            this.REMARK,
            this.GUID,
            this.USER_SITE,
            this.AUDITING_MAN,
            this.AUDITING_DATE,
            this.AUDITING_SITE,
            this.BL_AUDITING,
            this.BL_AGENT,
            this.CREATE_MAN,
            this.CREATE_SITE});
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
            // BL_SEND
            // 
            this.BL_SEND.Caption = "发放";
            this.BL_SEND.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_SEND.FieldName = "BL_SEND";
            this.BL_SEND.Name = "BL_SEND";
            this.BL_SEND.Visible = true;
            this.BL_SEND.VisibleIndex = 0;
            this.BL_SEND.Width = 74;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // BL_CANCEL
            // 
            this.BL_CANCEL.Caption = "撤销";
            this.BL_CANCEL.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_CANCEL.FieldName = "BL_CANCEL";
            this.BL_CANCEL.Name = "BL_CANCEL";
            this.BL_CANCEL.Visible = true;
            this.BL_CANCEL.VisibleIndex = 1;
            this.BL_CANCEL.Width = 66;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // APPLY_SEQ
            // 
            this.APPLY_SEQ.Caption = "流水号";
            this.APPLY_SEQ.FieldName = "APPLY_SEQ";
            this.APPLY_SEQ.Name = "APPLY_SEQ";
            this.APPLY_SEQ.Visible = true;
            this.APPLY_SEQ.VisibleIndex = 2;
            this.APPLY_SEQ.Width = 95;
            // 
            // APPLY_SITE
            // 
            this.APPLY_SITE.Caption = "申请站点";
            this.APPLY_SITE.FieldName = "APPLY_SITE";
            this.APPLY_SITE.Name = "APPLY_SITE";
            this.APPLY_SITE.Visible = true;
            this.APPLY_SITE.VisibleIndex = 3;
            this.APPLY_SITE.Width = 140;
            // 
            // APPLY_MAN
            // 
            this.APPLY_MAN.Caption = "申请人";
            this.APPLY_MAN.FieldName = "APPLY_MAN";
            this.APPLY_MAN.Name = "APPLY_MAN";
            this.APPLY_MAN.Visible = true;
            this.APPLY_MAN.VisibleIndex = 4;
            this.APPLY_MAN.Width = 82;
            // 
            // REC_DATE
            // 
            this.REC_DATE.Caption = "录入时间";
            this.REC_DATE.FieldName = "REC_DATE";
            this.REC_DATE.Name = "REC_DATE";
            this.REC_DATE.Visible = true;
            this.REC_DATE.VisibleIndex = 5;
            this.REC_DATE.Width = 109;
            // 
            // APPLY_DATE
            // 
            this.APPLY_DATE.Caption = "申请保存时间";
            this.APPLY_DATE.FieldName = "APPLY_DATE";
            this.APPLY_DATE.Name = "APPLY_DATE";
            this.APPLY_DATE.Visible = true;
            this.APPLY_DATE.VisibleIndex = 6;
            this.APPLY_DATE.Width = 90;
            // 
            // APPLY_NAME
            // 
            this.APPLY_NAME.Caption = "物料名称";
            this.APPLY_NAME.FieldName = "APPLY_NAME";
            this.APPLY_NAME.Name = "APPLY_NAME";
            this.APPLY_NAME.Visible = true;
            this.APPLY_NAME.VisibleIndex = 7;
            this.APPLY_NAME.Width = 126;
            // 
            // UNIT_MONEY
            // 
            this.UNIT_MONEY.Caption = "单位金额";
            this.UNIT_MONEY.FieldName = "UNIT_MONEY";
            this.UNIT_MONEY.Name = "UNIT_MONEY";
            this.UNIT_MONEY.Visible = true;
            this.UNIT_MONEY.VisibleIndex = 8;
            this.UNIT_MONEY.Width = 89;
            // 
            // APPLY_COUNT
            // 
            this.APPLY_COUNT.Caption = "申请数量";
            this.APPLY_COUNT.FieldName = "APPLY_COUNT";
            this.APPLY_COUNT.Name = "APPLY_COUNT";
            this.APPLY_COUNT.Visible = true;
            this.APPLY_COUNT.VisibleIndex = 10;
            // 
            // SUM_MONEY
            // 
            this.SUM_MONEY.Caption = "物料金额";
            this.SUM_MONEY.FieldName = "SUM_MONEY";
            this.SUM_MONEY.Name = "SUM_MONEY";
            this.SUM_MONEY.Visible = true;
            this.SUM_MONEY.VisibleIndex = 9;
            this.SUM_MONEY.Width = 79;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 11;
            // 
            // GUID
            // 
            this.GUID.Caption = "主键";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            // 
            // USER_SITE
            // 
            this.USER_SITE.Caption = "使用网点";
            this.USER_SITE.FieldName = "USER_SITE";
            this.USER_SITE.Name = "USER_SITE";
            // 
            // AUDITING_MAN
            // 
            this.AUDITING_MAN.Caption = "审核人";
            this.AUDITING_MAN.CustomizationCaption = "AUDITING_MAN";
            this.AUDITING_MAN.Name = "AUDITING_MAN";
            // 
            // AUDITING_DATE
            // 
            this.AUDITING_DATE.Caption = "审核时间";
            this.AUDITING_DATE.FieldName = "AUDITING_DATE";
            this.AUDITING_DATE.Name = "AUDITING_DATE";
            // 
            // AUDITING_SITE
            // 
            this.AUDITING_SITE.Caption = "审核站点";
            this.AUDITING_SITE.FieldName = "AUDITING_SITE";
            this.AUDITING_SITE.Name = "AUDITING_SITE";
            // 
            // BL_AUDITING
            // 
            this.BL_AUDITING.Caption = "审核";
            this.BL_AUDITING.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_AUDITING.FieldName = "BL_AUDITING";
            this.BL_AUDITING.Name = "BL_AUDITING";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // BL_AGENT
            // 
            this.BL_AGENT.Caption = "代申请";
            this.BL_AGENT.ColumnEdit = this.rep_agent;
            this.BL_AGENT.FieldName = "BL_AGENT";
            this.BL_AGENT.Name = "BL_AGENT";
            this.BL_AGENT.OptionsColumn.AllowEdit = false;
            this.BL_AGENT.Visible = true;
            this.BL_AGENT.VisibleIndex = 12;
            // 
            // rep_agent
            // 
            this.rep_agent.AutoHeight = false;
            this.rep_agent.Caption = "Check";
            this.rep_agent.Name = "rep_agent";
            this.rep_agent.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rep_agent.ValueChecked = "1";
            this.rep_agent.ValueUnchecked = "0";
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.Caption = "录入人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            this.CREATE_MAN.OptionsColumn.AllowEdit = false;
            this.CREATE_MAN.Visible = true;
            this.CREATE_MAN.VisibleIndex = 13;
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.Caption = "录入网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            this.CREATE_SITE.OptionsColumn.AllowEdit = false;
            this.CREATE_SITE.Visible = true;
            this.CREATE_SITE.VisibleIndex = 14;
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
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmSiteMaterialApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 483);
            this.Controls.Add(this.gc_1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSiteMaterialApplication";
            this.Text = "站点物料申请";
            this.Load += new System.EventHandler(this.FrmSiteMaterialApplication_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cet_UNIT_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cet_APPLY_COUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_agent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cbe_GOODS_NAME;
        private DevExpress.XtraEditors.CalcEdit cet_UNIT_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit cet_APPLY_COUNT;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraGrid.GridControl gc_1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_SEND;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CANCEL;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REC_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SUM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraGrid.Columns.GridColumn USER_SITE;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn AUDITING_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn AUDITING_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn AUDITING_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_AUDITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn BL_AGENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_agent;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE;
    }
}
