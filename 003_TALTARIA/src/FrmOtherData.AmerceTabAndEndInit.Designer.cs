namespace TALTARIA
{
	partial class FrmOtherData
	{
		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponentPart8() {
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            this.repositoryItemCheckEdit10.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit10.ValueChecked = 1D;
            this.repositoryItemCheckEdit10.ValueUnchecked = 0D;
            this.BL_INPUT.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_INPUT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_INPUT.Caption = "中心输入使用";
            this.BL_INPUT.ColumnEdit = this.repositoryItemCheckEdit11;
            this.BL_INPUT.FieldName = "BL_INPUT";
            this.BL_INPUT.Name = "BL_INPUT";
            this.BL_INPUT.Visible = true;
            this.BL_INPUT.VisibleIndex = 4;
            this.BL_INPUT.Width = 81;
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.repositoryItemCheckEdit11.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit11.ValueChecked = 1D;
            this.repositoryItemCheckEdit11.ValueUnchecked = 0D;
            this.BL_SHARE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_SHARE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_SHARE.Caption = "承包区分摊";
            this.BL_SHARE.ColumnEdit = this.repositoryItemCheckEdit9;
            this.BL_SHARE.FieldName = "BL_SHARE";
            this.BL_SHARE.Name = "BL_SHARE";
            this.BL_SHARE.Visible = true;
            this.BL_SHARE.VisibleIndex = 5;
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            this.repositoryItemCheckEdit9.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit9.ValueChecked = 1D;
            this.repositoryItemCheckEdit9.ValueUnchecked = 0D;
            this.SUM_NAME2.AppearanceHeader.Options.UseTextOptions = true;
            this.SUM_NAME2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUM_NAME2.Caption = "原统计标题";
            this.SUM_NAME2.FieldName = "SUM_NAME2";
            this.SUM_NAME2.Name = "SUM_NAME2";
            this.SUM_NAME2.Visible = true;
            this.SUM_NAME2.VisibleIndex = 6;
            this.SUM_NAME2.Width = 147;
            this.ORDER_NUM.AppearanceCell.Options.UseTextOptions = true;
            this.ORDER_NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ORDER_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORDER_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORDER_NUM.Caption = "排序序号";
            this.ORDER_NUM.FieldName = "ORDER_NUM";
            this.ORDER_NUM.Name = "ORDER_NUM";
            this.ORDER_NUM.Visible = true;
            this.ORDER_NUM.VisibleIndex = 7;
            this.SUM_NAME3.AppearanceHeader.Options.UseTextOptions = true;
            this.SUM_NAME3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUM_NAME3.Caption = "统计标题财务";
            this.SUM_NAME3.FieldName = "SUM_NAME3";
            this.SUM_NAME3.Name = "SUM_NAME3";
            this.SUM_NAME3.Width = 143;
            this.SUM_NAME4.AppearanceHeader.Options.UseTextOptions = true;
            this.SUM_NAME4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUM_NAME4.Caption = "统计标题新";
            this.SUM_NAME4.FieldName = "SUM_NAME4";
            this.SUM_NAME4.Name = "SUM_NAME4";
            this.SUM_NAME4.Width = 144;
            this.pc_KftBalanceType.Controls.Add(this.labelControl155);
            this.pc_KftBalanceType.Controls.Add(this.se_ORDER_NUM);
            this.pc_KftBalanceType.Controls.Add(this.ck_BL_SHARE);
            this.pc_KftBalanceType.Controls.Add(this.ck_BL_INPUT);
            this.pc_KftBalanceType.Controls.Add(this.ck_BL_INC);
            this.pc_KftBalanceType.Controls.Add(this.txt_SUM_NAME2);
            this.pc_KftBalanceType.Controls.Add(this.labelControl154);
            this.pc_KftBalanceType.Controls.Add(this.txt_BALANCE_TYPE);
            this.pc_KftBalanceType.Controls.Add(this.txt_SUM_NAME);
            this.pc_KftBalanceType.Controls.Add(this.labelControl152);
            this.pc_KftBalanceType.Controls.Add(this.labelControl151);
            this.pc_KftBalanceType.Controls.Add(this.txt_BALANCE_CODE);
            this.pc_KftBalanceType.Controls.Add(this.labelControl153);
            this.pc_KftBalanceType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_KftBalanceType.Location = new System.Drawing.Point(0, 0);
            this.pc_KftBalanceType.Name = "pc_KftBalanceType";
            this.pc_KftBalanceType.Size = new System.Drawing.Size(1161, 71);
            this.pc_KftBalanceType.TabIndex = 2;
            // 
            // labelControl155
            // 
            this.labelControl155.Location = new System.Drawing.Point(315, 47);
            this.labelControl155.Name = "labelControl155";
            this.labelControl155.Size = new System.Drawing.Size(48, 14);
            this.labelControl155.TabIndex = 215;
            this.labelControl155.Text = "排序序号";
            // 
            // se_ORDER_NUM
            // 
            this.se_ORDER_NUM.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_ORDER_NUM.EnterMoveNextControl = true;
            this.se_ORDER_NUM.Location = new System.Drawing.Point(366, 44);
            this.se_ORDER_NUM.Name = "se_ORDER_NUM";
            this.se_ORDER_NUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_ORDER_NUM.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.se_ORDER_NUM.Properties.Mask.EditMask = "n0";
            this.se_ORDER_NUM.Size = new System.Drawing.Size(70, 20);
            this.se_ORDER_NUM.TabIndex = 4;
            this.se_ORDER_NUM.Tag = "ORDER_NUM";
            // 
            // ck_BL_SHARE
            // 
            this.ck_BL_SHARE.EnterMoveNextControl = true;
            this.ck_BL_SHARE.Location = new System.Drawing.Point(221, 45);
            this.ck_BL_SHARE.Name = "ck_BL_SHARE";
            this.ck_BL_SHARE.Properties.Caption = "承包区分摊";
            this.ck_BL_SHARE.Size = new System.Drawing.Size(95, 19);
            this.ck_BL_SHARE.TabIndex = 213;
            this.ck_BL_SHARE.Tag = "BL_SHARE";
            // 
            // ck_BL_INPUT
            // 
            this.ck_BL_INPUT.EnterMoveNextControl = true;
            this.ck_BL_INPUT.Location = new System.Drawing.Point(118, 45);
            this.ck_BL_INPUT.Name = "ck_BL_INPUT";
            this.ck_BL_INPUT.Properties.Caption = "中心输入使用";
            this.ck_BL_INPUT.Size = new System.Drawing.Size(102, 19);
            this.ck_BL_INPUT.TabIndex = 213;
            this.ck_BL_INPUT.Tag = "BL_INPUT";
            // 
            // ck_BL_INC
            // 
            this.ck_BL_INC.EnterMoveNextControl = true;
            this.ck_BL_INC.Location = new System.Drawing.Point(42, 45);
            this.ck_BL_INC.Name = "ck_BL_INC";
            this.ck_BL_INC.Properties.Caption = "增加金额";
            this.ck_BL_INC.Size = new System.Drawing.Size(72, 19);
            this.ck_BL_INC.TabIndex = 213;
            this.ck_BL_INC.Tag = "BL_INC";
            // 
            // txt_SUM_NAME2
            // 
            this.txt_SUM_NAME2.EnterMoveNextControl = true;
            this.txt_SUM_NAME2.Location = new System.Drawing.Point(729, 14);
            this.txt_SUM_NAME2.Name = "txt_SUM_NAME2";
            this.txt_SUM_NAME2.Size = new System.Drawing.Size(140, 20);
            this.txt_SUM_NAME2.TabIndex = 3;
            this.txt_SUM_NAME2.Tag = "SUM_NAME2";
            // 
            // labelControl154
            // 
            this.labelControl154.Location = new System.Drawing.Point(677, 17);
            this.labelControl154.Name = "labelControl154";
            this.labelControl154.Size = new System.Drawing.Size(48, 14);
            this.labelControl154.TabIndex = 212;
            this.labelControl154.Text = "统计标题";
            // 
            // txt_BALANCE_TYPE
            // 
            this.txt_BALANCE_TYPE.EnterMoveNextControl = true;
            this.txt_BALANCE_TYPE.Location = new System.Drawing.Point(307, 14);
            this.txt_BALANCE_TYPE.Name = "txt_BALANCE_TYPE";
            this.txt_BALANCE_TYPE.Size = new System.Drawing.Size(140, 20);
            this.txt_BALANCE_TYPE.TabIndex = 1;
            this.txt_BALANCE_TYPE.Tag = "BALANCE_TYPE";
            // 
            // txt_SUM_NAME
            // 
            this.txt_SUM_NAME.EnterMoveNextControl = true;
            this.txt_SUM_NAME.Location = new System.Drawing.Point(518, 14);
            this.txt_SUM_NAME.Name = "txt_SUM_NAME";
            this.txt_SUM_NAME.Size = new System.Drawing.Size(140, 20);
            this.txt_SUM_NAME.TabIndex = 2;
            this.txt_SUM_NAME.Tag = "SUM_NAME";
            // 
            // labelControl152
            // 
            this.labelControl152.Location = new System.Drawing.Point(255, 17);
            this.labelControl152.Name = "labelControl152";
            this.labelControl152.Size = new System.Drawing.Size(48, 14);
            this.labelControl152.TabIndex = 212;
            this.labelControl152.Text = "类型名称";
            // 
            // labelControl151
            // 
            this.labelControl151.Location = new System.Drawing.Point(466, 17);
            this.labelControl151.Name = "labelControl151";
            this.labelControl151.Size = new System.Drawing.Size(48, 14);
            this.labelControl151.TabIndex = 212;
            this.labelControl151.Text = "统计名称";
            // 
            // txt_BALANCE_CODE
            // 
            this.txt_BALANCE_CODE.EnterMoveNextControl = true;
            this.txt_BALANCE_CODE.Location = new System.Drawing.Point(96, 14);
            this.txt_BALANCE_CODE.Name = "txt_BALANCE_CODE";
            this.txt_BALANCE_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_BALANCE_CODE.TabIndex = 0;
            this.txt_BALANCE_CODE.Tag = "BALANCE_CODE";
            // 
            // labelControl153
            // 
            this.labelControl153.Location = new System.Drawing.Point(44, 17);
            this.labelControl153.Name = "labelControl153";
            this.labelControl153.Size = new System.Drawing.Size(48, 14);
            this.labelControl153.TabIndex = 212;
            this.labelControl153.Text = "类型编号";
            // 
            // 罚款类型
            // 
            this.罚款类型.Controls.Add(this.gc_AMERCE_TYPE);
            this.罚款类型.Controls.Add(this.pc_Amerce);
            this.罚款类型.Name = "罚款类型";
            this.罚款类型.Size = new System.Drawing.Size(1161, 473);
            this.罚款类型.Text = "罚款类型";
            // 
            // gc_AMERCE_TYPE
            // 
            this.gc_AMERCE_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_AMERCE_TYPE.Location = new System.Drawing.Point(0, 92);
            this.gc_AMERCE_TYPE.MainView = this.gv_AMERCE_TYPE;
            this.gc_AMERCE_TYPE.Name = "gc_AMERCE_TYPE";
            this.gc_AMERCE_TYPE.Size = new System.Drawing.Size(1161, 381);
            this.gc_AMERCE_TYPE.TabIndex = 5;
            this.gc_AMERCE_TYPE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_AMERCE_TYPE});
            // 
            // gv_AMERCE_TYPE
            // 
            this.gv_AMERCE_TYPE.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_AMERCE_TYPE.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_AMERCE_TYPE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TYPE_CODE6,
            this.TYPE_NAME6,
            this.CENTER_NAME,
            this.TYPE_MONEY,
            this.KIND_REASON});
            this.gv_AMERCE_TYPE.GridControl = this.gc_AMERCE_TYPE;
            this.gv_AMERCE_TYPE.Name = "gv_AMERCE_TYPE";
            this.gv_AMERCE_TYPE.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_AMERCE_TYPE.OptionsBehavior.Editable = false;
            this.gv_AMERCE_TYPE.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_AMERCE_TYPE.OptionsSelection.MultiSelect = true;
            this.gv_AMERCE_TYPE.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_AMERCE_TYPE.OptionsView.ColumnAutoWidth = false;
            this.gv_AMERCE_TYPE.OptionsView.ShowFooter = true;
            this.gv_AMERCE_TYPE.OptionsView.ShowGroupPanel = false;
            // 
            // TYPE_CODE6
            // 
            this.TYPE_CODE6.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_CODE6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_CODE6.Caption = "罚款类型编号";
            this.TYPE_CODE6.FieldName = "TYPE_CODE";
            this.TYPE_CODE6.Name = "TYPE_CODE6";
            this.TYPE_CODE6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TYPE_CODE", "总行数:{0}")});
            this.TYPE_CODE6.Visible = true;
            this.TYPE_CODE6.VisibleIndex = 0;
            this.TYPE_CODE6.Width = 120;
            // 
            // TYPE_NAME6
            // 
            this.TYPE_NAME6.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_NAME6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_NAME6.Caption = "罚款类型名称";
            this.TYPE_NAME6.FieldName = "TYPE_NAME";
            this.TYPE_NAME6.Name = "TYPE_NAME6";
            this.TYPE_NAME6.Visible = true;
            this.TYPE_NAME6.VisibleIndex = 1;
            this.TYPE_NAME6.Width = 151;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_NAME.Caption = "所属中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 2;
            this.CENTER_NAME.Width = 142;
            // 
            // TYPE_MONEY
            // 
            this.TYPE_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.TYPE_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TYPE_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_MONEY.Caption = "罚款金额";
            this.TYPE_MONEY.FieldName = "TYPE_MONEY";
            this.TYPE_MONEY.Name = "TYPE_MONEY";
            this.TYPE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TYPE_MONEY", "总金额:{0}")});
            this.TYPE_MONEY.Visible = true;
            this.TYPE_MONEY.VisibleIndex = 3;
            this.TYPE_MONEY.Width = 117;
            // 
            // KIND_REASON
            // 
            this.KIND_REASON.AppearanceHeader.Options.UseTextOptions = true;
            this.KIND_REASON.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.KIND_REASON.Caption = "备注";
            this.KIND_REASON.FieldName = "KIND_REASON";
            this.KIND_REASON.Name = "KIND_REASON";
            this.KIND_REASON.Visible = true;
            this.KIND_REASON.VisibleIndex = 4;
            this.KIND_REASON.Width = 292;
            // 
            // pc_Amerce
            // 
            this.pc_Amerce.Controls.Add(this.cbe_CENTER_NAME5);
            this.pc_Amerce.Controls.Add(this.labelControl157);
            this.pc_Amerce.Controls.Add(this.labelControl158);
            this.pc_Amerce.Controls.Add(this.labelControl115);
            this.pc_Amerce.Controls.Add(this.labelControl141);
            this.pc_Amerce.Controls.Add(this.labelControl159);
            this.pc_Amerce.Controls.Add(this.labelControl160);
            this.pc_Amerce.Controls.Add(this.txt_TYPE_NAME5);
            this.pc_Amerce.Controls.Add(this.labelControl142);
            this.pc_Amerce.Controls.Add(this.txt_TYPE_CODE5);
            this.pc_Amerce.Controls.Add(this.labelControl156);
            this.pc_Amerce.Controls.Add(this.txt_TYPE_MONEY);
            this.pc_Amerce.Controls.Add(this.txt_KIND_REASON);
            this.pc_Amerce.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Amerce.Location = new System.Drawing.Point(0, 0);
            this.pc_Amerce.Name = "pc_Amerce";
            this.pc_Amerce.Size = new System.Drawing.Size(1161, 92);
            this.pc_Amerce.TabIndex = 4;
            // 
            // cbe_CENTER_NAME5
            // 
            this.cbe_CENTER_NAME5.Config = ((System.Collections.Generic.Dictionary<string, string>)(null));
            this.cbe_CENTER_NAME5.ConnectTxt = null;
            this.cbe_CENTER_NAME5.EnterMoveNextControl = true;
            this.cbe_CENTER_NAME5.Location = new System.Drawing.Point(579, 16);
            this.cbe_CENTER_NAME5.Name = "cbe_CENTER_NAME5";
            ((DevExpress.XtraEditors.ButtonEdit)this.cbe_CENTER_NAME5).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.ButtonEdit)this.cbe_CENTER_NAME5).Properties.MaxLength = 15;
            this.cbe_CENTER_NAME5.Result = null;
            this.cbe_CENTER_NAME5.Searchcolumn = null;
            this.cbe_CENTER_NAME5.Showtextcolumn = null;
            this.cbe_CENTER_NAME5.Size = new System.Drawing.Size(140, 20);
            this.cbe_CENTER_NAME5.SourceData = null;
            this.cbe_CENTER_NAME5.TabIndex = 2;
            this.cbe_CENTER_NAME5.Tag = "CENTER_NAME";
            // 
            // labelControl157
            // 
            this.labelControl157.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl157.Location = new System.Drawing.Point(722, 19);
            this.labelControl157.Name = "labelControl157";
            this.labelControl157.Size = new System.Drawing.Size(7, 14);
            this.labelControl157.TabIndex = 201;
            this.labelControl157.Text = "*";
            // 
            // labelControl158
            // 
            this.labelControl158.Location = new System.Drawing.Point(527, 19);
            this.labelControl158.Name = "labelControl158";
            this.labelControl158.Size = new System.Drawing.Size(48, 14);
            this.labelControl158.TabIndex = 200;
            this.labelControl158.Text = "所属中心";
            // 
            // labelControl115
            // 
            this.labelControl115.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl115.Location = new System.Drawing.Point(497, 17);
            this.labelControl115.Name = "labelControl115";
            this.labelControl115.Size = new System.Drawing.Size(7, 14);
            this.labelControl115.TabIndex = 197;
            this.labelControl115.Text = "*";
            // 
            // labelControl141
            // 
            this.labelControl141.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl141.Location = new System.Drawing.Point(253, 17);
            this.labelControl141.Name = "labelControl141";
            this.labelControl141.Size = new System.Drawing.Size(7, 14);
            this.labelControl141.TabIndex = 196;
            this.labelControl141.Text = "*";
            // 
            // labelControl159
            // 
            this.labelControl159.Location = new System.Drawing.Point(754, 19);
            this.labelControl159.Name = "labelControl159";
            this.labelControl159.Size = new System.Drawing.Size(48, 14);
            this.labelControl159.TabIndex = 2;
            this.labelControl159.Text = "罚款金额";
            // 
            // labelControl160
            // 
            this.labelControl160.Location = new System.Drawing.Point(84, 45);
            this.labelControl160.Name = "labelControl160";
            this.labelControl160.Size = new System.Drawing.Size(24, 14);
            this.labelControl160.TabIndex = 2;
            this.labelControl160.Text = "备注";
            // 
            // txt_TYPE_NAME5
            // 
            this.txt_TYPE_NAME5.EnterMoveNextControl = true;
            this.txt_TYPE_NAME5.Location = new System.Drawing.Point(353, 15);
            this.txt_TYPE_NAME5.Name = "txt_TYPE_NAME5";
            this.txt_TYPE_NAME5.Properties.MaxLength = 50;
            this.txt_TYPE_NAME5.Size = new System.Drawing.Size(140, 20);
            this.txt_TYPE_NAME5.TabIndex = 1;
            this.txt_TYPE_NAME5.Tag = "TYPE_NAME";
            // 
            // labelControl142
            // 
            this.labelControl142.Location = new System.Drawing.Point(278, 18);
            this.labelControl142.Name = "labelControl142";
            this.labelControl142.Size = new System.Drawing.Size(72, 14);
            this.labelControl142.TabIndex = 2;
            this.labelControl142.Text = "罚款类型名称";
            // 
            // txt_TYPE_CODE5
            // 
            this.txt_TYPE_CODE5.EnterMoveNextControl = true;
            this.txt_TYPE_CODE5.Location = new System.Drawing.Point(111, 15);
            this.txt_TYPE_CODE5.Name = "txt_TYPE_CODE5";
            this.txt_TYPE_CODE5.Properties.MaxLength = 15;
            this.txt_TYPE_CODE5.Size = new System.Drawing.Size(140, 20);
            this.txt_TYPE_CODE5.TabIndex = 0;
            this.txt_TYPE_CODE5.Tag = "TYPE_CODE";
            // 
            // labelControl156
            // 
            this.labelControl156.Location = new System.Drawing.Point(36, 18);
            this.labelControl156.Name = "labelControl156";
            this.labelControl156.Size = new System.Drawing.Size(72, 14);
            this.labelControl156.TabIndex = 0;
            this.labelControl156.Text = "罚款类型编号";
            // 
            // txt_TYPE_MONEY
            // 
            this.txt_TYPE_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TYPE_MONEY.EnterMoveNextControl = true;
            this.txt_TYPE_MONEY.Location = new System.Drawing.Point(807, 16);
            this.txt_TYPE_MONEY.Name = "txt_TYPE_MONEY";
            this.txt_TYPE_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_TYPE_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_TYPE_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_TYPE_MONEY.Properties.MaxLength = 8;
            this.txt_TYPE_MONEY.Size = new System.Drawing.Size(140, 20);
            this.txt_TYPE_MONEY.TabIndex = 3;
            this.txt_TYPE_MONEY.Tag = "TYPE_MONEY";
            // 
            // txt_KIND_REASON
            // 
            this.txt_KIND_REASON.EnterMoveNextControl = true;
            this.txt_KIND_REASON.Location = new System.Drawing.Point(111, 42);
            this.txt_KIND_REASON.Name = "txt_KIND_REASON";
            this.txt_KIND_REASON.Properties.MaxLength = 100;
            this.txt_KIND_REASON.Size = new System.Drawing.Size(836, 44);
            this.txt_KIND_REASON.TabIndex = 4;
            this.txt_KIND_REASON.Tag = "KIND_REASON";
            this.txt_KIND_REASON.UseOptimizedRendering = true;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Class;
            this.curDataSource1.CurGridView = this.gv_Class;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.pc_Class;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_Class1;
            this.curDataSource2.CurGridView = this.gv_Class1;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = this.pc_Class1;
            this.curDataSource2.FrmFullName = null;
            // 
            // curDataSource3
            // 
            this.curDataSource3.CurAddCellValueChanged = true;
            this.curDataSource3.CurAddLeave = true;
            this.curDataSource3.CurGridControl = this.gc_Scantype;
            this.curDataSource3.CurGridView = this.gv_Scantype;
            this.curDataSource3.CurLockRow = true;
            this.curDataSource3.CurPanelControl = this.pc_Scantype;
            this.curDataSource3.FrmFullName = null;
            // 
            // curDataSource4
            // 
            this.curDataSource4.CurAddCellValueChanged = true;
            this.curDataSource4.CurAddLeave = true;
            this.curDataSource4.CurGridControl = this.gc_Fasttype;
            this.curDataSource4.CurGridView = this.gv_Fasttype;
            this.curDataSource4.CurLockRow = true;
            this.curDataSource4.CurPanelControl = this.pc_Fasttype;
            this.curDataSource4.FrmFullName = null;
            // 
            // curDataSource5
            // 
            this.curDataSource5.CurAddCellValueChanged = true;
            this.curDataSource5.CurAddLeave = true;
            this.curDataSource5.CurGridControl = this.gc_Goodtype;
            this.curDataSource5.CurGridView = this.gv_Goodtype;
            this.curDataSource5.CurLockRow = true;
            this.curDataSource5.CurPanelControl = this.pc_Goodtype;
            this.curDataSource5.FrmFullName = null;
            // 
            // curDataSource6
            // 
            this.curDataSource6.CurAddCellValueChanged = true;
            this.curDataSource6.CurAddLeave = true;
            this.curDataSource6.CurGridControl = this.gc_Sendtype;
            this.curDataSource6.CurGridView = this.gv_Sendtype;
            this.curDataSource6.CurLockRow = true;
            this.curDataSource6.CurPanelControl = this.pc_Sendtype;
            this.curDataSource6.FrmFullName = null;
            // 
            // curDataSource7
            // 
            this.curDataSource7.CurAddCellValueChanged = true;
            this.curDataSource7.CurAddLeave = true;
            this.curDataSource7.CurGridControl = this.gc_Billstate;
            this.curDataSource7.CurGridView = this.gv_Billstate;
            this.curDataSource7.CurLockRow = true;
            this.curDataSource7.CurPanelControl = this.pc_Billstate;
            this.curDataSource7.FrmFullName = null;
            // 
            // curDataSource8
            // 
            this.curDataSource8.CurAddCellValueChanged = true;
            this.curDataSource8.CurAddLeave = true;
            this.curDataSource8.CurGridControl = this.gc_Payside;
            this.curDataSource8.CurGridView = this.gv_Payside;
            this.curDataSource8.CurLockRow = true;
            this.curDataSource8.CurPanelControl = this.pc_Payside;
            this.curDataSource8.FrmFullName = null;
            // 
            // curDataSource9
            // 
            this.curDataSource9.CurAddCellValueChanged = true;
            this.curDataSource9.CurAddLeave = true;
            this.curDataSource9.CurGridControl = this.gc_Paymode;
            this.curDataSource9.CurGridView = this.gv_Paymode;
            this.curDataSource9.CurLockRow = true;
            this.curDataSource9.CurPanelControl = this.pc_Paymode;
            this.curDataSource9.FrmFullName = null;
            // 
            // curDataSource10
            // 
            this.curDataSource10.CurAddCellValueChanged = true;
            this.curDataSource10.CurAddLeave = true;
            this.curDataSource10.CurGridControl = this.gc_GoodsBillState;
            this.curDataSource10.CurGridView = this.gv_GoodsBillState;
            this.curDataSource10.CurLockRow = true;
            this.curDataSource10.CurPanelControl = this.pc_GoodsBillState;
            this.curDataSource10.FrmFullName = null;
            // 
            // curDataSource11
            // 
            this.curDataSource11.CurAddCellValueChanged = true;
            this.curDataSource11.CurAddLeave = true;
            this.curDataSource11.CurGridControl = this.gc_Problemtype;
            this.curDataSource11.CurGridView = this.gv_Problemtype;
            this.curDataSource11.CurLockRow = true;
            this.curDataSource11.CurPanelControl = this.pc_Problemtype;
            this.curDataSource11.FrmFullName = null;
            // 
            // curDataSource12
            // 
            this.curDataSource12.CurAddCellValueChanged = true;
            this.curDataSource12.CurAddLeave = true;
            this.curDataSource12.CurGridControl = this.gc_Prokeeptype;
            this.curDataSource12.CurGridView = this.gv_Prokeeptype;
            this.curDataSource12.CurLockRow = true;
            this.curDataSource12.CurPanelControl = this.pc_Prokeeptype;
            this.curDataSource12.FrmFullName = null;
            // 
            // curDataSource13
            // 
            this.curDataSource13.CurAddCellValueChanged = true;
            this.curDataSource13.CurAddLeave = true;
            this.curDataSource13.CurGridControl = this.gc_Stockgoodsname;
            this.curDataSource13.CurGridView = this.gv_Stockgoodsname;
            this.curDataSource13.CurLockRow = true;
            this.curDataSource13.CurPanelControl = this.pc_Stockgoodsname;
            this.curDataSource13.FrmFullName = null;
            // 
            // curDataSource14
            // 
            this.curDataSource14.CurAddCellValueChanged = true;
            this.curDataSource14.CurAddLeave = true;
            this.curDataSource14.CurGridControl = this.gc_Signmancontrol;
            this.curDataSource14.CurGridView = this.gv_Signmancontrol;
            this.curDataSource14.CurLockRow = true;
            this.curDataSource14.CurPanelControl = this.pc_Signmancontrol;
            this.curDataSource14.FrmFullName = null;
            // 
            // curDataSource15
            // 
            this.curDataSource15.CurAddCellValueChanged = true;
            this.curDataSource15.CurAddLeave = true;
            this.curDataSource15.CurGridControl = this.gc_Stockmaterial;
            this.curDataSource15.CurGridView = this.gv_Stockmaterial;
            this.curDataSource15.CurLockRow = true;
            this.curDataSource15.CurPanelControl = this.pc_Stockmaterial;
            this.curDataSource15.FrmFullName = null;
            // 
            // curDataSource16
            // 
            this.curDataSource16.CurAddCellValueChanged = true;
            this.curDataSource16.CurAddLeave = true;
            this.curDataSource16.CurGridControl = this.gc_Limitmodify;
            this.curDataSource16.CurGridView = this.gv_Limitmodify;
            this.curDataSource16.CurLockRow = true;
            this.curDataSource16.CurPanelControl = this.pc_Limitmodify;
            this.curDataSource16.FrmFullName = null;
            // 
            // curDataSource17
            // 
            this.curDataSource17.CurAddCellValueChanged = true;
            this.curDataSource17.CurAddLeave = true;
            this.curDataSource17.CurGridControl = this.gc_Siteaccount;
            this.curDataSource17.CurGridView = this.gv_Siteaccount;
            this.curDataSource17.CurLockRow = true;
            this.curDataSource17.CurPanelControl = this.pc_Siteaccount;
            this.curDataSource17.FrmFullName = null;
            // 
            // curDataSource18
            // 
            this.curDataSource18.CurAddCellValueChanged = true;
            this.curDataSource18.CurAddLeave = true;
            this.curDataSource18.CurGridControl = this.gc_Noticetype;
            this.curDataSource18.CurGridView = this.gv_Noticetype;
            this.curDataSource18.CurLockRow = true;
            this.curDataSource18.CurPanelControl = this.pc_Noticetype;
            this.curDataSource18.FrmFullName = null;
            // 
            // curDataSource19
            // 
            this.curDataSource19.CurAddCellValueChanged = true;
            this.curDataSource19.CurAddLeave = true;
            this.curDataSource19.CurGridControl = this.gc_Proqrytype;
            this.curDataSource19.CurGridView = this.gv_Proqrytype;
            this.curDataSource19.CurLockRow = true;
            this.curDataSource19.CurPanelControl = this.pc_Proqrytype;
            this.curDataSource19.FrmFullName = null;
            // 
            // curDataSource20
            // 
            this.curDataSource20.CurAddCellValueChanged = true;
            this.curDataSource20.CurAddLeave = true;
            this.curDataSource20.CurGridControl = this.gc_Truckplate;
            this.curDataSource20.CurGridView = this.gv_Truckplate;
            this.curDataSource20.CurLockRow = true;
            this.curDataSource20.CurPanelControl = this.pc_Truckplate;
            this.curDataSource20.FrmFullName = null;
            // 
            // curDataSource21
            // 
            this.curDataSource21.CurAddCellValueChanged = true;
            this.curDataSource21.CurAddLeave = true;
            this.curDataSource21.CurGridControl = this.gc_Arbitrationtype;
            this.curDataSource21.CurGridView = this.gv_Arbitrationtype;
            this.curDataSource21.CurLockRow = true;
            this.curDataSource21.CurPanelControl = this.pc_Arbitrationtype;
            this.curDataSource21.FrmFullName = null;
            // 
            // curDataSource22
            // 
            this.curDataSource22.CurAddCellValueChanged = true;
            this.curDataSource22.CurAddLeave = true;
            this.curDataSource22.CurGridControl = this.gc_AMERCE_TYPE;
            this.curDataSource22.CurGridView = this.gv_AMERCE_TYPE;
            this.curDataSource22.CurLockRow = true;
            this.curDataSource22.CurPanelControl = this.pc_Amerce;
            this.curDataSource22.FrmFullName = null;
            // 
            // ck_BL_SEND
            // 
            this.ck_BL_SEND.EnterMoveNextControl = true;
            this.ck_BL_SEND.Location = new System.Drawing.Point(722, 16);
            this.ck_BL_SEND.Name = "ck_BL_SEND";
            this.ck_BL_SEND.Properties.Caption = "是否允许上传图片";
            this.ck_BL_SEND.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_SEND.Properties.ValueChecked = 1D;
            this.ck_BL_SEND.Properties.ValueUnchecked = 0D;
            this.ck_BL_SEND.Size = new System.Drawing.Size(121, 19);
            this.ck_BL_SEND.TabIndex = 201;
            this.ck_BL_SEND.Tag = "UPLOAD_PICTURE";
            // 
            // FrmOtherData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1167, 502);
            this.Controls.Add(this.tabInfo);
            this.Name = "FrmOtherData";
            this.Text = "其它资料";
            this.Load += new System.EventHandler(this.FrmOtherData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabInfo)).EndInit();
            this.tabInfo.ResumeLayout(false);
            this.运输方式.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Class)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Class)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Class)).EndInit();
            this.pc_Class.ResumeLayout(false);
            this.pc_Class.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CLASS_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CLASS_CODE.Properties)).EndInit();
            this.班次.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Class1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Class1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Class1)).EndInit();
            this.pc_Class1.ResumeLayout(false);
            this.pc_Class1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CLASS_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CLASS_CODE1.Properties)).EndInit();
            this.扫描类型.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Scantype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Scantype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Scantype)).EndInit();
            this.pc_Scantype.ResumeLayout(false);
            this.pc_Scantype.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TYPE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TYPE_CODE.Properties)).EndInit();
            this.快件类型.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Fasttype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Fasttype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Fasttype)).EndInit();
            this.pc_Fasttype.ResumeLayout(false);
            this.pc_Fasttype.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TYPE_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TYPE_CODE1.Properties)).EndInit();
            this.物品类别.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goodtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goodtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Goodtype)).EndInit();
            this.pc_Goodtype.ResumeLayout(false);
            this.pc_Goodtype.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_CODE1.Properties)).EndInit();
            this.派送方式.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sendtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sendtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Sendtype)).EndInit();
            this.pc_Sendtype.ResumeLayout(false);
            this.pc_Sendtype.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_CODE.Properties)).EndInit();
            this.运单状态.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Billstate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Billstate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Billstate)).EndInit();
            this.pc_Billstate.ResumeLayout(false);
            this.pc_Billstate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STATE_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STATE_CODE1.Properties)).EndInit();
            this.付款方.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Payside)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Payside)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Payside)).EndInit();
            this.pc_Payside.ResumeLayout(false);
            this.pc_Payside.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIDE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIDE_CODE.Properties)).EndInit();
            this.结算方式.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Paymode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Paymode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Paymode)).EndInit();
            this.pc_Paymode.ResumeLayout(false);
            this.pc_Paymode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MODE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MODE_CODE.Properties)).EndInit();
            this.货款状态.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsBillState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsBillState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_GoodsBillState)).EndInit();
            this.pc_GoodsBillState.ResumeLayout(false);
            this.pc_GoodsBillState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STATE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STATE_CODE.Properties)).EndInit();
            this.问题类型.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).EndInit();
            this.panelControl21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Problemtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Problemtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Problemtype)).EndInit();
            this.pc_Problemtype.ResumeLayout(false);
            this.pc_Problemtype.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_CODE.Properties)).EndInit();
            this.留仓件类型.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).EndInit();
            this.panelControl23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Prokeeptype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Prokeeptype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Prokeeptype)).EndInit();
            this.pc_Prokeeptype.ResumeLayout(false);
            this.pc_Prokeeptype.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NAME2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CODE2.Properties)).EndInit();
            this.库存品名.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).EndInit();
            this.panelControl25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Stockgoodsname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Stockgoodsname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Stockgoodsname)).EndInit();
            this.pc_Stockgoodsname.ResumeLayout(false);
            this.pc_Stockgoodsname.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_UNIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ALERT_NUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_LIST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UNIT_NUMBER.Properties)).EndInit();
            this.签收人限制.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl27)).EndInit();
            this.panelControl27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Signmancontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Signmancontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Signmancontrol)).EndInit();
            this.pc_Signmancontrol.ResumeLayout(false);
            this.pc_Signmancontrol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ERR_SIGN_MAN.Properties)).EndInit();
            this.站点基本信息.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl29)).EndInit();
            this.panelControl29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sitebasic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sitebasic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Sitebasic)).EndInit();
            this.pc_Sitebasic.ResumeLayout(false);
            this.pc_Sitebasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.cbe_SITE_NAME).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAR_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CLASS_GROUP_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_SELF.Properties)).EndInit();
            this.出入库物资名.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl31)).EndInit();
            this.panelControl31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Stockmaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Stockmaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Stockmaterial)).EndInit();
            this.pc_Stockmaterial.ResumeLayout(false);
            this.pc_Stockmaterial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MATERIAL_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MATERIAL_CODE.Properties)).EndInit();
            this.限制修改时间.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl33)).EndInit();
            this.panelControl33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Limitmodify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Limitmodify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Limitmodify)).EndInit();
            this.pc_Limitmodify.ResumeLayout(false);
            this.pc_Limitmodify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_EXPENSE_LIMIT_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EXPENSE_LIMIT_DATE.Properties)).EndInit();
            this.项目名称.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl35)).EndInit();
            this.panelControl35.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Project)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Project)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Project)).EndInit();
            this.pc_Project.ResumeLayout(false);
            this.pc_Project.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROJECT_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROJECT_CODE.Properties)).EndInit();
            this.第三方支付账户.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl37)).EndInit();
            this.panelControl37.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Siteaccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Siteaccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Siteaccount)).EndInit();
            this.pc_Siteaccount.ResumeLayout(false);
            this.pc_Siteaccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.cbe_SITE_NAME1).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VALIDATE_CODE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VALIDATE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAYMENT_TYPE.Properties)).EndInit();
            this.消息类型.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl39)).EndInit();
            this.panelControl39.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Noticetype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Noticetype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Noticetype)).EndInit();
            this.pc_Noticetype.ResumeLayout(false);
            this.pc_Noticetype.PerformLayout();

		}

		#endregion
	}
}
