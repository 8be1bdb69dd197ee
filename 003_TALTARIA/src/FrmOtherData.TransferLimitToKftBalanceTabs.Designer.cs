namespace TALTARIA
{
    partial class FrmOtherData
    {
        private void InitializeComponentPart7()
        {
            //
            // cbe_AUTHORITY_GROUP
            //
            this.cbe_AUTHORITY_GROUP.TabIndex = 200;
            this.cbe_AUTHORITY_GROUP.Tag = "AUTHORITY_GROUP";
            //
            // cbe_FINANCE_CENTER
            //
            this.cbe_FINANCE_CENTER.Config = null;
            this.cbe_FINANCE_CENTER.ConnectTxt = null;
            this.cbe_FINANCE_CENTER.Location = new System.Drawing.Point(87, 18);
            this.cbe_FINANCE_CENTER.Name = "cbe_FINANCE_CENTER";
            this.cbe_FINANCE_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_FINANCE_CENTER.Result = null;
            this.cbe_FINANCE_CENTER.Searchcolumn = null;
            this.cbe_FINANCE_CENTER.Showtextcolumn = null;
            this.cbe_FINANCE_CENTER.Size = new System.Drawing.Size(120, 20);
            this.cbe_FINANCE_CENTER.SourceData = null;
            this.cbe_FINANCE_CENTER.TabIndex = 199;
            this.cbe_FINANCE_CENTER.Tag = "FINANCE_CENTER";
            //
            // labelControl137
            //
            this.labelControl137.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl137.Location = new System.Drawing.Point(852, 20);
            this.labelControl137.Name = "labelControl137";
            this.labelControl137.Size = new System.Drawing.Size(7, 14);
            this.labelControl137.TabIndex = 198;
            this.labelControl137.Text = "*";
            //
            // labelControl136
            //
            this.labelControl136.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl136.Location = new System.Drawing.Point(653, 20);
            this.labelControl136.Name = "labelControl136";
            this.labelControl136.Size = new System.Drawing.Size(7, 14);
            this.labelControl136.TabIndex = 198;
            this.labelControl136.Text = "*";
            //
            // labelControl135
            //
            this.labelControl135.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl135.Location = new System.Drawing.Point(431, 21);
            this.labelControl135.Name = "labelControl135";
            this.labelControl135.Size = new System.Drawing.Size(7, 14);
            this.labelControl135.TabIndex = 198;
            this.labelControl135.Text = "*";
            //
            // labelControl96
            //
            this.labelControl96.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl96.Location = new System.Drawing.Point(208, 22);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(7, 14);
            this.labelControl96.TabIndex = 198;
            this.labelControl96.Text = "*";
            //
            // labelControl76
            //
            this.labelControl76.Location = new System.Drawing.Point(879, 21);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(36, 14);
            this.labelControl76.TabIndex = 8;
            this.labelControl76.Text = "权限组";
            //
            // labelControl75
            //
            this.labelControl75.Location = new System.Drawing.Point(678, 21);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(48, 14);
            this.labelControl75.TabIndex = 6;
            this.labelControl75.Text = "提醒天数";
            //
            // labelControl72
            //
            this.labelControl72.Location = new System.Drawing.Point(455, 21);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(72, 14);
            this.labelControl72.TabIndex = 4;
            this.labelControl72.Text = "关闭结算金额";
            //
            // labelControl73
            //
            this.labelControl73.Location = new System.Drawing.Point(233, 21);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(72, 14);
            this.labelControl73.TabIndex = 2;
            this.labelControl73.Text = "警戒结算金额";
            //
            // labelControl74
            //
            this.labelControl74.Location = new System.Drawing.Point(34, 22);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(48, 14);
            this.labelControl74.TabIndex = 0;
            this.labelControl74.Text = "站点名称";
            //
            // txt_WATCH_DAYS
            //
            this.txt_WATCH_DAYS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WATCH_DAYS.EnterMoveNextControl = true;
            this.txt_WATCH_DAYS.Location = new System.Drawing.Point(729, 18);
            this.txt_WATCH_DAYS.Name = "txt_WATCH_DAYS";
            this.txt_WATCH_DAYS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_WATCH_DAYS.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_WATCH_DAYS.Properties.Mask.EditMask = "n0";
            this.txt_WATCH_DAYS.Size = new System.Drawing.Size(120, 20);
            this.txt_WATCH_DAYS.TabIndex = 3;
            this.txt_WATCH_DAYS.Tag = "WATCH_DAYS";
            //
            // txt_WATCH_MONEY
            //
            this.txt_WATCH_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WATCH_MONEY.EnterMoveNextControl = true;
            this.txt_WATCH_MONEY.Location = new System.Drawing.Point(308, 18);
            this.txt_WATCH_MONEY.Name = "txt_WATCH_MONEY";
            this.txt_WATCH_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_WATCH_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_WATCH_MONEY.Properties.Mask.EditMask = "n";
            this.txt_WATCH_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_WATCH_MONEY.TabIndex = 1;
            this.txt_WATCH_MONEY.Tag = "WATCH_MONEY";
            //
            // txt_CLOSE_MONEY
            //
            this.txt_CLOSE_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_CLOSE_MONEY.EnterMoveNextControl = true;
            this.txt_CLOSE_MONEY.Location = new System.Drawing.Point(530, 18);
            this.txt_CLOSE_MONEY.Name = "txt_CLOSE_MONEY";
            this.txt_CLOSE_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CLOSE_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_CLOSE_MONEY.Properties.Mask.EditMask = "n";
            this.txt_CLOSE_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_CLOSE_MONEY.TabIndex = 2;
            this.txt_CLOSE_MONEY.Tag = "CLOSE_MONEY";
            //
            // 转账金额限制
            //
            this.转账金额限制.Controls.Add(this.gc_TRANSFERLIMITSITE);
            this.转账金额限制.Controls.Add(this.pc_Transfer);
            this.转账金额限制.Name = "转账金额限制";
            this.转账金额限制.PageVisible = false;
            this.转账金额限制.Size = new System.Drawing.Size(1161, 473);
            this.转账金额限制.Text = "转账金额限制";
            //
            // gc_TRANSFERLIMITSITE
            //
            this.gc_TRANSFERLIMITSITE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_TRANSFERLIMITSITE.Location = new System.Drawing.Point(0, 53);
            this.gc_TRANSFERLIMITSITE.MainView = this.gv_TRANSFERLIMITSITE;
            this.gc_TRANSFERLIMITSITE.Name = "gc_TRANSFERLIMITSITE";
            this.gc_TRANSFERLIMITSITE.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gc_TRANSFERLIMITSITE.Size = new System.Drawing.Size(1161, 420);
            this.gc_TRANSFERLIMITSITE.TabIndex = 4;
            this.gc_TRANSFERLIMITSITE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_TRANSFERLIMITSITE});
            //
            // gv_TRANSFERLIMITSITE
            //
            this.gv_TRANSFERLIMITSITE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TRANSFER_SITE_NAME,
            this.ONE_LIMIT_MONEY,
            this.DAY_LIMIT_MONEY,
            this.MONTH_LIMIT_ONEY,
            this.BL_TYPE});
            this.gv_TRANSFERLIMITSITE.GridControl = this.gc_TRANSFERLIMITSITE;
            this.gv_TRANSFERLIMITSITE.Name = "gv_TRANSFERLIMITSITE";
            this.gv_TRANSFERLIMITSITE.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_TRANSFERLIMITSITE.OptionsBehavior.Editable = false;
            this.gv_TRANSFERLIMITSITE.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_TRANSFERLIMITSITE.OptionsSelection.MultiSelect = true;
            this.gv_TRANSFERLIMITSITE.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_TRANSFERLIMITSITE.OptionsView.ColumnAutoWidth = false;
            this.gv_TRANSFERLIMITSITE.OptionsView.ShowFooter = true;
            this.gv_TRANSFERLIMITSITE.OptionsView.ShowGroupPanel = false;
            //
            // TRANSFER_SITE_NAME
            //
            this.TRANSFER_SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.TRANSFER_SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRANSFER_SITE_NAME.Caption = "网点名称";
            this.TRANSFER_SITE_NAME.FieldName = "SITE_NAME";
            this.TRANSFER_SITE_NAME.Name = "TRANSFER_SITE_NAME";
            this.TRANSFER_SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数：{0}")});
            this.TRANSFER_SITE_NAME.Visible = true;
            this.TRANSFER_SITE_NAME.VisibleIndex = 0;
            this.TRANSFER_SITE_NAME.Width = 120;
            //
            // ONE_LIMIT_MONEY
            //
            this.ONE_LIMIT_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.ONE_LIMIT_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ONE_LIMIT_MONEY.Caption = "每一次转帐金额上限";
            this.ONE_LIMIT_MONEY.FieldName = "ONE_LIMIT_MONEY";
            this.ONE_LIMIT_MONEY.Name = "ONE_LIMIT_MONEY";
            this.ONE_LIMIT_MONEY.Visible = true;
            this.ONE_LIMIT_MONEY.VisibleIndex = 1;
            this.ONE_LIMIT_MONEY.Width = 131;
            //
            // DAY_LIMIT_MONEY
            //
            this.DAY_LIMIT_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.DAY_LIMIT_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DAY_LIMIT_MONEY.Caption = "每天转帐金额上限";
            this.DAY_LIMIT_MONEY.FieldName = "DAY_LIMIT_MONEY";
            this.DAY_LIMIT_MONEY.Name = "DAY_LIMIT_MONEY";
            this.DAY_LIMIT_MONEY.Visible = true;
            this.DAY_LIMIT_MONEY.VisibleIndex = 2;
            this.DAY_LIMIT_MONEY.Width = 136;
            //
            // MONTH_LIMIT_ONEY
            //
            this.MONTH_LIMIT_ONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.MONTH_LIMIT_ONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MONTH_LIMIT_ONEY.Caption = "每月转帐金额上限";
            this.MONTH_LIMIT_ONEY.FieldName = "MONTH_LIMIT_ONEY";
            this.MONTH_LIMIT_ONEY.Name = "MONTH_LIMIT_ONEY";
            this.MONTH_LIMIT_ONEY.Visible = true;
            this.MONTH_LIMIT_ONEY.VisibleIndex = 3;
            this.MONTH_LIMIT_ONEY.Width = 106;
            //
            // BL_TYPE
            //
            this.BL_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_TYPE.Caption = "转账类型";
            this.BL_TYPE.ColumnEdit = this.repositoryItemImageComboBox1;
            this.BL_TYPE.FieldName = "BL_TYPE";
            this.BL_TYPE.Name = "BL_TYPE";
            this.BL_TYPE.Visible = true;
            this.BL_TYPE.VisibleIndex = 4;
            this.BL_TYPE.Width = 105;
            //
            // repositoryItemImageComboBox1
            //
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("预付款转账", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("快付通", "1", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            //
            // pc_Transfer
            //
            this.pc_Transfer.Controls.Add(this.cbe_TRANSFER_SITE);
            this.pc_Transfer.Controls.Add(this.cbe_BL_TYPE);
            this.pc_Transfer.Controls.Add(this.labelControl127);
            this.pc_Transfer.Controls.Add(this.labelControl140);
            this.pc_Transfer.Controls.Add(this.labelControl139);
            this.pc_Transfer.Controls.Add(this.labelControl138);
            this.pc_Transfer.Controls.Add(this.labelControl126);
            this.pc_Transfer.Controls.Add(this.labelControl128);
            this.pc_Transfer.Controls.Add(this.labelControl129);
            this.pc_Transfer.Controls.Add(this.labelControl130);
            this.pc_Transfer.Controls.Add(this.labelControl131);
            this.pc_Transfer.Controls.Add(this.txt_EVERYMONTH);
            this.pc_Transfer.Controls.Add(this.txt_EVERTTIME);
            this.pc_Transfer.Controls.Add(this.txt_EVERYDAY);
            this.pc_Transfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Transfer.Location = new System.Drawing.Point(0, 0);
            this.pc_Transfer.Name = "pc_Transfer";
            this.pc_Transfer.Size = new System.Drawing.Size(1161, 53);
            this.pc_Transfer.TabIndex = 3;
            //
            // cbe_TRANSFER_SITE
            //
            this.cbe_TRANSFER_SITE.Config = null;
            this.cbe_TRANSFER_SITE.ConnectTxt = null;
            this.cbe_TRANSFER_SITE.Location = new System.Drawing.Point(95, 17);
            this.cbe_TRANSFER_SITE.Name = "cbe_TRANSFER_SITE";
            this.cbe_TRANSFER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_TRANSFER_SITE.Result = null;
            this.cbe_TRANSFER_SITE.Searchcolumn = null;
            this.cbe_TRANSFER_SITE.Showtextcolumn = null;
            this.cbe_TRANSFER_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_TRANSFER_SITE.SourceData = null;
            this.cbe_TRANSFER_SITE.TabIndex = 200;
            this.cbe_TRANSFER_SITE.Tag = "SITE_NAME";
            //
            // cbe_BL_TYPE
            //
            this.cbe_BL_TYPE.Location = new System.Drawing.Point(943, 16);
            this.cbe_BL_TYPE.Name = "cbe_BL_TYPE";
            this.cbe_BL_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_BL_TYPE.Properties.Items.AddRange(new object[] {
            "--全部--",
            "预付款转账",
            "快付通"});
            this.cbe_BL_TYPE.Size = new System.Drawing.Size(100, 20);
            this.cbe_BL_TYPE.TabIndex = 4;
            this.cbe_BL_TYPE.Tag = "BL_TYPE";
            //
            // labelControl127
            //
            this.labelControl127.Location = new System.Drawing.Point(914, 18);
            this.labelControl127.Name = "labelControl127";
            this.labelControl127.Size = new System.Drawing.Size(24, 14);
            this.labelControl127.TabIndex = 199;
            this.labelControl127.Text = "类型";
            //
            // labelControl140
            //
            this.labelControl140.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl140.Location = new System.Drawing.Point(887, 18);
            this.labelControl140.Name = "labelControl140";
            this.labelControl140.Size = new System.Drawing.Size(7, 14);
            this.labelControl140.TabIndex = 198;
            this.labelControl140.Text = "*";
            //
            // labelControl139
            //
            this.labelControl139.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl139.Location = new System.Drawing.Point(668, 18);
            this.labelControl139.Name = "labelControl139";
            this.labelControl139.Size = new System.Drawing.Size(7, 14);
            this.labelControl139.TabIndex = 198;
            this.labelControl139.Text = "*";
            //
            // labelControl138
            //
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl138.Location = new System.Drawing.Point(448, 19);
            this.labelControl138.Name = "labelControl138";
            this.labelControl138.Size = new System.Drawing.Size(7, 14);
            this.labelControl138.TabIndex = 198;
            this.labelControl138.Text = "*";
            //
            // labelControl126
            //
            this.labelControl126.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl126.Location = new System.Drawing.Point(217, 20);
            this.labelControl126.Name = "labelControl126";
            this.labelControl126.Size = new System.Drawing.Size(7, 14);
            this.labelControl126.TabIndex = 198;
            this.labelControl126.Text = "*";
            //
            // labelControl128
            //
            this.labelControl128.Location = new System.Drawing.Point(688, 19);
            this.labelControl128.Name = "labelControl128";
            this.labelControl128.Size = new System.Drawing.Size(72, 14);
            this.labelControl128.TabIndex = 6;
            this.labelControl128.Text = "每月转账上限";
            //
            // labelControl129
            //
            this.labelControl129.Location = new System.Drawing.Point(469, 19);
            this.labelControl129.Name = "labelControl129";
            this.labelControl129.Size = new System.Drawing.Size(72, 14);
            this.labelControl129.TabIndex = 4;
            this.labelControl129.Text = "每天转账上限";
            //
            // labelControl130
            //
            this.labelControl130.Location = new System.Drawing.Point(238, 20);
            this.labelControl130.Name = "labelControl130";
            this.labelControl130.Size = new System.Drawing.Size(84, 14);
            this.labelControl130.TabIndex = 2;
            this.labelControl130.Text = "每一次转账上限";
            //
            // labelControl131
            //
            this.labelControl131.Location = new System.Drawing.Point(43, 20);
            this.labelControl131.Name = "labelControl131";
            this.labelControl131.Size = new System.Drawing.Size(48, 14);
            this.labelControl131.TabIndex = 0;
            this.labelControl131.Text = "站点名称";
            //
            // txt_EVERYMONTH
            //
            this.txt_EVERYMONTH.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_EVERYMONTH.EnterMoveNextControl = true;
            this.txt_EVERYMONTH.Location = new System.Drawing.Point(763, 16);
            this.txt_EVERYMONTH.Name = "txt_EVERYMONTH";
            this.txt_EVERYMONTH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_EVERYMONTH.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_EVERYMONTH.Properties.Mask.EditMask = "n";
            this.txt_EVERYMONTH.Size = new System.Drawing.Size(121, 20);
            this.txt_EVERYMONTH.TabIndex = 3;
            this.txt_EVERYMONTH.Tag = "MONTH_LIMIT_ONEY";
            //
            // txt_EVERTTIME
            //
            this.txt_EVERTTIME.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_EVERTTIME.EnterMoveNextControl = true;
            this.txt_EVERTTIME.Location = new System.Drawing.Point(325, 17);
            this.txt_EVERTTIME.Name = "txt_EVERTTIME";
            this.txt_EVERTTIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_EVERTTIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_EVERTTIME.Properties.Mask.EditMask = "n";
            this.txt_EVERTTIME.Size = new System.Drawing.Size(120, 20);
            this.txt_EVERTTIME.TabIndex = 1;
            this.txt_EVERTTIME.Tag = "ONE_LIMIT_MONEY";
            //
            // txt_EVERYDAY
            //
            this.txt_EVERYDAY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_EVERYDAY.EnterMoveNextControl = true;
            this.txt_EVERYDAY.Location = new System.Drawing.Point(545, 16);
            this.txt_EVERYDAY.Name = "txt_EVERYDAY";
            this.txt_EVERYDAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_EVERYDAY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_EVERYDAY.Properties.Mask.EditMask = "n";
            this.txt_EVERYDAY.Size = new System.Drawing.Size(120, 20);
            this.txt_EVERYDAY.TabIndex = 2;
            this.txt_EVERYDAY.Tag = "DAY_LIMIT_MONEY";
            //
            // 财务中心浮动派费节流
            //
            this.财务中心浮动派费节流.Controls.Add(this.panelControl4);
            this.财务中心浮动派费节流.Name = "财务中心浮动派费节流";
            this.财务中心浮动派费节流.PageVisible = false;
            this.财务中心浮动派费节流.Size = new System.Drawing.Size(1161, 473);
            this.财务中心浮动派费节流.Text = "财务中心浮动派费节流";
            //
            // panelControl4
            //
            this.panelControl4.Controls.Add(this.gc_CENTERAWARD);
            this.panelControl4.Controls.Add(this.pc_CenterAward);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1161, 473);
            this.panelControl4.TabIndex = 1;
            //
            // gc_CENTERAWARD
            //
            this.gc_CENTERAWARD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_CENTERAWARD.Location = new System.Drawing.Point(2, 65);
            this.gc_CENTERAWARD.MainView = this.gv_CENTERAWARD;
            this.gc_CENTERAWARD.Name = "gc_CENTERAWARD";
            this.gc_CENTERAWARD.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit8});
            this.gc_CENTERAWARD.Size = new System.Drawing.Size(1157, 406);
            this.gc_CENTERAWARD.TabIndex = 4;
            this.gc_CENTERAWARD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CENTERAWARD});
            //
            // gv_CENTERAWARD
            //
            this.gv_CENTERAWARD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_USER,
            this.FINANCE_CENTER1,
            this.AWARD_FEE,
            this.REMARK1,
            this.MODIFIER,
            this.MODIFY_SITE,
            this.MODIFY_CODE,
            this.MODIFY_DATE});
            this.gv_CENTERAWARD.GridControl = this.gc_CENTERAWARD;
            this.gv_CENTERAWARD.Name = "gv_CENTERAWARD";
            this.gv_CENTERAWARD.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_CENTERAWARD.OptionsBehavior.Editable = false;
            this.gv_CENTERAWARD.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_CENTERAWARD.OptionsSelection.MultiSelect = true;
            this.gv_CENTERAWARD.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_CENTERAWARD.OptionsView.ColumnAutoWidth = false;
            this.gv_CENTERAWARD.OptionsView.ShowFooter = true;
            this.gv_CENTERAWARD.OptionsView.ShowGroupPanel = false;
            //
            // BL_USER
            //
            this.BL_USER.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_USER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_USER.Caption = "启用";
            this.BL_USER.ColumnEdit = this.repositoryItemCheckEdit8;
            this.BL_USER.FieldName = "BL_USER";
            this.BL_USER.Name = "BL_USER";
            this.BL_USER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_USER", "记录数：{0}")});
            this.BL_USER.Visible = true;
            this.BL_USER.VisibleIndex = 0;
            this.BL_USER.Width = 56;
            //
            // repositoryItemCheckEdit8
            //
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = "1";
            this.repositoryItemCheckEdit8.ValueUnchecked = "0";
            //
            // FINANCE_CENTER1
            //
            this.FINANCE_CENTER1.AppearanceHeader.Options.UseTextOptions = true;
            this.FINANCE_CENTER1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FINANCE_CENTER1.Caption = "财务中心名称";
            this.FINANCE_CENTER1.FieldName = "FINANCE_CENTER";
            this.FINANCE_CENTER1.Name = "FINANCE_CENTER1";
            this.FINANCE_CENTER1.Visible = true;
            this.FINANCE_CENTER1.VisibleIndex = 1;
            this.FINANCE_CENTER1.Width = 121;
            //
            // AWARD_FEE
            //
            this.AWARD_FEE.AppearanceHeader.Options.UseTextOptions = true;
            this.AWARD_FEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AWARD_FEE.Caption = "节流金额";
            this.AWARD_FEE.FieldName = "AWARD_FEE";
            this.AWARD_FEE.Name = "AWARD_FEE";
            this.AWARD_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AWARD_FEE", "总金额：{0}")});
            this.AWARD_FEE.Visible = true;
            this.AWARD_FEE.VisibleIndex = 2;
            this.AWARD_FEE.Width = 100;
            //
            // REMARK1
            //
            this.REMARK1.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK1.Caption = "备注";
            this.REMARK1.FieldName = "REMARK";
            this.REMARK1.Name = "REMARK1";
            this.REMARK1.Visible = true;
            this.REMARK1.VisibleIndex = 3;
            this.REMARK1.Width = 118;
            //
            // MODIFIER
            //
            this.MODIFIER.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFIER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 4;
            this.MODIFIER.Width = 100;
            //
            // MODIFY_SITE
            //
            this.MODIFY_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 5;
            this.MODIFY_SITE.Width = 106;
            //
            // MODIFY_CODE
            //
            this.MODIFY_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_CODE.Caption = "修改人编号";
            this.MODIFY_CODE.FieldName = "MODIFY_CODE";
            this.MODIFY_CODE.Name = "MODIFY_CODE";
            this.MODIFY_CODE.Visible = true;
            this.MODIFY_CODE.VisibleIndex = 6;
            this.MODIFY_CODE.Width = 101;
            //
            // MODIFY_DATE
            //
            this.MODIFY_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 7;
            this.MODIFY_DATE.Width = 151;
            //
            // pc_CenterAward
            //
            this.pc_CenterAward.Controls.Add(this.cbe_FINANCE_CENTER1);
            this.pc_CenterAward.Controls.Add(this.txt_REMARK1);
            this.pc_CenterAward.Controls.Add(this.labelControl146);
            this.pc_CenterAward.Controls.Add(this.labelControl145);
            this.pc_CenterAward.Controls.Add(this.se_AWARD_FEE);
            this.pc_CenterAward.Controls.Add(this.labelControl144);
            this.pc_CenterAward.Controls.Add(this.ck_BL_USER);
            this.pc_CenterAward.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_CenterAward.Location = new System.Drawing.Point(2, 2);
            this.pc_CenterAward.Name = "pc_CenterAward";
            this.pc_CenterAward.Size = new System.Drawing.Size(1157, 63);
            this.pc_CenterAward.TabIndex = 0;
            //
            // cbe_FINANCE_CENTER1
            //
            this.cbe_FINANCE_CENTER1.Config = null;
            this.cbe_FINANCE_CENTER1.ConnectTxt = null;
            this.cbe_FINANCE_CENTER1.Location = new System.Drawing.Point(192, 21);
            this.cbe_FINANCE_CENTER1.Name = "cbe_FINANCE_CENTER1";
            this.cbe_FINANCE_CENTER1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_FINANCE_CENTER1.Result = null;
            this.cbe_FINANCE_CENTER1.Searchcolumn = null;
            this.cbe_FINANCE_CENTER1.Showtextcolumn = null;
            this.cbe_FINANCE_CENTER1.Size = new System.Drawing.Size(140, 20);
            this.cbe_FINANCE_CENTER1.SourceData = null;
            this.cbe_FINANCE_CENTER1.TabIndex = 213;
            this.cbe_FINANCE_CENTER1.Tag = "FINANCE_CENTER";
            //
            // txt_REMARK1
            //
            this.txt_REMARK1.Location = new System.Drawing.Point(590, 21);
            this.txt_REMARK1.Name = "txt_REMARK1";
            this.txt_REMARK1.Size = new System.Drawing.Size(140, 20);
            this.txt_REMARK1.TabIndex = 3;
            this.txt_REMARK1.Tag = "REMARK";
            //
            // labelControl146
            //
            this.labelControl146.Location = new System.Drawing.Point(563, 24);
            this.labelControl146.Name = "labelControl146";
            this.labelControl146.Size = new System.Drawing.Size(24, 14);
            this.labelControl146.TabIndex = 212;
            this.labelControl146.Text = "备注";
            //
            // labelControl145
            //
            this.labelControl145.Location = new System.Drawing.Point(346, 24);
            this.labelControl145.Name = "labelControl145";
            this.labelControl145.Size = new System.Drawing.Size(48, 14);
            this.labelControl145.TabIndex = 210;
            this.labelControl145.Text = "节流金额";
            //
            // se_AWARD_FEE
            //
            this.se_AWARD_FEE.AllowDrop = true;
            this.se_AWARD_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_AWARD_FEE.EnterMoveNextControl = true;
            this.se_AWARD_FEE.Location = new System.Drawing.Point(398, 20);
            this.se_AWARD_FEE.Name = "se_AWARD_FEE";
            this.se_AWARD_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_AWARD_FEE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.se_AWARD_FEE.Properties.Mask.EditMask = "n";
            this.se_AWARD_FEE.Size = new System.Drawing.Size(120, 20);
            this.se_AWARD_FEE.TabIndex = 2;
            this.se_AWARD_FEE.Tag = "AWARD_FEE";
            //
            // labelControl144
            //
            this.labelControl144.Location = new System.Drawing.Point(115, 24);
            this.labelControl144.Name = "labelControl144";
            this.labelControl144.Size = new System.Drawing.Size(72, 14);
            this.labelControl144.TabIndex = 208;
            this.labelControl144.Text = "财务中心名称";
            //
            // ck_BL_USER
            //
            this.ck_BL_USER.EnterMoveNextControl = true;
            this.ck_BL_USER.Location = new System.Drawing.Point(44, 20);
            this.ck_BL_USER.Name = "ck_BL_USER";
            this.ck_BL_USER.Properties.Caption = "启用";
            this.ck_BL_USER.Size = new System.Drawing.Size(58, 19);
            this.ck_BL_USER.TabIndex = 0;
            this.ck_BL_USER.Tag = "BL_USER";
            //
            // 快付通登记类型
            //
            this.快付通登记类型.Controls.Add(this.panelControl1);
            this.快付通登记类型.Name = "快付通登记类型";
            this.快付通登记类型.PageVisible = false;
            this.快付通登记类型.Size = new System.Drawing.Size(1161, 473);
            this.快付通登记类型.Text = "快付通登记类型";
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.gc_KFTAPPLYTYPE);
            this.panelControl1.Controls.Add(this.pc_Kftapplytype);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1161, 473);
            this.panelControl1.TabIndex = 0;
            //
            // gc_KFTAPPLYTYPE
            //
            this.gc_KFTAPPLYTYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_KFTAPPLYTYPE.Location = new System.Drawing.Point(2, 65);
            this.gc_KFTAPPLYTYPE.MainView = this.gv_KFTAPPLYTYPE;
            this.gc_KFTAPPLYTYPE.Name = "gc_KFTAPPLYTYPE";
            this.gc_KFTAPPLYTYPE.Size = new System.Drawing.Size(1157, 406);
            this.gc_KFTAPPLYTYPE.TabIndex = 4;
            this.gc_KFTAPPLYTYPE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_KFTAPPLYTYPE});
            //
            // gv_KFTAPPLYTYPE
            //
            this.gv_KFTAPPLYTYPE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TYPE_BIG,
            this.TYPE_SMALL,
            this.REMARK2});
            this.gv_KFTAPPLYTYPE.GridControl = this.gc_KFTAPPLYTYPE;
            this.gv_KFTAPPLYTYPE.Name = "gv_KFTAPPLYTYPE";
            this.gv_KFTAPPLYTYPE.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_KFTAPPLYTYPE.OptionsBehavior.Editable = false;
            this.gv_KFTAPPLYTYPE.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_KFTAPPLYTYPE.OptionsSelection.MultiSelect = true;
            this.gv_KFTAPPLYTYPE.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_KFTAPPLYTYPE.OptionsView.ColumnAutoWidth = false;
            this.gv_KFTAPPLYTYPE.OptionsView.ShowFooter = true;
            this.gv_KFTAPPLYTYPE.OptionsView.ShowGroupPanel = false;
            //
            // TYPE_BIG
            //
            this.TYPE_BIG.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_BIG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_BIG.Caption = "转出类型";
            this.TYPE_BIG.FieldName = "TYPE_BIG";
            this.TYPE_BIG.Name = "TYPE_BIG";
            this.TYPE_BIG.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TYPE_BIG", "记录数：{0}")});
            this.TYPE_BIG.Visible = true;
            this.TYPE_BIG.VisibleIndex = 0;
            this.TYPE_BIG.Width = 120;
            //
            // TYPE_SMALL
            //
            this.TYPE_SMALL.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_SMALL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_SMALL.Caption = "转出类型明细";
            this.TYPE_SMALL.FieldName = "TYPE_SMALL";
            this.TYPE_SMALL.Name = "TYPE_SMALL";
            this.TYPE_SMALL.Visible = true;
            this.TYPE_SMALL.VisibleIndex = 1;
            this.TYPE_SMALL.Width = 120;
            //
            // REMARK2
            //
            this.REMARK2.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK2.Caption = "汇总归类";
            this.REMARK2.FieldName = "REMARK";
            this.REMARK2.Name = "REMARK2";
            this.REMARK2.Visible = true;
            this.REMARK2.VisibleIndex = 2;
            this.REMARK2.Width = 136;
            //
            // pc_Kftapplytype
            //
            this.pc_Kftapplytype.Controls.Add(this.cb_REMARK);
            this.pc_Kftapplytype.Controls.Add(this.labelControl149);
            this.pc_Kftapplytype.Controls.Add(this.txt_TYPE_SMALL);
            this.pc_Kftapplytype.Controls.Add(this.labelControl148);
            this.pc_Kftapplytype.Controls.Add(this.txt_TYPE_BIG);
            this.pc_Kftapplytype.Controls.Add(this.labelControl147);
            this.pc_Kftapplytype.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Kftapplytype.Location = new System.Drawing.Point(2, 2);
            this.pc_Kftapplytype.Name = "pc_Kftapplytype";
            this.pc_Kftapplytype.Size = new System.Drawing.Size(1157, 63);
            this.pc_Kftapplytype.TabIndex = 1;
            //
            // cb_REMARK
            //
            this.cb_REMARK.Location = new System.Drawing.Point(591, 22);
            this.cb_REMARK.Name = "cb_REMARK";
            this.cb_REMARK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_REMARK.Properties.Items.AddRange(new object[] {
            "转出",
            "转入"});
            this.cb_REMARK.Size = new System.Drawing.Size(100, 20);
            this.cb_REMARK.TabIndex = 213;
            this.cb_REMARK.Tag = "REMARK";
            //
            // labelControl149
            //
            this.labelControl149.Location = new System.Drawing.Point(540, 24);
            this.labelControl149.Name = "labelControl149";
            this.labelControl149.Size = new System.Drawing.Size(48, 14);
            this.labelControl149.TabIndex = 214;
            this.labelControl149.Text = "汇总归类";
            //
            // txt_TYPE_SMALL
            //
            this.txt_TYPE_SMALL.EnterMoveNextControl = true;
            this.txt_TYPE_SMALL.Location = new System.Drawing.Point(355, 22);
            this.txt_TYPE_SMALL.Name = "txt_TYPE_SMALL";
            this.txt_TYPE_SMALL.Size = new System.Drawing.Size(140, 20);
            this.txt_TYPE_SMALL.TabIndex = 1;
            this.txt_TYPE_SMALL.Tag = "TYPE_SMALL";
            //
            // labelControl148
            //
            this.labelControl148.Location = new System.Drawing.Point(280, 25);
            this.labelControl148.Name = "labelControl148";
            this.labelControl148.Size = new System.Drawing.Size(72, 14);
            this.labelControl148.TabIndex = 212;
            this.labelControl148.Text = "转出类型明细";
            //
            // txt_TYPE_BIG
            //
            this.txt_TYPE_BIG.EnterMoveNextControl = true;
            this.txt_TYPE_BIG.Location = new System.Drawing.Point(96, 22);
            this.txt_TYPE_BIG.Name = "txt_TYPE_BIG";
            this.txt_TYPE_BIG.Size = new System.Drawing.Size(140, 20);
            this.txt_TYPE_BIG.TabIndex = 0;
            this.txt_TYPE_BIG.Tag = "TYPE_BIG";
            //
            // labelControl147
            //
            this.labelControl147.Location = new System.Drawing.Point(44, 25);
            this.labelControl147.Name = "labelControl147";
            this.labelControl147.Size = new System.Drawing.Size(48, 14);
            this.labelControl147.TabIndex = 212;
            this.labelControl147.Text = "转出类型";
            //
            // 快付通结算类型
            //
            this.快付通结算类型.Controls.Add(this.gc_KFTBALANCETYPE);
            this.快付通结算类型.Controls.Add(this.pc_KftBalanceType);
            this.快付通结算类型.Name = "快付通结算类型";
            this.快付通结算类型.PageVisible = false;
            this.快付通结算类型.Size = new System.Drawing.Size(1161, 473);
            this.快付通结算类型.Text = "快付通结算类型";
            //
            // gc_KFTBALANCETYPE
            //
            this.gc_KFTBALANCETYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_KFTBALANCETYPE.Location = new System.Drawing.Point(0, 71);
            this.gc_KFTBALANCETYPE.MainView = this.gv_KFTBALANCETYPE;
            this.gc_KFTBALANCETYPE.Name = "gc_KFTBALANCETYPE";
            this.gc_KFTBALANCETYPE.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11});
            this.gc_KFTBALANCETYPE.Size = new System.Drawing.Size(1161, 402);
            this.gc_KFTBALANCETYPE.TabIndex = 5;
            this.gc_KFTBALANCETYPE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_KFTBALANCETYPE});
            //
            // gv_KFTBALANCETYPE
            //
            this.gv_KFTBALANCETYPE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BALANCE_CODE,
            this.BALANCE_TYPE,
            this.SUM_NAME,
            this.BL_INC,
            this.BL_INPUT,
            this.BL_SHARE,
            this.SUM_NAME2,
            this.ORDER_NUM,
            this.SUM_NAME3,
            this.SUM_NAME4});
            this.gv_KFTBALANCETYPE.GridControl = this.gc_KFTBALANCETYPE;
            this.gv_KFTBALANCETYPE.Name = "gv_KFTBALANCETYPE";
            this.gv_KFTBALANCETYPE.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_KFTBALANCETYPE.OptionsBehavior.Editable = false;
            this.gv_KFTBALANCETYPE.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_KFTBALANCETYPE.OptionsSelection.MultiSelect = true;
            this.gv_KFTBALANCETYPE.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_KFTBALANCETYPE.OptionsView.ColumnAutoWidth = false;
            this.gv_KFTBALANCETYPE.OptionsView.ShowFooter = true;
            this.gv_KFTBALANCETYPE.OptionsView.ShowGroupPanel = false;
            //
            // BALANCE_CODE
            //
            this.BALANCE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_CODE.Caption = "类型编号";
            this.BALANCE_CODE.FieldName = "BALANCE_CODE";
            this.BALANCE_CODE.Name = "BALANCE_CODE";
            this.BALANCE_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BALANCE_CODE", "总行数：{0}")});
            this.BALANCE_CODE.Visible = true;
            this.BALANCE_CODE.VisibleIndex = 0;
            this.BALANCE_CODE.Width = 143;
            //
            // BALANCE_TYPE
            //
            this.BALANCE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_TYPE.Caption = "类型名称";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.VisibleIndex = 1;
            this.BALANCE_TYPE.Width = 136;
            //
            // SUM_NAME
            //
            this.SUM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SUM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUM_NAME.Caption = "统计名称";
            this.SUM_NAME.FieldName = "SUM_NAME";
            this.SUM_NAME.Name = "SUM_NAME";
            this.SUM_NAME.Visible = true;
            this.SUM_NAME.VisibleIndex = 2;
            this.SUM_NAME.Width = 136;
            //
            // BL_INC
            //
            this.BL_INC.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_INC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_INC.Caption = "增加金额";
            this.BL_INC.ColumnEdit = this.repositoryItemCheckEdit10;
            this.BL_INC.FieldName = "BL_INC";
            this.BL_INC.Name = "BL_INC";
            this.BL_INC.Visible = true;
            this.BL_INC.VisibleIndex = 3;
            this.BL_INC.Width = 67;
            //
            // repositoryItemCheckEdit10
            //
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
        }
    }
}
