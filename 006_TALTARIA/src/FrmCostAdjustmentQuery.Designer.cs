namespace TALTARIA
{
    partial class FrmCostAdjustmentQuery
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition6 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition7 = new DevExpress.XtraGrid.StyleFormatCondition();
            ListItem listItem1 = new ListItem();
            ListItem listItem2 = new ListItem();
            ListItem listItem3 = new ListItem();
            ListItem listItem4 = new ListItem();
            this.BL_DEST_AUDIT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.cb_BL_CONFIRMED = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cb_APPLY_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cb_DEST_SITE = new CurButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_APPLY_SITE = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.date_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.me_Number = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gc_FEE_APPLY = new DevExpress.XtraGrid.GridControl();
            this.gv_FEE_APPLY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.APPLY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.APPLY_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.APPLY_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OLD_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEW_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.APPLY_MEMO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DEST_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_CONFIRMED = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_QUESTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.QUESTION_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.QUESTION_REPLY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.COMFIRM_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DEST_CONFIRMER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DEST_CONFIRM_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_AUDITED = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_REFUSE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.REFUSE_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_AUDITER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_AUDIT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_APPLY_AUDIT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.APPLY_CENTER_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.APPLY_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.COMFIRM_CENTER_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRM_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.APPLY_AUDIT_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.APPLY_AUDIT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.curDataSource1 = new CurDataSource();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_CONFIRMED.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_APPLY_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DEST_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_APPLY_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_FEE_APPLY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FEE_APPLY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // BL_DEST_AUDIT
            // 
            this.BL_DEST_AUDIT.Caption = "目前状态";
            this.BL_DEST_AUDIT.FieldName = "BL_DEST_AUDIT";
            this.BL_DEST_AUDIT.Name = "BL_DEST_AUDIT";
            this.BL_DEST_AUDIT.OptionsColumn.AllowEdit = false;
            this.BL_DEST_AUDIT.Visible = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textEdit7);
            this.panelControl1.Controls.Add(this.textEdit6);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.textEdit5);
            this.panelControl1.Controls.Add(this.textEdit4);
            this.panelControl1.Controls.Add(this.textEdit3);
            this.panelControl1.Controls.Add(this.textEdit2);
            this.panelControl1.Controls.Add(this.cb_BL_CONFIRMED);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.cb_APPLY_TYPE);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cb_DEST_SITE);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cb_APPLY_SITE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.date_end);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.date_begin);
            this.panelControl1.Controls.Add(this.date_Type);
            this.panelControl1.Controls.Add(this.sb_Clear);
            this.panelControl1.Controls.Add(this.me_Number);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1127, 133);
            this.panelControl1.TabIndex = 0;
            // 
            // textEdit7
            // 
            this.textEdit7.EditValue = "已拒绝";
            this.textEdit7.Location = new System.Drawing.Point(558, 104);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.textEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(47, 20);
            this.textEdit7.TabIndex = 55;
            // 
            // textEdit6
            // 
            this.textEdit6.EditValue = "已扣款";
            this.textEdit6.Location = new System.Drawing.Point(511, 104);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(47, 20);
            this.textEdit6.TabIndex = 54;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "已审核";
            this.textEdit1.Location = new System.Drawing.Point(463, 104);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(47, 20);
            this.textEdit1.TabIndex = 53;
            // 
            // textEdit5
            // 
            this.textEdit5.EditValue = "超时确认";
            this.textEdit5.Location = new System.Drawing.Point(408, 104);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Blue;
            this.textEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(56, 20);
            this.textEdit5.TabIndex = 52;
            // 
            // textEdit4
            // 
            this.textEdit4.EditValue = "已确认";
            this.textEdit4.Location = new System.Drawing.Point(361, 104);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(47, 20);
            this.textEdit4.TabIndex = 51;
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "有问题";
            this.textEdit3.Location = new System.Drawing.Point(314, 104);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(47, 20);
            this.textEdit3.TabIndex = 50;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "未确认";
            this.textEdit2.Location = new System.Drawing.Point(267, 104);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(47, 20);
            this.textEdit2.TabIndex = 49;
            // 
            // cb_BL_CONFIRMED
            // 
            this.cb_BL_CONFIRMED.EditValue = "全部";
            this.cb_BL_CONFIRMED.Location = new System.Drawing.Point(396, 43);
            this.cb_BL_CONFIRMED.Name = "cb_BL_CONFIRMED";
            this.cb_BL_CONFIRMED.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_CONFIRMED.Properties.Items.AddRange(new object[] {
            "全部",
            "已申请",
            "接收方已确认",
            "接收方超时确认",
            "接收方认为有问题",
            "已审核未产生预付款",
            "审核拒绝",
            "已扣款"});
            this.cb_BL_CONFIRMED.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_CONFIRMED.Size = new System.Drawing.Size(113, 20);
            this.cb_BL_CONFIRMED.TabIndex = 48;
            this.cb_BL_CONFIRMED.Tag = "BL_DEST_AUDIT";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(176, 106);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(76, 14);
            this.labelControl12.TabIndex = 48;
            this.labelControl12.Text = "显示颜色提示:";
            // 
            // cb_APPLY_TYPE
            // 
            this.cb_APPLY_TYPE.EditValue = "全部";
            this.cb_APPLY_TYPE.Location = new System.Drawing.Point(222, 43);
            this.cb_APPLY_TYPE.Name = "cb_APPLY_TYPE";
            this.cb_APPLY_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_APPLY_TYPE.Properties.Items.AddRange(new object[] {
            "全部",
            "到付改现付",
            "现付改到付",
            "到付款金额调整",
            "重量调整",
            "保价金额调整",
            "自提改派送",
            "派送改自提",
            "超重/超重件数调整",
            "超长调整",
            "签回单/回单编号调整",
            "特殊区域加收费",
            "租车费",
            "进仓费",
            "转退件费用",
            "派方加收费用",
            "代取件费用",
            "上楼费",
            "网点协商调账",
            "清点费",
            "停车费",
            "仓储费"});
            this.cb_APPLY_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_APPLY_TYPE.Size = new System.Drawing.Size(113, 20);
            this.cb_APPLY_TYPE.TabIndex = 47;
            this.cb_APPLY_TYPE.Tag = "APPLY_TYPE";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(342, 46);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 41;
            this.labelControl9.Text = "目前状态";
            // 
            // cb_DEST_SITE
            // 
            this.cb_DEST_SITE.Config = null;
            this.cb_DEST_SITE.ConnectTxt = null;
            this.cb_DEST_SITE.Location = new System.Drawing.Point(396, 78);
            this.cb_DEST_SITE.Name = "cb_DEST_SITE";
            this.cb_DEST_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_DEST_SITE.Result = null;
            this.cb_DEST_SITE.Searchcolumn = null;
            this.cb_DEST_SITE.Showtextcolumn = null;
            this.cb_DEST_SITE.Size = new System.Drawing.Size(113, 20);
            this.cb_DEST_SITE.SourceData = null;
            this.cb_DEST_SITE.TabIndex = 40;
            this.cb_DEST_SITE.Tag = "DEST_SITE";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(342, 79);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 39;
            this.labelControl10.Text = "接收网点";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(168, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 33;
            this.labelControl4.Text = "调整类型";
            // 
            // cb_APPLY_SITE
            // 
            this.cb_APPLY_SITE.Config = null;
            this.cb_APPLY_SITE.ConnectTxt = null;
            this.cb_APPLY_SITE.Location = new System.Drawing.Point(222, 76);
            this.cb_APPLY_SITE.Name = "cb_APPLY_SITE";
            this.cb_APPLY_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_APPLY_SITE.Properties.ReadOnly = true;
            this.cb_APPLY_SITE.Result = null;
            this.cb_APPLY_SITE.Searchcolumn = null;
            this.cb_APPLY_SITE.Showtextcolumn = null;
            this.cb_APPLY_SITE.Size = new System.Drawing.Size(113, 20);
            this.cb_APPLY_SITE.SourceData = null;
            this.cb_APPLY_SITE.TabIndex = 32;
            this.cb_APPLY_SITE.Tag = "APPLY_SITE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(168, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Text = "登记网点";
            // 
            // date_end
            // 
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(545, 12);
            this.date_end.Name = "date_end";
            this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_end.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_end.Properties.DisplayFormat.FormatString = "G";
            this.date_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.EditFormat.FormatString = "G";
            this.date_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.Mask.EditMask = "G";
            this.date_end.Size = new System.Drawing.Size(150, 20);
            this.date_end.TabIndex = 28;
            this.date_end.Tag = "endDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(521, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "至";
            // 
            // date_begin
            // 
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(359, 12);
            this.date_begin.Name = "date_begin";
            this.date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_begin.Properties.DisplayFormat.FormatString = "G";
            this.date_begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.EditFormat.FormatString = "G";
            this.date_begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.Mask.EditMask = "G";
            this.date_begin.Size = new System.Drawing.Size(150, 20);
            this.date_begin.TabIndex = 26;
            this.date_begin.Tag = "beginDate";
            // 
            // date_Type
            // 
            this.date_Type.EditValue = "登记时间";
            this.date_Type.Location = new System.Drawing.Point(214, 12);
            this.date_Type.Name = "date_Type";
            this.date_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Type.Properties.Items.AddRange(new object[] {
            "登记时间",
            "确认时间",
            "审核时间",
            "扣款时间"});
            this.date_Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.date_Type.Size = new System.Drawing.Size(136, 20);
            this.date_Type.TabIndex = 25;
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(13, 102);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(139, 23);
            this.sb_Clear.TabIndex = 21;
            this.sb_Clear.Text = "清除单号";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // me_Number
            // 
            this.me_Number.Location = new System.Drawing.Point(12, 5);
            this.me_Number.Name = "me_Number";
            this.me_Number.Size = new System.Drawing.Size(140, 93);
            this.me_Number.TabIndex = 20;
            this.me_Number.Tag = "BILL_CODE";
            this.me_Number.UseOptimizedRendering = true;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gc_FEE_APPLY);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 133);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1127, 427);
            this.panelControl3.TabIndex = 2;
            // 
            // gc_FEE_APPLY
            // 
            this.gc_FEE_APPLY.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gc_FEE_APPLY.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gc_FEE_APPLY.Location = new System.Drawing.Point(2, 2);
            this.gc_FEE_APPLY.MainView = this.gv_FEE_APPLY;
            this.gc_FEE_APPLY.Name = "gc_FEE_APPLY";
            this.gc_FEE_APPLY.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gc_FEE_APPLY.Size = new System.Drawing.Size(1123, 423);
            this.gc_FEE_APPLY.TabIndex = 26;
            this.gc_FEE_APPLY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_FEE_APPLY});
            // 
            // gv_FEE_APPLY
            // 
            this.gv_FEE_APPLY.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_FEE_APPLY.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_FEE_APPLY.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand5,
            this.gridBand9,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand1,
            this.gridBand2});
            this.gv_FEE_APPLY.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.DEST_SITE,
            this.APPLY_TYPE,
            this.OLD_FEE,
            this.NEW_FEE,
            this.APPLY_MEMO,
            this.BL_CONFIRMED,
            this.BL_QUESTION,
            this.QUESTION_REMARK,
            this.QUESTION_REPLY,
            this.COMFIRM_SITE,
            this.DEST_CONFIRMER,
            this.DEST_CONFIRM_DATE,
            this.BL_APPLY_AUDIT,
            this.BL_AUDITED,
            this.SEND_SITE,
            this.DESTINATION,
            this.BL_REFUSE,
            this.REFUSE_REMARK,
            this.CENTER_AUDITER,
            this.CENTER_AUDIT_DATE,
            this.APPLY_CENTER_SITE,
            this.APPLY_MONEY,
            this.COMFIRM_CENTER_SITE,
            this.CONFIRM_MONEY,
            this.APPLY_AUDIT_DATE,
            this.APPLY_AUDIT_MAN,
            this.APPLY_SITE,
            this.APPLY_DATE,
            this.BL_DEST_AUDIT});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.BL_DEST_AUDIT;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = 0D;
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.BL_DEST_AUDIT;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = 3D;
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Column = this.BL_DEST_AUDIT;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = 1D;
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.Blue;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.ApplyToRow = true;
            styleFormatCondition4.Column = this.BL_DEST_AUDIT;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition4.Value1 = 2D;
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.ApplyToRow = true;
            styleFormatCondition5.Column = this.BL_DEST_AUDIT;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition5.Value1 = 4D;
            styleFormatCondition6.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition6.Appearance.Options.UseBackColor = true;
            styleFormatCondition6.ApplyToRow = true;
            styleFormatCondition6.Column = this.BL_DEST_AUDIT;
            styleFormatCondition6.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition6.Value1 = 6D;
            styleFormatCondition7.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition7.Appearance.Options.UseBackColor = true;
            styleFormatCondition7.ApplyToRow = true;
            styleFormatCondition7.Column = this.BL_DEST_AUDIT;
            styleFormatCondition7.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition7.Value1 = 5D;
            this.gv_FEE_APPLY.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5,
            styleFormatCondition6,
            styleFormatCondition7});
            this.gv_FEE_APPLY.GridControl = this.gc_FEE_APPLY;
            this.gv_FEE_APPLY.Name = "gv_FEE_APPLY";
            this.gv_FEE_APPLY.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_FEE_APPLY.OptionsBehavior.Editable = false;
            this.gv_FEE_APPLY.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_FEE_APPLY.OptionsSelection.MultiSelect = true;
            this.gv_FEE_APPLY.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_FEE_APPLY.OptionsView.ColumnAutoWidth = false;
            this.gv_FEE_APPLY.OptionsView.ShowFooter = true;
            this.gv_FEE_APPLY.OptionsView.ShowGroupPanel = false;
            this.gv_FEE_APPLY.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_FEE_APPLY_RowCellClick);
            this.gv_FEE_APPLY.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_FEE_APPLY_CustomColumnDisplayText);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 111;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.OptionsColumn.AllowEdit = false;
            this.SEND_SITE.Visible = true;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的网点";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.OptionsColumn.AllowEdit = false;
            this.DESTINATION.Visible = true;
            // 
            // APPLY_SITE
            // 
            this.APPLY_SITE.Caption = "申请站点";
            this.APPLY_SITE.FieldName = "APPLY_SITE";
            this.APPLY_SITE.Name = "APPLY_SITE";
            this.APPLY_SITE.OptionsColumn.AllowEdit = false;
            this.APPLY_SITE.Visible = true;
            // 
            // APPLY_DATE
            // 
            this.APPLY_DATE.Caption = "申请时间";
            this.APPLY_DATE.FieldName = "APPLY_DATE";
            this.APPLY_DATE.Name = "APPLY_DATE";
            this.APPLY_DATE.OptionsColumn.AllowEdit = false;
            this.APPLY_DATE.Visible = true;
            // 
            // APPLY_TYPE
            // 
            this.APPLY_TYPE.Caption = "调整类型";
            this.APPLY_TYPE.FieldName = "APPLY_TYPE";
            this.APPLY_TYPE.Name = "APPLY_TYPE";
            this.APPLY_TYPE.OptionsColumn.AllowEdit = false;
            this.APPLY_TYPE.Visible = true;
            this.APPLY_TYPE.Width = 86;
            // 
            // OLD_FEE
            // 
            this.OLD_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.OLD_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OLD_FEE.Caption = "调整前值";
            this.OLD_FEE.FieldName = "OLD_FEE";
            this.OLD_FEE.Name = "OLD_FEE";
            this.OLD_FEE.OptionsColumn.AllowEdit = false;
            this.OLD_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OLD_FEE", "{0}")});
            this.OLD_FEE.Visible = true;
            // 
            // NEW_FEE
            // 
            this.NEW_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.NEW_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NEW_FEE.Caption = "调整后值";
            this.NEW_FEE.FieldName = "NEW_FEE";
            this.NEW_FEE.Name = "NEW_FEE";
            this.NEW_FEE.OptionsColumn.AllowEdit = false;
            this.NEW_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NEW_FEE", "{0}")});
            this.NEW_FEE.Visible = true;
            // 
            // APPLY_MEMO
            // 
            this.APPLY_MEMO.Caption = "调整说明";
            this.APPLY_MEMO.FieldName = "APPLY_MEMO";
            this.APPLY_MEMO.Name = "APPLY_MEMO";
            this.APPLY_MEMO.OptionsColumn.AllowEdit = false;
            this.APPLY_MEMO.Visible = true;
            this.APPLY_MEMO.Width = 129;
            // 
            // DEST_SITE
            // 
            this.DEST_SITE.Caption = "接收网点";
            this.DEST_SITE.FieldName = "DEST_SITE";
            this.DEST_SITE.Name = "DEST_SITE";
            this.DEST_SITE.OptionsColumn.AllowEdit = false;
            this.DEST_SITE.Visible = true;
            this.DEST_SITE.Width = 114;
            // 
            // BL_CONFIRMED
            // 
            this.BL_CONFIRMED.Caption = "确认";
            this.BL_CONFIRMED.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CONFIRMED.FieldName = "BL_CONFIRMED";
            this.BL_CONFIRMED.Name = "BL_CONFIRMED";
            this.BL_CONFIRMED.OptionsColumn.AllowEdit = false;
            this.BL_CONFIRMED.Visible = true;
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
            // BL_QUESTION
            // 
            this.BL_QUESTION.Caption = "问题";
            this.BL_QUESTION.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_QUESTION.FieldName = "BL_QUESTION";
            this.BL_QUESTION.Name = "BL_QUESTION";
            this.BL_QUESTION.OptionsColumn.AllowEdit = false;
            this.BL_QUESTION.Visible = true;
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
            // QUESTION_REMARK
            // 
            this.QUESTION_REMARK.Caption = "问题说明";
            this.QUESTION_REMARK.FieldName = "QUESTION_REMARK";
            this.QUESTION_REMARK.Name = "QUESTION_REMARK";
            this.QUESTION_REMARK.OptionsColumn.AllowEdit = false;
            this.QUESTION_REMARK.Visible = true;
            this.QUESTION_REMARK.Width = 129;
            // 
            // QUESTION_REPLY
            // 
            this.QUESTION_REPLY.Caption = "问题回复";
            this.QUESTION_REPLY.FieldName = "QUESTION_REPLY";
            this.QUESTION_REPLY.Name = "QUESTION_REPLY";
            this.QUESTION_REPLY.OptionsColumn.AllowEdit = false;
            this.QUESTION_REPLY.Visible = true;
            this.QUESTION_REPLY.Width = 116;
            // 
            // COMFIRM_SITE
            // 
            this.COMFIRM_SITE.Caption = "确认网点";
            this.COMFIRM_SITE.FieldName = "COMFIRM_SITE";
            this.COMFIRM_SITE.Name = "COMFIRM_SITE";
            this.COMFIRM_SITE.OptionsColumn.AllowEdit = false;
            this.COMFIRM_SITE.Visible = true;
            this.COMFIRM_SITE.Width = 101;
            // 
            // DEST_CONFIRMER
            // 
            this.DEST_CONFIRMER.Caption = "确认人";
            this.DEST_CONFIRMER.FieldName = "DEST_CONFIRMER";
            this.DEST_CONFIRMER.Name = "DEST_CONFIRMER";
            this.DEST_CONFIRMER.OptionsColumn.AllowEdit = false;
            this.DEST_CONFIRMER.Visible = true;
            // 
            // DEST_CONFIRM_DATE
            // 
            this.DEST_CONFIRM_DATE.Caption = "确认时间";
            this.DEST_CONFIRM_DATE.FieldName = "DEST_CONFIRM_DATE";
            this.DEST_CONFIRM_DATE.Name = "DEST_CONFIRM_DATE";
            this.DEST_CONFIRM_DATE.OptionsColumn.AllowEdit = false;
            this.DEST_CONFIRM_DATE.Visible = true;
            this.DEST_CONFIRM_DATE.Width = 126;
            // 
            // BL_AUDITED
            // 
            this.BL_AUDITED.Caption = "同意";
            this.BL_AUDITED.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_AUDITED.FieldName = "BL_AUDITED";
            this.BL_AUDITED.Name = "BL_AUDITED";
            this.BL_AUDITED.OptionsColumn.AllowEdit = false;
            this.BL_AUDITED.Visible = true;
            this.BL_AUDITED.Width = 103;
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
            // BL_REFUSE
            // 
            this.BL_REFUSE.Caption = "拒绝";
            this.BL_REFUSE.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_REFUSE.FieldName = "BL_REFUSE";
            this.BL_REFUSE.Name = "BL_REFUSE";
            this.BL_REFUSE.OptionsColumn.AllowEdit = false;
            this.BL_REFUSE.Visible = true;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // REFUSE_REMARK
            // 
            this.REFUSE_REMARK.Caption = "拒绝说明";
            this.REFUSE_REMARK.FieldName = "REFUSE_REMARK";
            this.REFUSE_REMARK.Name = "REFUSE_REMARK";
            this.REFUSE_REMARK.OptionsColumn.AllowEdit = false;
            this.REFUSE_REMARK.Visible = true;
            // 
            // CENTER_AUDITER
            // 
            this.CENTER_AUDITER.Caption = "审核人";
            this.CENTER_AUDITER.FieldName = "CENTER_AUDITER";
            this.CENTER_AUDITER.Name = "CENTER_AUDITER";
            this.CENTER_AUDITER.OptionsColumn.AllowEdit = false;
            this.CENTER_AUDITER.Visible = true;
            // 
            // CENTER_AUDIT_DATE
            // 
            this.CENTER_AUDIT_DATE.Caption = "审核时间";
            this.CENTER_AUDIT_DATE.FieldName = "CENTER_AUDIT_DATE";
            this.CENTER_AUDIT_DATE.Name = "CENTER_AUDIT_DATE";
            this.CENTER_AUDIT_DATE.OptionsColumn.AllowEdit = false;
            this.CENTER_AUDIT_DATE.Visible = true;
            // 
            // BL_APPLY_AUDIT
            // 
            this.BL_APPLY_AUDIT.Caption = "扣款";
            this.BL_APPLY_AUDIT.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_APPLY_AUDIT.FieldName = "BL_APPLY_AUDIT";
            this.BL_APPLY_AUDIT.Name = "BL_APPLY_AUDIT";
            this.BL_APPLY_AUDIT.OptionsColumn.AllowEdit = false;
            this.BL_APPLY_AUDIT.Visible = true;
            this.BL_APPLY_AUDIT.Width = 81;
            // 
            // APPLY_CENTER_SITE
            // 
            this.APPLY_CENTER_SITE.Caption = "返还站点";
            this.APPLY_CENTER_SITE.FieldName = "APPLY_CENTER_SITE";
            this.APPLY_CENTER_SITE.Name = "APPLY_CENTER_SITE";
            this.APPLY_CENTER_SITE.OptionsColumn.AllowEdit = false;
            this.APPLY_CENTER_SITE.Visible = true;
            this.APPLY_CENTER_SITE.Width = 103;
            // 
            // APPLY_MONEY
            // 
            this.APPLY_MONEY.Caption = "返还金额";
            this.APPLY_MONEY.FieldName = "APPLY_MONEY";
            this.APPLY_MONEY.Name = "APPLY_MONEY";
            this.APPLY_MONEY.OptionsColumn.AllowEdit = false;
            this.APPLY_MONEY.Visible = true;
            this.APPLY_MONEY.Width = 93;
            // 
            // COMFIRM_CENTER_SITE
            // 
            this.COMFIRM_CENTER_SITE.Caption = "扣除站点";
            this.COMFIRM_CENTER_SITE.FieldName = "COMFIRM_CENTER_SITE";
            this.COMFIRM_CENTER_SITE.Name = "COMFIRM_CENTER_SITE";
            this.COMFIRM_CENTER_SITE.OptionsColumn.AllowEdit = false;
            this.COMFIRM_CENTER_SITE.Visible = true;
            this.COMFIRM_CENTER_SITE.Width = 91;
            // 
            // CONFIRM_MONEY
            // 
            this.CONFIRM_MONEY.Caption = "扣除金额";
            this.CONFIRM_MONEY.FieldName = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.Name = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.OptionsColumn.AllowEdit = false;
            this.CONFIRM_MONEY.Visible = true;
            this.CONFIRM_MONEY.Width = 92;
            // 
            // APPLY_AUDIT_MAN
            // 
            this.APPLY_AUDIT_MAN.Caption = "扣款人";
            this.APPLY_AUDIT_MAN.FieldName = "APPLY_AUDIT_MAN";
            this.APPLY_AUDIT_MAN.Name = "APPLY_AUDIT_MAN";
            this.APPLY_AUDIT_MAN.OptionsColumn.AllowEdit = false;
            this.APPLY_AUDIT_MAN.Visible = true;
            // 
            // APPLY_AUDIT_DATE
            // 
            this.APPLY_AUDIT_DATE.Caption = "扣款时间";
            this.APPLY_AUDIT_DATE.FieldName = "APPLY_AUDIT_DATE";
            this.APPLY_AUDIT_DATE.Name = "APPLY_AUDIT_DATE";
            this.APPLY_AUDIT_DATE.OptionsColumn.AllowEdit = false;
            this.APPLY_AUDIT_DATE.Visible = true;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_FEE_APPLY;
            this.curDataSource1.CurGridView = this.gv_FEE_APPLY;
            listItem1.CellValue = "1";
            listItem1.Color = System.Drawing.Color.WhiteSmoke;
            listItem1.Column = "BL_CONFIRMED";
            listItem1.Condition = condition.等于;
            listItem1.IsToRow = false;
            listItem2.CellValue = "1";
            listItem2.Color = System.Drawing.Color.PeachPuff;
            listItem2.Column = "BL_QUESTION";
            listItem2.Condition = condition.等于;
            listItem2.IsToRow = true;
            listItem3.CellValue = "1";
            listItem3.Color = System.Drawing.Color.LightSteelBlue;
            listItem3.Column = "BL_CONFIRMED";
            listItem3.Condition = condition.等于;
            listItem3.IsToRow = true;
            listItem4.CellValue = "1";
            listItem4.Color = System.Drawing.Color.LightGray;
            listItem4.Column = "BL_AUDITED";
            listItem4.Condition = condition.等于;
            listItem4.IsToRow = true;
            this.curDataSource1.CurItems.Add(listItem1);
            this.curDataSource1.CurItems.Add(listItem2);
            this.curDataSource1.CurItems.Add(listItem3);
            this.curDataSource1.CurItems.Add(listItem4);
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl3;
            this.curDataSource1.FrmFullName = null;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Columns.Add(this.BILL_CODE);
            this.gridBand5.Columns.Add(this.SEND_SITE);
            this.gridBand5.Columns.Add(this.DESTINATION);
            this.gridBand5.Columns.Add(this.BL_DEST_AUDIT);
            this.gridBand5.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 0;
            this.gridBand5.Width = 336;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "申请信息";
            this.gridBand9.Columns.Add(this.APPLY_SITE);
            this.gridBand9.Columns.Add(this.APPLY_DATE);
            this.gridBand9.Columns.Add(this.APPLY_TYPE);
            this.gridBand9.Columns.Add(this.OLD_FEE);
            this.gridBand9.Columns.Add(this.NEW_FEE);
            this.gridBand9.Columns.Add(this.APPLY_MEMO);
            this.gridBand9.Columns.Add(this.DEST_SITE);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 1;
            this.gridBand9.Width = 629;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "确认信息";
            this.gridBand6.Columns.Add(this.BL_CONFIRMED);
            this.gridBand6.Columns.Add(this.BL_QUESTION);
            this.gridBand6.Columns.Add(this.QUESTION_REMARK);
            this.gridBand6.Columns.Add(this.QUESTION_REPLY);
            this.gridBand6.Columns.Add(this.COMFIRM_SITE);
            this.gridBand6.Columns.Add(this.DEST_CONFIRMER);
            this.gridBand6.Columns.Add(this.DEST_CONFIRM_DATE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 2;
            this.gridBand6.Width = 697;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "审核信息";
            this.gridBand7.Columns.Add(this.BL_AUDITED);
            this.gridBand7.Columns.Add(this.BL_REFUSE);
            this.gridBand7.Columns.Add(this.REFUSE_REMARK);
            this.gridBand7.Columns.Add(this.CENTER_AUDITER);
            this.gridBand7.Columns.Add(this.CENTER_AUDIT_DATE);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 3;
            this.gridBand7.Width = 403;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "扣款信息";
            this.gridBand8.Columns.Add(this.BL_APPLY_AUDIT);
            this.gridBand8.Columns.Add(this.APPLY_CENTER_SITE);
            this.gridBand8.Columns.Add(this.APPLY_MONEY);
            this.gridBand8.Columns.Add(this.COMFIRM_CENTER_SITE);
            this.gridBand8.Columns.Add(this.CONFIRM_MONEY);
            this.gridBand8.Columns.Add(this.APPLY_AUDIT_MAN);
            this.gridBand8.Columns.Add(this.APPLY_AUDIT_DATE);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 4;
            this.gridBand8.Width = 610;
            // 
            // gridBand1
            // 
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 5;
            this.gridBand1.Width = 75;
            // 
            // gridBand2
            // 
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 6;
            this.gridBand2.Width = 113;
            // 
            // FrmCostAdjustmentQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1127, 560);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCostAdjustmentQuery";
            this.Text = "费用调整登记方查询";
            this.Load += new System.EventHandler(this.FrmCostAdjustmentQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_CONFIRMED.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_APPLY_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DEST_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_APPLY_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_FEE_APPLY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_FEE_APPLY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
        private DevExpress.XtraEditors.MemoEdit me_Number;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_begin;
        private DevExpress.XtraEditors.ComboBoxEdit date_Type;
        private CurButtonEdit cb_APPLY_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cb_DEST_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.GridControl gc_FEE_APPLY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_FEE_APPLY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DEST_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn APPLY_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OLD_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEW_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn APPLY_MEMO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CONFIRMED;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_QUESTION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn QUESTION_REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn QUESTION_REPLY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn COMFIRM_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DEST_CONFIRMER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DEST_CONFIRM_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_APPLY_AUDIT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_AUDITED;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.ComboBoxEdit cb_APPLY_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_CONFIRMED;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_DEST_AUDIT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn APPLY_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn APPLY_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_REFUSE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REFUSE_REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_AUDITER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_AUDIT_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn APPLY_CENTER_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn APPLY_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn COMFIRM_CENTER_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRM_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn APPLY_AUDIT_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn APPLY_AUDIT_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
    }
}
