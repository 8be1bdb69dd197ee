namespace TALTARIA
{
    partial class FrmGoodsCodeManage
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

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODS_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODS_NAME = new DevExpress.XtraEditors.TextEdit();
            this.curDataSource1 = new CurDataSource();
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GOODS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_NAME_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.txt_GOODS_NAME1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODS_CODE1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_CODE1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl31);
            this.panelControl1.Controls.Add(this.txt_GOODS_CODE);
            this.panelControl1.Controls.Add(this.labelControl35);
            this.panelControl1.Controls.Add(this.txt_GOODS_NAME);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(971, 46);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(22, 16);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.TabIndex = 203;
            this.labelControl31.Text = "货物编号";
            // 
            // txt_GOODS_CODE
            // 
            this.txt_GOODS_CODE.EnterMoveNextControl = true;
            this.txt_GOODS_CODE.Location = new System.Drawing.Point(76, 14);
            this.txt_GOODS_CODE.Name = "txt_GOODS_CODE";
            this.txt_GOODS_CODE.Properties.MaxLength = 20;
            this.txt_GOODS_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_GOODS_CODE.TabIndex = 201;
            this.txt_GOODS_CODE.Tag = "GOODS_CODE";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(258, 17);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(48, 14);
            this.labelControl35.TabIndex = 204;
            this.labelControl35.Text = "货物名称";
            // 
            // txt_GOODS_NAME
            // 
            this.txt_GOODS_NAME.EnterMoveNextControl = true;
            this.txt_GOODS_NAME.Location = new System.Drawing.Point(312, 14);
            this.txt_GOODS_NAME.Name = "txt_GOODS_NAME";
            this.txt_GOODS_NAME.Properties.MaxLength = 20;
            this.txt_GOODS_NAME.Size = new System.Drawing.Size(140, 20);
            this.txt_GOODS_NAME.TabIndex = 202;
            this.txt_GOODS_NAME.Tag = "GOODS_NAME";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Goods;
            this.curDataSource1.CurGridView = this.gv_Goods;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl2;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_Goods
            // 
            this.gc_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Goods.Location = new System.Drawing.Point(0, 142);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemButtonEdit1});
            this.gc_Goods.Size = new System.Drawing.Size(971, 312);
            this.gc_Goods.TabIndex = 8;
            this.gc_Goods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Goods});
            // 
            // gv_Goods
            // 
            this.gv_Goods.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Goods.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Goods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GOODS_NAME,
            this.GOODS_CODE,
            this.MONEY,
            this.REMARK,
            this.CREATE_DATE,
            this.CREATE_SITE,
            this.CREATE_MAN,
            this.MODIFY_DATE,
            this.MODIFY_SITE,
            this.MODIFIER,
            this.MODIFIER_CODE,
            this.GOODS_NAME_OLD});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Goods.OptionsBehavior.Editable = false;
            this.gv_Goods.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Goods.OptionsSelection.MultiSelect = true;
            this.gv_Goods.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Goods.OptionsView.ColumnAutoWidth = false;
            this.gv_Goods.OptionsView.ShowFooter = true;
            this.gv_Goods.OptionsView.ShowGroupPanel = false;
            // 
            // GOODS_NAME
            // 
            this.GOODS_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_NAME.Caption = "货物名称";
            this.GOODS_NAME.FieldName = "GOODS_NAME";
            this.GOODS_NAME.Name = "GOODS_NAME";
            this.GOODS_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GOODS_NAME", "总行数:{0}")});
            this.GOODS_NAME.Visible = true;
            this.GOODS_NAME.VisibleIndex = 0;
            this.GOODS_NAME.Width = 120;
            // 
            // GOODS_CODE
            // 
            this.GOODS_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_CODE.Caption = "货物编号";
            this.GOODS_CODE.FieldName = "GOODS_CODE";
            this.GOODS_CODE.Name = "GOODS_CODE";
            this.GOODS_CODE.Visible = true;
            this.GOODS_CODE.VisibleIndex = 1;
            this.GOODS_CODE.Width = 126;
            // 
            // MONEY
            // 
            this.MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MONEY.Caption = "清关单价";
            this.MONEY.FieldName = "MONEY";
            this.MONEY.Name = "MONEY";
            this.MONEY.Visible = true;
            this.MONEY.VisibleIndex = 2;
            this.MONEY.Width = 118;
            // 
            // REMARK
            // 
            this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 3;
            this.REMARK.Width = 129;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.CREATE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CREATE_DATE.Caption = "创建时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 4;
            this.CREATE_DATE.Width = 132;
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.CREATE_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CREATE_SITE.Caption = "创建网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            this.CREATE_SITE.OptionsColumn.AllowEdit = false;
            this.CREATE_SITE.Visible = true;
            this.CREATE_SITE.VisibleIndex = 5;
            this.CREATE_SITE.Width = 107;
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.CREATE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CREATE_MAN.Caption = "创建人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            this.CREATE_MAN.Visible = true;
            this.CREATE_MAN.VisibleIndex = 6;
            this.CREATE_MAN.Width = 102;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 8;
            this.MODIFY_DATE.Width = 131;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 7;
            this.MODIFY_SITE.Width = 118;
            // 
            // MODIFIER
            // 
            this.MODIFIER.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFIER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 9;
            this.MODIFIER.Width = 107;
            // 
            // MODIFIER_CODE
            // 
            this.MODIFIER_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFIER_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            // 
            // GOODS_NAME_OLD
            // 
            this.GOODS_NAME_OLD.Caption = "GOODS_NAME_OLD";
            this.GOODS_NAME_OLD.FieldName = "GOODS_NAME_OLD";
            this.GOODS_NAME_OLD.Name = "GOODS_NAME_OLD";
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
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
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
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = "1";
            this.repositoryItemCheckEdit4.ValueUnchecked = "0";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_MONEY);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txt_REMARK);
            this.panelControl2.Controls.Add(this.txt_GOODS_NAME1);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txt_GOODS_CODE1);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 46);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(971, 96);
            this.panelControl2.TabIndex = 7;
            // 
            // txt_MONEY
            // 
            this.txt_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_MONEY.EnterMoveNextControl = true;
            this.txt_MONEY.Location = new System.Drawing.Point(76, 38);
            this.txt_MONEY.Name = "txt_MONEY";
            this.txt_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_MONEY.Properties.Mask.EditMask = "n";
            this.txt_MONEY.Properties.MaxLength = 0;
            this.txt_MONEY.Size = new System.Drawing.Size(140, 20);
            this.txt_MONEY.TabIndex = 2;
            this.txt_MONEY.Tag = "MONEY";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(455, 14);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 205;
            this.labelControl6.Text = "*";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(219, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 205;
            this.labelControl5.Text = "*";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 203;
            this.labelControl4.Text = "清关单价";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(22, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 203;
            this.labelControl2.Text = "货物编号";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(76, 64);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Properties.MaxLength = 30;
            this.txt_REMARK.Size = new System.Drawing.Size(376, 20);
            this.txt_REMARK.TabIndex = 3;
            this.txt_REMARK.Tag = "REMARK";
            // 
            // txt_GOODS_NAME1
            // 
            this.txt_GOODS_NAME1.EnterMoveNextControl = true;
            this.txt_GOODS_NAME1.Location = new System.Drawing.Point(312, 12);
            this.txt_GOODS_NAME1.Name = "txt_GOODS_NAME1";
            this.txt_GOODS_NAME1.Properties.MaxLength = 15;
            this.txt_GOODS_NAME1.Size = new System.Drawing.Size(140, 20);
            this.txt_GOODS_NAME1.TabIndex = 1;
            this.txt_GOODS_NAME1.Tag = "GOODS_NAME";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(46, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 204;
            this.labelControl3.Text = "备注";
            // 
            // txt_GOODS_CODE1
            // 
            this.txt_GOODS_CODE1.EnterMoveNextControl = true;
            this.txt_GOODS_CODE1.Location = new System.Drawing.Point(76, 12);
            this.txt_GOODS_CODE1.Name = "txt_GOODS_CODE1";
            this.txt_GOODS_CODE1.Properties.MaxLength = 10;
            this.txt_GOODS_CODE1.Size = new System.Drawing.Size(140, 20);
            this.txt_GOODS_CODE1.TabIndex = 0;
            this.txt_GOODS_CODE1.Tag = "GOODS_CODE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(258, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 204;
            this.labelControl1.Text = "货物名称";
            // 
            // FrmGoodsCodeManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 454);
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmGoodsCodeManage";
            this.Text = "货物编码管理";
            this.Load += new System.EventHandler(this.FrmGoodsCodeManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_CODE1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit txt_GOODS_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txt_GOODS_NAME;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gc_Goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_GOODS_NAME1;
        private DevExpress.XtraEditors.TextEdit txt_GOODS_CODE1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit txt_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_NAME_OLD;
    }
}
