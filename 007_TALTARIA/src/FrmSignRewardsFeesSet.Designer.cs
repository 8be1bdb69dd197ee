namespace TALTARIA
{
    partial class FrmSignRewardsFeesSet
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
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_YFK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SJL_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gv_SignRewardsFeesSet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Edit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_SignRewardsFeesSet = new DevExpress.XtraGrid.GridControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_FEE = new DevExpress.XtraEditors.TextEdit();
            this.ck_BL_YFK = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_OPEN = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ubtn_CENTER_NAME = new TALTARIA.CurButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SignRewardsFeesSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SignRewardsFeesSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_YFK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_CENTER_NAME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 6;
            this.MODIFY_SITE.Width = 120;
            // 
            // MODIFY_MAN
            // 
            this.MODIFY_MAN.Caption = "修改人";
            this.MODIFY_MAN.FieldName = "MODIFY_MAN";
            this.MODIFY_MAN.Name = "MODIFY_MAN";
            this.MODIFY_MAN.OptionsColumn.AllowEdit = false;
            this.MODIFY_MAN.Visible = true;
            this.MODIFY_MAN.VisibleIndex = 5;
            this.MODIFY_MAN.Width = 120;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 4;
            this.MODIFY_DATE.Width = 130;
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
            // BL_YFK
            // 
            this.BL_YFK.Caption = "启用预付款监控";
            this.BL_YFK.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_YFK.FieldName = "BL_YFK";
            this.BL_YFK.Name = "BL_YFK";
            this.BL_YFK.OptionsColumn.AllowEdit = false;
            this.BL_YFK.Visible = true;
            this.BL_YFK.VisibleIndex = 3;
            this.BL_YFK.Width = 120;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = "1";
            this.repositoryItemCheckEdit3.ValueUnchecked = "0";
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "启用签收奖励";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.OptionsColumn.AllowEdit = false;
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 2;
            this.BL_OPEN.Width = 120;
            // 
            // FEE
            // 
            this.FEE.AppearanceCell.Options.UseTextOptions = true;
            this.FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FEE.Caption = "费用";
            this.FEE.FieldName = "FEE";
            this.FEE.Name = "FEE";
            this.FEE.OptionsColumn.AllowEdit = false;
            this.FEE.Visible = true;
            this.FEE.VisibleIndex = 1;
            this.FEE.Width = 130;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CENTER_NAME", "记录数:{0}")});
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 0;
            this.CENTER_NAME.Width = 100;
            // 
            // SJL_ID
            // 
            this.SJL_ID.Caption = "SJL_ID";
            this.SJL_ID.FieldName = "SJL_ID";
            this.SJL_ID.Name = "SJL_ID";
            // 
            // gv_SignRewardsFeesSet
            // 
            this.gv_SignRewardsFeesSet.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SignRewardsFeesSet.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SignRewardsFeesSet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SJL_ID,
            this.CENTER_NAME,
            this.FEE,
            this.BL_OPEN,
            this.BL_YFK,
            this.MODIFY_DATE,
            this.MODIFY_MAN,
            this.MODIFY_SITE,
            this.Edit});
            this.gv_SignRewardsFeesSet.GridControl = this.gc_SignRewardsFeesSet;
            this.gv_SignRewardsFeesSet.Name = "gv_SignRewardsFeesSet";
            this.gv_SignRewardsFeesSet.OptionsBehavior.Editable = false;
            this.gv_SignRewardsFeesSet.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SignRewardsFeesSet.OptionsView.ColumnAutoWidth = false;
            this.gv_SignRewardsFeesSet.OptionsView.ShowFooter = true;
            this.gv_SignRewardsFeesSet.OptionsView.ShowGroupPanel = false;
            this.gv_SignRewardsFeesSet.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_SignRewardsFeesSet_CustomDrawRowIndicator);
            this.gv_SignRewardsFeesSet.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_SignRewardsFeesSet_CellValueChanged);
            this.gv_SignRewardsFeesSet.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_SignRewardsFeesSet_BeforeLeaveRow);
            // 
            // Edit
            // 
            this.Edit.Caption = "Edit";
            this.Edit.FieldName = "Edit";
            this.Edit.Name = "Edit";
            // 
            // gc_SignRewardsFeesSet
            // 
            this.gc_SignRewardsFeesSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SignRewardsFeesSet.Location = new System.Drawing.Point(2, 2);
            this.gc_SignRewardsFeesSet.MainView = this.gv_SignRewardsFeesSet;
            this.gc_SignRewardsFeesSet.Name = "gc_SignRewardsFeesSet";
            this.gc_SignRewardsFeesSet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemCheckEdit1});
            this.gc_SignRewardsFeesSet.Size = new System.Drawing.Size(932, 449);
            this.gc_SignRewardsFeesSet.TabIndex = 0;
            this.gc_SignRewardsFeesSet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SignRewardsFeesSet});
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_SignRewardsFeesSet);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 50);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(936, 453);
            this.panelControl2.TabIndex = 3;
            // 
            // txt_FEE
            // 
            this.txt_FEE.Location = new System.Drawing.Point(272, 12);
            this.txt_FEE.Name = "txt_FEE";
            this.txt_FEE.Size = new System.Drawing.Size(140, 20);
            this.txt_FEE.TabIndex = 5;
            this.txt_FEE.Tag = "FEE";
            this.txt_FEE.Leave += new System.EventHandler(this.txt_FEE_Leave);
            // 
            // ck_BL_YFK
            // 
            this.ck_BL_YFK.Location = new System.Drawing.Point(548, 13);
            this.ck_BL_YFK.Name = "ck_BL_YFK";
            this.ck_BL_YFK.Properties.Caption = "启用预付款关闭监控";
            this.ck_BL_YFK.Size = new System.Drawing.Size(156, 19);
            this.ck_BL_YFK.TabIndex = 3;
            this.ck_BL_YFK.Tag = "BL_YFK";
            this.ck_BL_YFK.Leave += new System.EventHandler(this.ck_BL_YFK_Leave);
            // 
            // ck_BL_OPEN
            // 
            this.ck_BL_OPEN.Location = new System.Drawing.Point(444, 12);
            this.ck_BL_OPEN.Name = "ck_BL_OPEN";
            this.ck_BL_OPEN.Properties.Caption = "启用签收奖励";
            this.ck_BL_OPEN.Size = new System.Drawing.Size(118, 19);
            this.ck_BL_OPEN.TabIndex = 2;
            this.ck_BL_OPEN.Tag = "BL_OPEN";
            this.ck_BL_OPEN.Leave += new System.EventHandler(this.ck_BL_OPEN_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(241, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "费用";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "财务中心";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ubtn_CENTER_NAME);
            this.panelControl1.Controls.Add(this.txt_FEE);
            this.panelControl1.Controls.Add(this.ck_BL_YFK);
            this.panelControl1.Controls.Add(this.ck_BL_OPEN);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(936, 50);
            this.panelControl1.TabIndex = 2;
            // 
            // ubtn_CENTER_NAME
            // 
            this.ubtn_CENTER_NAME.Config = null;
            this.ubtn_CENTER_NAME.ConnectTxt = null;
            this.ubtn_CENTER_NAME.Location = new System.Drawing.Point(78, 12);
            this.ubtn_CENTER_NAME.Name = "ubtn_CENTER_NAME";
            this.ubtn_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_CENTER_NAME.Result = null;
            this.ubtn_CENTER_NAME.Searchcolumn = null;
            this.ubtn_CENTER_NAME.Showtextcolumn = null;
            this.ubtn_CENTER_NAME.Size = new System.Drawing.Size(140, 20);
            this.ubtn_CENTER_NAME.SourceData = null;
            this.ubtn_CENTER_NAME.TabIndex = 6;
            this.ubtn_CENTER_NAME.Tag = "CENTER_NAME";
            this.ubtn_CENTER_NAME.Leave += new System.EventHandler(this.ubtn_CENTER_NAME_Leave);
            // 
            // FrmSignRewardsFeesSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 503);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSignRewardsFeesSet";
            this.Text = "签收奖励费设置";
            this.Activated += new System.EventHandler(this.FrmSignRewardsFeesSet_Activated);
            this.Load += new System.EventHandler(this.FrmSignRewardsFeesSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SignRewardsFeesSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SignRewardsFeesSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_YFK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_CENTER_NAME.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
