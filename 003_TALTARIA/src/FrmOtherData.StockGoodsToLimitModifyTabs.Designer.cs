namespace TALTARIA
{
  public partial class FrmOtherData : BaseFrm
  {
    private void InitializeComponentPart4()
    {
        panelControl25.Controls.Add(this.pc_Stockgoodsname);
        this.panelControl25.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl25.Location = new System.Drawing.Point(0, 0);
        this.panelControl25.Name = "panelControl25";
        this.panelControl25.Size = new System.Drawing.Size(1161, 473);
        this.panelControl25.TabIndex = 5;
        // 
        // wb_Express
        // 
        this.wb_Express.Dock = System.Windows.Forms.DockStyle.Right;
        this.wb_Express.Location = new System.Drawing.Point(1136, 52);
        this.wb_Express.MinimumSize = new System.Drawing.Size(23, 23);
        this.wb_Express.Name = "wb_Express";
        this.wb_Express.Size = new System.Drawing.Size(23, 419);
        this.wb_Express.TabIndex = 9;
        this.wb_Express.Url = new System.Uri("", System.UriKind.Relative);
        this.wb_Express.Visible = false;
        // 
        // gc_Stockgoodsname
        // 
        this.gc_Stockgoodsname.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gc_Stockgoodsname.Location = new System.Drawing.Point(2, 52);
        this.gc_Stockgoodsname.MainView = this.gv_Stockgoodsname;
        this.gc_Stockgoodsname.Name = "gc_Stockgoodsname";
        this.gc_Stockgoodsname.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemCheckEdit2});
        this.gc_Stockgoodsname.Size = new System.Drawing.Size(1157, 419);
        this.gc_Stockgoodsname.TabIndex = 3;
        this.gc_Stockgoodsname.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gv_Stockgoodsname});
        // 
        // gv_Stockgoodsname
        // 
        this.gv_Stockgoodsname.Appearance.FooterPanel.Options.UseTextOptions = true;
        this.gv_Stockgoodsname.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gv_Stockgoodsname.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.GOODS_CODE,this.GOODS_NAME,this.BL_LIST,this.UNIT_NUMBER,this.GOODS_UNIT,this.BL_SPECIAL_GOODS,this.BL_UP_PATH,this.UNIT_MONEY,this.LEAST_NUMBERS,this.UP_PATH,this.ALERT_NUMBER});
        this.gv_Stockgoodsname.GridControl = this.gc_Stockgoodsname;
        this.gv_Stockgoodsname.Name = "gv_Stockgoodsname";
        this.gv_Stockgoodsname.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
        this.gv_Stockgoodsname.OptionsBehavior.Editable = false;
        this.gv_Stockgoodsname.OptionsCustomization.AllowQuickHideColumns = false;
        this.gv_Stockgoodsname.OptionsSelection.MultiSelect = true;
        this.gv_Stockgoodsname.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        this.gv_Stockgoodsname.OptionsView.ColumnAutoWidth = false;
        this.gv_Stockgoodsname.OptionsView.ShowFooter = true;
        this.gv_Stockgoodsname.OptionsView.ShowGroupPanel = false;
        // 
        // GOODS_CODE
        // 
        this.GOODS_CODE.AppearanceHeader.Options.UseTextOptions = true;
        this.GOODS_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.GOODS_CODE.Caption = "品名编号";
        this.GOODS_CODE.FieldName = "GOODS_CODE";
        this.GOODS_CODE.Name = "GOODS_CODE";
        this.GOODS_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GOODS_CODE", "总行数:{0}")});
        this.GOODS_CODE.Visible = true;
        this.GOODS_CODE.VisibleIndex = 0;
        this.GOODS_CODE.Width = 120;
        // 
        // GOODS_NAME
        // 
        this.GOODS_NAME.AppearanceHeader.Options.UseTextOptions = true;
        this.GOODS_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.GOODS_NAME.Caption = "品名名称";
        this.GOODS_NAME.FieldName = "GOODS_NAME";
        this.GOODS_NAME.Name = "GOODS_NAME";
        this.GOODS_NAME.Visible = true;
        this.GOODS_NAME.VisibleIndex = 1;
        this.GOODS_NAME.Width = 133;
        // 
        // BL_LIST
        // 
        this.BL_LIST.AppearanceHeader.Options.UseTextOptions = true;
        this.BL_LIST.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.BL_LIST.Caption = "明细";
        this.BL_LIST.ColumnEdit = this.repositoryItemCheckEdit2;
        this.BL_LIST.FieldName = "BL_LIST";
        this.BL_LIST.Name = "BL_LIST";
        this.BL_LIST.Visible = true;
        this.BL_LIST.VisibleIndex = 2;
        this.BL_LIST.Width = 100;
        // 
        // repositoryItemCheckEdit2
        // 
        this.repositoryItemCheckEdit2.AutoHeight = false;
        this.repositoryItemCheckEdit2.Caption = "Check";
        this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
        this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
        this.repositoryItemCheckEdit2.ValueChecked = 1d;
        this.repositoryItemCheckEdit2.ValueUnchecked = 0d;
        // 
        // UNIT_NUMBER
        // 
        this.UNIT_NUMBER.AppearanceHeader.Options.UseTextOptions = true;
        this.UNIT_NUMBER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.UNIT_NUMBER.Caption = "单位数量";
        this.UNIT_NUMBER.FieldName = "UNIT_NUMBER";
        this.UNIT_NUMBER.Name = "UNIT_NUMBER";
        this.UNIT_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UNIT_NUMBER", "总数量:{0}")});
        this.UNIT_NUMBER.Visible = true;
        this.UNIT_NUMBER.VisibleIndex = 3;
        this.UNIT_NUMBER.Width = 85;
        // 
        // GOODS_UNIT
        // 
        this.GOODS_UNIT.AppearanceHeader.Options.UseTextOptions = true;
        this.GOODS_UNIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.GOODS_UNIT.Caption = "单位名称";
        this.GOODS_UNIT.FieldName = "GOODS_UNIT";
        this.GOODS_UNIT.Name = "GOODS_UNIT";
        this.GOODS_UNIT.Visible = true;
        this.GOODS_UNIT.VisibleIndex = 4;
        this.GOODS_UNIT.Width = 92;
        // 
        // BL_SPECIAL_GOODS
        // 
        this.BL_SPECIAL_GOODS.AppearanceHeader.Options.UseTextOptions = true;
        this.BL_SPECIAL_GOODS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.BL_SPECIAL_GOODS.Caption = "总部物料";
        this.BL_SPECIAL_GOODS.Name = "BL_SPECIAL_GOODS";
        this.BL_SPECIAL_GOODS.Width = 70;
        // 
        // BL_UP_PATH
        // 
        this.BL_UP_PATH.AppearanceHeader.Options.UseTextOptions = true;
        this.BL_UP_PATH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.BL_UP_PATH.Caption = "图片上传";
        this.BL_UP_PATH.Name = "BL_UP_PATH";
        this.BL_UP_PATH.Width = 64;
        // 
        // UNIT_MONEY
        // 
        this.UNIT_MONEY.AppearanceCell.Options.UseTextOptions = true;
        this.UNIT_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.UNIT_MONEY.AppearanceHeader.Options.UseTextOptions = true;
        this.UNIT_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.UNIT_MONEY.Caption = "单价";
        this.UNIT_MONEY.Name = "UNIT_MONEY";
        this.UNIT_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UNIT_MONEY", "总金额：{0}")});
        this.UNIT_MONEY.Width = 87;
        // 
        // LEAST_NUMBERS
        // 
        this.LEAST_NUMBERS.AppearanceCell.Options.UseTextOptions = true;
        this.LEAST_NUMBERS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.LEAST_NUMBERS.AppearanceHeader.Options.UseTextOptions = true;
        this.LEAST_NUMBERS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.LEAST_NUMBERS.Caption = "起订数量";
        this.LEAST_NUMBERS.Name = "LEAST_NUMBERS";
        this.LEAST_NUMBERS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LEAST_NUMBERS", "总数量：{0}")});
        this.LEAST_NUMBERS.Width = 86;
        // 
        // UP_PATH
        // 
        this.UP_PATH.AppearanceHeader.Options.UseTextOptions = true;
        this.UP_PATH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.UP_PATH.Caption = "图片路径";
        this.UP_PATH.Name = "UP_PATH";
        this.UP_PATH.Width = 193;
        // 
        // ALERT_NUMBER
        // 
        this.ALERT_NUMBER.Caption = "库存预警数量";
        this.ALERT_NUMBER.FieldName = "ALERT_NUMBER";
        this.ALERT_NUMBER.Name = "ALERT_NUMBER";
        this.ALERT_NUMBER.Visible = true;
        this.ALERT_NUMBER.VisibleIndex = 5;
        this.ALERT_NUMBER.Width = 101;
        // 
        // pc_Stockgoodsname
        // 
        pc_Stockgoodsname.Controls.Add(this.labelControl164);
        pc_Stockgoodsname.Controls.Add(this.txt_GOODS_UNIT);
        pc_Stockgoodsname.Controls.Add(this.labelControl163);
        pc_Stockgoodsname.Controls.Add(this.labelControl162);
        pc_Stockgoodsname.Controls.Add(this.txt_ALERT_NUMBER);
        pc_Stockgoodsname.Controls.Add(this.labelControl143);
        pc_Stockgoodsname.Controls.Add(this.labelControl110);
        pc_Stockgoodsname.Controls.Add(this.labelControl109);
        pc_Stockgoodsname.Controls.Add(this.labelControl27);
        pc_Stockgoodsname.Controls.Add(this.ck_BL_LIST);
        pc_Stockgoodsname.Controls.Add(this.txt_GOODS_NAME);
        pc_Stockgoodsname.Controls.Add(this.labelControl25);
        pc_Stockgoodsname.Controls.Add(this.txt_GOODS_CODE);
        pc_Stockgoodsname.Controls.Add(this.labelControl26);
        pc_Stockgoodsname.Controls.Add(this.txt_UNIT_NUMBER);
        this.pc_Stockgoodsname.Dock = System.Windows.Forms.DockStyle.Top;
        this.pc_Stockgoodsname.Location = new System.Drawing.Point(2, 2);
        this.pc_Stockgoodsname.Name = "pc_Stockgoodsname";
        this.pc_Stockgoodsname.Size = new System.Drawing.Size(1157, 50);
        this.pc_Stockgoodsname.TabIndex = 2;
        // 
        // labelControl164
        // 
        this.labelControl164.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl164.Location = new System.Drawing.Point(895, 16);
        this.labelControl164.Name = "labelControl164";
        this.labelControl164.Size = new System.Drawing.Size(7, 14);
        this.labelControl164.TabIndex = 208;
        this.labelControl164.Text = "*";
        // 
        // txt_GOODS_UNIT
        // 
        this.txt_GOODS_UNIT.EnterMoveNextControl = true;
        this.txt_GOODS_UNIT.Location = new System.Drawing.Point(962, 15);
        this.txt_GOODS_UNIT.Name = "txt_GOODS_UNIT";
        this.txt_GOODS_UNIT.Properties.MaxLength = 15;
        this.txt_GOODS_UNIT.Size = new System.Drawing.Size(55, 20);
        this.txt_GOODS_UNIT.TabIndex = 206;
        this.txt_GOODS_UNIT.Tag = "GOODS_UNIT";
        // 
        // labelControl163
        // 
        this.labelControl163.Location = new System.Drawing.Point(910, 18);
        this.labelControl163.Name = "labelControl163";
        this.labelControl163.Size = new System.Drawing.Size(48, 14);
        this.labelControl163.TabIndex = 207;
        this.labelControl163.Text = "名称单位";
        // 
        // labelControl162
        // 
        this.labelControl162.Location = new System.Drawing.Point(722, 17);
        this.labelControl162.Name = "labelControl162";
        this.labelControl162.Size = new System.Drawing.Size(48, 14);
        this.labelControl162.TabIndex = 205;
        this.labelControl162.Text = "预警数量";
        // 
        // txt_ALERT_NUMBER
        // 
        this.txt_ALERT_NUMBER.EditValue = new decimal(new int[] {0,0,0,0});
        this.txt_ALERT_NUMBER.EnterMoveNextControl = true;
        this.txt_ALERT_NUMBER.Location = new System.Drawing.Point(775, 14);
        this.txt_ALERT_NUMBER.Name = "txt_ALERT_NUMBER";
        this.txt_ALERT_NUMBER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txt_ALERT_NUMBER.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
        this.txt_ALERT_NUMBER.Properties.Mask.EditMask = "n0";
        this.txt_ALERT_NUMBER.Properties.MaxLength = 10;
        this.txt_ALERT_NUMBER.Size = new System.Drawing.Size(117, 20);
        this.txt_ALERT_NUMBER.TabIndex = 204;
        this.txt_ALERT_NUMBER.Tag = "ALERT_NUMBER";
        // 
        // labelControl143
        // 
        this.labelControl143.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl143.Location = new System.Drawing.Point(704, 16);
        this.labelControl143.Name = "labelControl143";
        this.labelControl143.Size = new System.Drawing.Size(7, 14);
        this.labelControl143.TabIndex = 203;
        this.labelControl143.Text = "*";
        // 
        // labelControl110
        // 
        this.labelControl110.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl110.Location = new System.Drawing.Point(456, 17);
        this.labelControl110.Name = "labelControl110";
        this.labelControl110.Size = new System.Drawing.Size(7, 14);
        this.labelControl110.TabIndex = 3;
        this.labelControl110.Text = "*";
        // 
        // labelControl109
        // 
        this.labelControl109.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl109.Location = new System.Drawing.Point(234, 17);
        this.labelControl109.Name = "labelControl109";
        this.labelControl109.Size = new System.Drawing.Size(7, 14);
        this.labelControl109.TabIndex = 202;
        this.labelControl109.Text = "*";
        // 
        // labelControl27
        // 
        this.labelControl27.Location = new System.Drawing.Point(531, 17);
        this.labelControl27.Name = "labelControl27";
        this.labelControl27.Size = new System.Drawing.Size(48, 14);
        this.labelControl27.TabIndex = 12;
        this.labelControl27.Text = "单位数量";
        // 
        // ck_BL_LIST
        // 
        this.ck_BL_LIST.Location = new System.Drawing.Point(473, 15);
        this.ck_BL_LIST.Name = "ck_BL_LIST";
        this.ck_BL_LIST.Properties.Caption = "明细";
        this.ck_BL_LIST.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
        this.ck_BL_LIST.Properties.ValueChecked = 1d;
        this.ck_BL_LIST.Properties.ValueUnchecked = 0d;
        this.ck_BL_LIST.Size = new System.Drawing.Size(52, 19);
        this.ck_BL_LIST.TabIndex = 4;
        this.ck_BL_LIST.Tag = "BL_LIST";
        // 
        // txt_GOODS_NAME
        // 
        this.txt_GOODS_NAME.EnterMoveNextControl = true;
        this.txt_GOODS_NAME.Location = new System.Drawing.Point(313, 15);
        this.txt_GOODS_NAME.Name = "txt_GOODS_NAME";
        this.txt_GOODS_NAME.Properties.MaxLength = 15;
        this.txt_GOODS_NAME.Size = new System.Drawing.Size(140, 20);
        this.txt_GOODS_NAME.TabIndex = 1;
        this.txt_GOODS_NAME.Tag = "GOODS_NAME";
        // 
        // labelControl25
        // 
        this.labelControl25.Location = new System.Drawing.Point(261, 18);
        this.labelControl25.Name = "labelControl25";
        this.labelControl25.Size = new System.Drawing.Size(48, 14);
        this.labelControl25.TabIndex = 2;
        this.labelControl25.Text = "品名名称";
        // 
        // txt_GOODS_CODE
        // 
        this.txt_GOODS_CODE.EnterMoveNextControl = true;
        this.txt_GOODS_CODE.Location = new System.Drawing.Point(91, 15);
        this.txt_GOODS_CODE.Name = "txt_GOODS_CODE";
        this.txt_GOODS_CODE.Properties.MaxLength = 10;
        this.txt_GOODS_CODE.Size = new System.Drawing.Size(140, 20);
        this.txt_GOODS_CODE.TabIndex = 0;
        this.txt_GOODS_CODE.Tag = "GOODS_CODE";
        // 
        // labelControl26
        // 
        this.labelControl26.Location = new System.Drawing.Point(40, 18);
        this.labelControl26.Name = "labelControl26";
        this.labelControl26.Size = new System.Drawing.Size(48, 14);
        this.labelControl26.TabIndex = 0;
        this.labelControl26.Text = "品名编号";
        // 
        // txt_UNIT_NUMBER
        // 
        this.txt_UNIT_NUMBER.EditValue = new decimal(new int[] {0,0,0,0});
        this.txt_UNIT_NUMBER.EnterMoveNextControl = true;
        this.txt_UNIT_NUMBER.Location = new System.Drawing.Point(584, 14);
        this.txt_UNIT_NUMBER.Name = "txt_UNIT_NUMBER";
        this.txt_UNIT_NUMBER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txt_UNIT_NUMBER.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
        this.txt_UNIT_NUMBER.Properties.Mask.EditMask = "n0";
        this.txt_UNIT_NUMBER.Properties.MaxLength = 10;
        this.txt_UNIT_NUMBER.Size = new System.Drawing.Size(117, 20);
        this.txt_UNIT_NUMBER.TabIndex = 2;
        this.txt_UNIT_NUMBER.Tag = "UNIT_NUMBER";
        this.txt_UNIT_NUMBER.Validating += new System.ComponentModel.CancelEventHandler(this.txt_UNIT_NUMBER_Validating);
        // 
        // 签收人限制
        // 
        this.签收人限制.Controls.Add(this.panelControl27);
        this.签收人限制.Name = "签收人限制";
        this.签收人限制.Size = new System.Drawing.Size(1161, 473);
        this.签收人限制.Text = "签收人限制";
        // 
        // panelControl27
        // 
        this.panelControl27.Controls.Add(this.gc_Signmancontrol);
        this.panelControl27.Controls.Add(this.pc_Signmancontrol);
        this.panelControl27.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl27.Location = new System.Drawing.Point(0, 0);
        this.panelControl27.Name = "panelControl27";
        this.panelControl27.Size = new System.Drawing.Size(1161, 473);
        this.panelControl27.TabIndex = 5;
        // 
        // gc_Signmancontrol
        // 
        this.gc_Signmancontrol.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gc_Signmancontrol.Location = new System.Drawing.Point(2, 53);
        this.gc_Signmancontrol.MainView = this.gv_Signmancontrol;
        this.gc_Signmancontrol.Name = "gc_Signmancontrol";
        this.gc_Signmancontrol.Size = new System.Drawing.Size(1157, 418);
        this.gc_Signmancontrol.TabIndex = 3;
        this.gc_Signmancontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gv_Signmancontrol});
        // 
        // gv_Signmancontrol
        // 
        this.gv_Signmancontrol.Appearance.FooterPanel.Options.UseTextOptions = true;
        this.gv_Signmancontrol.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gv_Signmancontrol.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.ERR_SIGN_MAN});
        this.gv_Signmancontrol.GridControl = this.gc_Signmancontrol;
        this.gv_Signmancontrol.Name = "gv_Signmancontrol";
        this.gv_Signmancontrol.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
        this.gv_Signmancontrol.OptionsBehavior.Editable = false;
        this.gv_Signmancontrol.OptionsCustomization.AllowQuickHideColumns = false;
        this.gv_Signmancontrol.OptionsSelection.MultiSelect = true;
        this.gv_Signmancontrol.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        this.gv_Signmancontrol.OptionsView.ColumnAutoWidth = false;
        this.gv_Signmancontrol.OptionsView.ShowFooter = true;
        this.gv_Signmancontrol.OptionsView.ShowGroupPanel = false;
        // 
        // ERR_SIGN_MAN
        // 
        this.ERR_SIGN_MAN.AppearanceHeader.Options.UseTextOptions = true;
        this.ERR_SIGN_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ERR_SIGN_MAN.Caption = "错误签收人";
        this.ERR_SIGN_MAN.FieldName = "ERR_SIGN_MAN";
        this.ERR_SIGN_MAN.Name = "ERR_SIGN_MAN";
        this.ERR_SIGN_MAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ERR_SIGN_MAN", "总行数:{0}")});
        this.ERR_SIGN_MAN.Visible = true;
        this.ERR_SIGN_MAN.VisibleIndex = 0;
        this.ERR_SIGN_MAN.Width = 100;
        // 
        // pc_Signmancontrol
        // 
        pc_Signmancontrol.Controls.Add(this.labelControl81);
        pc_Signmancontrol.Controls.Add(this.txt_ERR_SIGN_MAN);
        pc_Signmancontrol.Controls.Add(this.labelControl30);
        this.pc_Signmancontrol.Dock = System.Windows.Forms.DockStyle.Top;
        this.pc_Signmancontrol.Location = new System.Drawing.Point(2, 2);
        this.pc_Signmancontrol.Name = "pc_Signmancontrol";
        this.pc_Signmancontrol.Size = new System.Drawing.Size(1157, 51);
        this.pc_Signmancontrol.TabIndex = 2;
        // 
        // labelControl81
        // 
        this.labelControl81.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl81.Location = new System.Drawing.Point(247, 18);
        this.labelControl81.Name = "labelControl81";
        this.labelControl81.Size = new System.Drawing.Size(7, 14);
        this.labelControl81.TabIndex = 196;
        this.labelControl81.Text = "*";
        // 
        // txt_ERR_SIGN_MAN
        // 
        this.txt_ERR_SIGN_MAN.Location = new System.Drawing.Point(104, 15);
        this.txt_ERR_SIGN_MAN.Name = "txt_ERR_SIGN_MAN";
        this.txt_ERR_SIGN_MAN.Properties.MaxLength = 10;
        this.txt_ERR_SIGN_MAN.Size = new System.Drawing.Size(140, 20);
        this.txt_ERR_SIGN_MAN.TabIndex = 0;
        this.txt_ERR_SIGN_MAN.Tag = "ERR_SIGN_MAN";
        // 
        // labelControl30
        // 
        this.labelControl30.Location = new System.Drawing.Point(41, 18);
        this.labelControl30.Name = "labelControl30";
        this.labelControl30.Size = new System.Drawing.Size(60, 14);
        this.labelControl30.TabIndex = 0;
        this.labelControl30.Text = "错误签收人";
        // 
        // 站点基本信息
        // 
        this.站点基本信息.Controls.Add(this.panelControl29);
        this.站点基本信息.Name = "站点基本信息";
      this.站点基本信息.PageVisible = false;
        this.站点基本信息.Size = new System.Drawing.Size(1161, 473);
        this.站点基本信息.Text = "站点基本信息";
        // 
        // panelControl29
        // 
        this.panelControl29.Controls.Add(this.gc_Sitebasic);
        this.panelControl29.Controls.Add(this.pc_Sitebasic);
        this.panelControl29.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl29.Location = new System.Drawing.Point(0, 0);
        this.panelControl29.Name = "panelControl29";
        this.panelControl29.Size = new System.Drawing.Size(1161, 473);
        this.panelControl29.TabIndex = 4;
        // 
        // gc_Sitebasic
        // 
        this.gc_Sitebasic.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gc_Sitebasic.Location = new System.Drawing.Point(2, 53);
        this.gc_Sitebasic.MainView = this.gv_Sitebasic;
        this.gc_Sitebasic.Name = "gc_Sitebasic";
        this.gc_Sitebasic.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemCheckEdit1});
        this.gc_Sitebasic.Size = new System.Drawing.Size(1157, 418);
        this.gc_Sitebasic.TabIndex = 3;
        this.gc_Sitebasic.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gv_Sitebasic});
        // 
        // gv_Sitebasic
        // 
        this.gv_Sitebasic.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.SITE_NAME,this.CLASS_GROUP_NAME,this.CAR_NAME,this.BL_SELF});
        this.gv_Sitebasic.GridControl = this.gc_Sitebasic;
        this.gv_Sitebasic.Name = "gv_Sitebasic";
        this.gv_Sitebasic.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
        this.gv_Sitebasic.OptionsBehavior.Editable = false;
        this.gv_Sitebasic.OptionsCustomization.AllowQuickHideColumns = false;
        this.gv_Sitebasic.OptionsSelection.MultiSelect = true;
        this.gv_Sitebasic.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        this.gv_Sitebasic.OptionsView.ColumnAutoWidth = false;
        this.gv_Sitebasic.OptionsView.ShowFooter = true;
        this.gv_Sitebasic.OptionsView.ShowGroupPanel = false;
        // 
        // SITE_NAME
        // 
        this.SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
        this.SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.SITE_NAME.Caption = "站点名称";
        this.SITE_NAME.FieldName = "SITE_NAME";
        this.SITE_NAME.Name = "SITE_NAME";
        this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "记录数：{0}")});
        this.SITE_NAME.Visible = true;
        this.SITE_NAME.VisibleIndex = 0;
        this.SITE_NAME.Width = 100;
        // 
        // CLASS_GROUP_NAME
        // 
        this.CLASS_GROUP_NAME.AppearanceHeader.Options.UseTextOptions = true;
        this.CLASS_GROUP_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.CLASS_GROUP_NAME.Caption = "班组";
        this.CLASS_GROUP_NAME.FieldName = "CLASS_GROUP_NAME";
        this.CLASS_GROUP_NAME.Name = "CLASS_GROUP_NAME";
        this.CLASS_GROUP_NAME.Visible = true;
        this.CLASS_GROUP_NAME.VisibleIndex = 1;
        this.CLASS_GROUP_NAME.Width = 100;
        // 
        // CAR_NAME
        // 
        this.CAR_NAME.AppearanceHeader.Options.UseTextOptions = true;
        this.CAR_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.CAR_NAME.Caption = "车次";
        this.CAR_NAME.FieldName = "CAR_NAME";
        this.CAR_NAME.Name = "CAR_NAME";
        this.CAR_NAME.Visible = true;
        this.CAR_NAME.VisibleIndex = 2;
        this.CAR_NAME.Width = 100;
        // 
        // BL_SELF
        // 
        this.BL_SELF.AppearanceHeader.Options.UseTextOptions = true;
        this.BL_SELF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.BL_SELF.Caption = "直营站点";
        this.BL_SELF.ColumnEdit = this.repositoryItemCheckEdit1;
        this.BL_SELF.FieldName = "BL_SELF";
        this.BL_SELF.Name = "BL_SELF";
        this.BL_SELF.Visible = true;
        this.BL_SELF.VisibleIndex = 3;
        this.BL_SELF.Width = 120;
        // 
        // repositoryItemCheckEdit1
        // 
        this.repositoryItemCheckEdit1.AutoHeight = false;
        this.repositoryItemCheckEdit1.Caption = "Check";
        this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
        this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
        this.repositoryItemCheckEdit1.ValueChecked = 1d;
        this.repositoryItemCheckEdit1.ValueUnchecked = 0d;
        // 
        // pc_Sitebasic
        // 
      pc_Sitebasic.Controls.Add(this.cbe_SITE_NAME);
        pc_Sitebasic.Controls.Add(this.labelControl82);
        pc_Sitebasic.Controls.Add(this.txt_CAR_NAME);
        pc_Sitebasic.Controls.Add(this.labelControl33);
        pc_Sitebasic.Controls.Add(this.txt_CLASS_GROUP_NAME);
        pc_Sitebasic.Controls.Add(this.labelControl32);
        pc_Sitebasic.Controls.Add(this.labelControl29);
        pc_Sitebasic.Controls.Add(this.labelControl31);
        pc_Sitebasic.Controls.Add(this.cb_BL_SELF);
        this.pc_Sitebasic.Dock = System.Windows.Forms.DockStyle.Top;
        this.pc_Sitebasic.Location = new System.Drawing.Point(2, 2);
        this.pc_Sitebasic.Name = "pc_Sitebasic";
        this.pc_Sitebasic.Size = new System.Drawing.Size(1157, 51);
        this.pc_Sitebasic.TabIndex = 2;
        // 
        // cbe_SITE_NAME
        // 
        this.cbe_SITE_NAME.Config = null;
        this.cbe_SITE_NAME.ConnectTxt = null;
        this.cbe_SITE_NAME.EnterMoveNextControl = true;
        this.cbe_SITE_NAME.Location = new System.Drawing.Point(92, 15);
        this.cbe_SITE_NAME.Name = "cbe_SITE_NAME";
        this.cbe_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
        this.cbe_SITE_NAME.Result = null;
        this.cbe_SITE_NAME.Searchcolumn = null;
        this.cbe_SITE_NAME.Showtextcolumn = null;
        this.cbe_SITE_NAME.Size = new System.Drawing.Size(140, 20);
        this.cbe_SITE_NAME.SourceData = null;
        this.cbe_SITE_NAME.TabIndex = 0;
        this.cbe_SITE_NAME.Tag = "SITE_NAME";
        // 
        // labelControl82
        // 
        this.labelControl82.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl82.Location = new System.Drawing.Point(234, 17);
        this.labelControl82.Name = "labelControl82";
        this.labelControl82.Size = new System.Drawing.Size(7, 14);
        this.labelControl82.TabIndex = 197;
        this.labelControl82.Text = "*";
        // 
        // txt_CAR_NAME
        // 
        this.txt_CAR_NAME.Location = new System.Drawing.Point(715, 14);
        this.txt_CAR_NAME.Name = "txt_CAR_NAME";
        this.txt_CAR_NAME.Size = new System.Drawing.Size(140, 20);
        this.txt_CAR_NAME.TabIndex = 3;
        this.txt_CAR_NAME.Tag = "CAR_NAME";
        // 
        // labelControl33
        // 
        this.labelControl33.Location = new System.Drawing.Point(688, 17);
        this.labelControl33.Name = "labelControl33";
        this.labelControl33.Size = new System.Drawing.Size(24, 14);
        this.labelControl33.TabIndex = 6;
        this.labelControl33.Text = "车次";
        // 
        // txt_CLASS_GROUP_NAME
        // 
        this.txt_CLASS_GROUP_NAME.EnterMoveNextControl = true;
        this.txt_CLASS_GROUP_NAME.Location = new System.Drawing.Point(520, 14);
        this.txt_CLASS_GROUP_NAME.Name = "txt_CLASS_GROUP_NAME";
        this.txt_CLASS_GROUP_NAME.Size = new System.Drawing.Size(140, 20);
        this.txt_CLASS_GROUP_NAME.TabIndex = 2;
        this.txt_CLASS_GROUP_NAME.Tag = "CLASS_GROUP_NAME";
        // 
        // labelControl32
        // 
        this.labelControl32.Location = new System.Drawing.Point(493, 17);
        this.labelControl32.Name = "labelControl32";
        this.labelControl32.Size = new System.Drawing.Size(24, 14);
        this.labelControl32.TabIndex = 4;
        this.labelControl32.Text = "班组";
        // 
        // labelControl29
        // 
        this.labelControl29.Location = new System.Drawing.Point(263, 18);
        this.labelControl29.Name = "labelControl29";
        this.labelControl29.Size = new System.Drawing.Size(48, 14);
        this.labelControl29.TabIndex = 2;
        this.labelControl29.Text = "直营站点";
        // 
        // labelControl31
        // 
        this.labelControl31.Location = new System.Drawing.Point(40, 18);
        this.labelControl31.Name = "labelControl31";
        this.labelControl31.Size = new System.Drawing.Size(48, 14);
        this.labelControl31.TabIndex = 0;
        this.labelControl31.Text = "站点名称";
        // 
        // cb_BL_SELF
        // 
        this.cb_BL_SELF.EnterMoveNextControl = true;
        this.cb_BL_SELF.Location = new System.Drawing.Point(314, 15);
        this.cb_BL_SELF.Name = "cb_BL_SELF";
        this.cb_BL_SELF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cb_BL_SELF.Properties.Items.AddRange(new object[] {"直营","非直营"});
        this.cb_BL_SELF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cb_BL_SELF.Size = new System.Drawing.Size(140, 20);
        this.cb_BL_SELF.TabIndex = 1;
        this.cb_BL_SELF.Tag = "BL_SELF";
        // 
        // 出入库物资名
        // 
        this.出入库物资名.Controls.Add(this.panelControl31);
        this.出入库物资名.Name = "出入库物资名";
        this.出入库物资名.Size = new System.Drawing.Size(1161, 473);
        this.出入库物资名.Text = "出入库物资名";
        // 
        // panelControl31
        // 
        this.panelControl31.Controls.Add(this.gc_Stockmaterial);
        this.panelControl31.Controls.Add(this.pc_Stockmaterial);
        this.panelControl31.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl31.Location = new System.Drawing.Point(0, 0);
        this.panelControl31.Name = "panelControl31";
        this.panelControl31.Size = new System.Drawing.Size(1161, 473);
        this.panelControl31.TabIndex = 4;
        // 
        // gc_Stockmaterial
        // 
        this.gc_Stockmaterial.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gc_Stockmaterial.Location = new System.Drawing.Point(2, 53);
        this.gc_Stockmaterial.MainView = this.gv_Stockmaterial;
        this.gc_Stockmaterial.Name = "gc_Stockmaterial";
        this.gc_Stockmaterial.Size = new System.Drawing.Size(1157, 418);
        this.gc_Stockmaterial.TabIndex = 3;
        this.gc_Stockmaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gv_Stockmaterial});
        // 
        // gv_Stockmaterial
        // 
        this.gv_Stockmaterial.Appearance.FooterPanel.Options.UseTextOptions = true;
        this.gv_Stockmaterial.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gv_Stockmaterial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.MATERIAL_CODE,this.MATERIAL_NAME});
        this.gv_Stockmaterial.GridControl = this.gc_Stockmaterial;
        this.gv_Stockmaterial.Name = "gv_Stockmaterial";
        this.gv_Stockmaterial.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
        this.gv_Stockmaterial.OptionsBehavior.Editable = false;
        this.gv_Stockmaterial.OptionsCustomization.AllowQuickHideColumns = false;
        this.gv_Stockmaterial.OptionsSelection.MultiSelect = true;
        this.gv_Stockmaterial.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        this.gv_Stockmaterial.OptionsView.ColumnAutoWidth = false;
        this.gv_Stockmaterial.OptionsView.ShowFooter = true;
        this.gv_Stockmaterial.OptionsView.ShowGroupPanel = false;
        // 
        // MATERIAL_CODE
        // 
        this.MATERIAL_CODE.AppearanceHeader.Options.UseTextOptions = true;
        this.MATERIAL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.MATERIAL_CODE.Caption = "物资编号";
        this.MATERIAL_CODE.FieldName = "MATERIAL_CODE";
        this.MATERIAL_CODE.Name = "MATERIAL_CODE";
        this.MATERIAL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MATERIAL_CODE", "总行数:{0}")});
        this.MATERIAL_CODE.Visible = true;
        this.MATERIAL_CODE.VisibleIndex = 0;
        this.MATERIAL_CODE.Width = 110;
        // 
        // MATERIAL_NAME
        // 
        this.MATERIAL_NAME.AppearanceHeader.Options.UseTextOptions = true;
        this.MATERIAL_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.MATERIAL_NAME.Caption = "物资类型";
        this.MATERIAL_NAME.FieldName = "MATERIAL_NAME";
        this.MATERIAL_NAME.Name = "MATERIAL_NAME";
        this.MATERIAL_NAME.Visible = true;
        this.MATERIAL_NAME.VisibleIndex = 1;
        this.MATERIAL_NAME.Width = 114;
        // 
        // pc_Stockmaterial
        // 
        pc_Stockmaterial.Controls.Add(this.labelControl112);
        pc_Stockmaterial.Controls.Add(this.labelControl111);
        pc_Stockmaterial.Controls.Add(this.txt_MATERIAL_NAME);
        pc_Stockmaterial.Controls.Add(this.labelControl34);
        pc_Stockmaterial.Controls.Add(this.txt_MATERIAL_CODE);
        pc_Stockmaterial.Controls.Add(this.labelControl35);
        this.pc_Stockmaterial.Dock = System.Windows.Forms.DockStyle.Top;
        this.pc_Stockmaterial.Location = new System.Drawing.Point(2, 2);
        this.pc_Stockmaterial.Name = "pc_Stockmaterial";
        this.pc_Stockmaterial.Size = new System.Drawing.Size(1157, 51);
        this.pc_Stockmaterial.TabIndex = 2;
        // 
        // labelControl112
        // 
        this.labelControl112.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl112.Location = new System.Drawing.Point(457, 17);
        this.labelControl112.Name = "labelControl112";
        this.labelControl112.Size = new System.Drawing.Size(7, 14);
        this.labelControl112.TabIndex = 201;
        this.labelControl112.Text = "*";
        // 
        // labelControl111
        // 
        this.labelControl111.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl111.Location = new System.Drawing.Point(234, 18);
        this.labelControl111.Name = "labelControl111";
        this.labelControl111.Size = new System.Drawing.Size(7, 14);
        this.labelControl111.TabIndex = 200;
        this.labelControl111.Text = "*";
        // 
        // txt_MATERIAL_NAME
        // 
        this.txt_MATERIAL_NAME.Location = new System.Drawing.Point(314, 15);
        this.txt_MATERIAL_NAME.Name = "txt_MATERIAL_NAME";
        this.txt_MATERIAL_NAME.Properties.MaxLength = 15;
        this.txt_MATERIAL_NAME.Size = new System.Drawing.Size(140, 20);
        this.txt_MATERIAL_NAME.TabIndex = 1;
        this.txt_MATERIAL_NAME.Tag = "MATERIAL_NAME";
        // 
        // labelControl34
        // 
        this.labelControl34.Location = new System.Drawing.Point(263, 18);
        this.labelControl34.Name = "labelControl34";
        this.labelControl34.Size = new System.Drawing.Size(48, 14);
        this.labelControl34.TabIndex = 2;
        this.labelControl34.Text = "物资名称";
        // 
        // txt_MATERIAL_CODE
        // 
        this.txt_MATERIAL_CODE.EnterMoveNextControl = true;
        this.txt_MATERIAL_CODE.Location = new System.Drawing.Point(91, 15);
        this.txt_MATERIAL_CODE.Name = "txt_MATERIAL_CODE";
        this.txt_MATERIAL_CODE.Properties.MaxLength = 10;
        this.txt_MATERIAL_CODE.Size = new System.Drawing.Size(140, 20);
        this.txt_MATERIAL_CODE.TabIndex = 0;
        this.txt_MATERIAL_CODE.Tag = "MATERIAL_CODE";
        // 
        // labelControl35
        // 
        this.labelControl35.Location = new System.Drawing.Point(40, 18);
        this.labelControl35.Name = "labelControl35";
        this.labelControl35.Size = new System.Drawing.Size(48, 14);
        this.labelControl35.TabIndex = 0;
        this.labelControl35.Text = "物资编号";
        // 
        // 限制修改时间
        // 
        this.限制修改时间.Controls.Add(this.panelControl33);
        this.限制修改时间.Name = "限制修改时间";
        this.限制修改时间.Size = new System.Drawing.Size(1161, 473);
        this.限制修改时间.Text = "限制修改时间";
        // 
        // panelControl33
        // 
        this.panelControl33.Controls.Add(this.gc_Limitmodify);
        this.panelControl33.Controls.Add(this.pc_Limitmodify);
        this.panelControl33.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl33.Location = new System.Drawing.Point(0, 0);
        this.panelControl33.Name = "panelControl33";
        this.panelControl33.Size = new System.Drawing.Size(1161, 473);
        this.panelControl33.TabIndex = 4;
        // 
        // gc_Limitmodify
        // 
        this.gc_Limitmodify.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gc_Limitmodify.Location = new System.Drawing.Point(2, 53);
        this.gc_Limitmodify.MainView = this.gv_Limitmodify;
        this.gc_Limitmodify.Name = "gc_Limitmodify";
        this.gc_Limitmodify.Size = new System.Drawing.Size(1157, 418);
        this.gc_Limitmodify.TabIndex = 3;
        this.gc_Limitmodify.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gv_Limitmodify});
        // 
        // gv_Limitmodify
        // 
        this.gv_Limitmodify.Appearance.FooterPanel.Options.UseTextOptions = true;
        this.gv_Limitmodify.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gv_Limitmodify.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.EXPENSE_LIMIT_DATE});
        this.gv_Limitmodify.GridControl = this.gc_Limitmodify;
        this.gv_Limitmodify.Name = "gv_Limitmodify";
        this.gv_Limitmodify.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
        this.gv_Limitmodify.OptionsBehavior.Editable = false;
        this.gv_Limitmodify.OptionsCustomization.AllowQuickHideColumns = false;
        this.gv_Limitmodify.OptionsSelection.MultiSelect = true;
        this.gv_Limitmodify.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        this.gv_Limitmodify.OptionsView.ColumnAutoWidth = false;
        this.gv_Limitmodify.OptionsView.ShowFooter = true;
        this.gv_Limitmodify.OptionsView.ShowGroupPanel = false;
        // 
        // EXPENSE_LIMIT_DATE
        // 
        this.EXPENSE_LIMIT_DATE.AppearanceHeader.Options.UseTextOptions = true;
        this.EXPENSE_LIMIT_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.EXPENSE_LIMIT_DATE.Caption = "财务报表限制时间";
        this.EXPENSE_LIMIT_DATE.DisplayFormat.FormatString = "yyyy-MM-dd";
        this.EXPENSE_LIMIT_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.EXPENSE_LIMIT_DATE.FieldName = "EXPENSE_LIMIT_DATE";
        this.EXPENSE_LIMIT_DATE.Name = "EXPENSE_LIMIT_DATE";
        this.EXPENSE_LIMIT_DATE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "EXPENSE_LIMIT_DATE", "总行数:{0}")});
        this.EXPENSE_LIMIT_DATE.Visible = true;
        this.EXPENSE_LIMIT_DATE.VisibleIndex = 0;
        this.EXPENSE_LIMIT_DATE.Width = 140;
        // 
        // pc_Limitmodify
        // 
        pc_Limitmodify.Controls.Add(this.labelControl83);
        pc_Limitmodify.Controls.Add(this.labelControl37);
        pc_Limitmodify.Controls.Add(this.date_EXPENSE_LIMIT_DATE);
        this.pc_Limitmodify.Dock = System.Windows.Forms.DockStyle.Top;
        this.pc_Limitmodify.Location = new System.Drawing.Point(2, 2);
        this.pc_Limitmodify.Name = "pc_Limitmodify";
        this.pc_Limitmodify.Size = new System.Drawing.Size(1157, 51);
        this.pc_Limitmodify.TabIndex = 2;
        // 
        // labelControl83
        // 
        this.labelControl83.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelControl83.Location = new System.Drawing.Point(285, 17);
        this.labelControl83.Name = "labelControl83";
        this.labelControl83.Size = new System.Drawing.Size(7, 14);
        this.labelControl83.TabIndex = 195;
        this.labelControl83.Text = "*";
        // 
        // labelControl37
        // 
        this.labelControl37.Location = new System.Drawing.Point(42, 18);
        this.labelControl37.Name = "labelControl37";
        this.labelControl37.Size = new System.Drawing.Size(96, 14);
        this.labelControl37.TabIndex = 0;
        this.labelControl37.Text = "财务报表限制时间";
        // 
        // date_EXPENSE_LIMIT_DATE
        // 
        this.date_EXPENSE_LIMIT_DATE.EditValue = null;
        this.date_EXPENSE_LIMIT_DATE.Location = new System.Drawing.Point(142, 15);
        this.date_EXPENSE_LIMIT_DATE.Name = "date_EXPENSE_LIMIT_DATE";
        this.date_EXPENSE_LIMIT_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.date_EXPENSE_LIMIT_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.date_EXPENSE_LIMIT_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
        this.date_EXPENSE_LIMIT_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
        this.date_EXPENSE_LIMIT_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
}
  }
}
