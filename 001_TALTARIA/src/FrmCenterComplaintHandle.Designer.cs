namespace TALTARIA
{
    partial class FrmCenterComplaintHandle
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ListItem listItem1 = new ListItem();
            ListItem listItem2 = new ListItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Reply = new DevExpress.XtraEditors.SimpleButton();
            this.sb_look = new DevExpress.XtraEditors.SimpleButton();
            this.cb_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chk_EXCEPTION_TYPE = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BEANTI = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_EXCEPTIONSITE_SIDE = new CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cb_ANTIMAN = new CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cb_EXCEPTIONSITE = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.date_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.mem_Number = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_EXCEPTION = new DevExpress.XtraGrid.GridControl();
            this.gv_EXCEPTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FILE_PATH_FLAG = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTIONSITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ANTIMAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ANTIMAN_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTIONSITE_SIDE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI_DEPARTMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTION_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.QUESTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_LINK_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_LINK_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_LINK_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_LINK_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.STATUS_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_COMPANY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_ADDRESS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECEIVER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECEIVER_COMPANY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECEIVER_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECEIVER_ADDRESS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GOODS_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.RELY_FLAG = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BEANTI_RESULT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_REPLY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BEANTI_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTIONID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rp_SendSite = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rp_PM_REVERSION = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_EXCEPTION_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BEANTI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE_SIDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ANTIMAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_EXCEPTION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_EXCEPTION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_SendSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_PM_REVERSION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sb_Reply);
            this.panelControl1.Controls.Add(this.sb_look);
            this.panelControl1.Controls.Add(this.cb_Type);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.textEdit2);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.chk_EXCEPTION_TYPE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cb_BEANTI);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cb_EXCEPTIONSITE_SIDE);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cb_ANTIMAN);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cb_EXCEPTIONSITE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.date_end);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.date_begin);
            this.panelControl1.Controls.Add(this.date_Type);
            this.panelControl1.Controls.Add(this.sb_Clear);
            this.panelControl1.Controls.Add(this.mem_Number);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1099, 130);
            this.panelControl1.TabIndex = 1;
            // 
            // sb_Reply
            // 
            this.sb_Reply.Location = new System.Drawing.Point(727, 9);
            this.sb_Reply.Name = "sb_Reply";
            this.sb_Reply.Size = new System.Drawing.Size(72, 33);
            this.sb_Reply.TabIndex = 65;
            this.sb_Reply.Text = "回  复";
            this.sb_Reply.Click += new System.EventHandler(this.sb_Reply_Click);
            // 
            // sb_look
            // 
            this.sb_look.Location = new System.Drawing.Point(649, 9);
            this.sb_look.Name = "sb_look";
            this.sb_look.Size = new System.Drawing.Size(72, 33);
            this.sb_look.TabIndex = 64;
            this.sb_look.Text = "查  看";
            this.sb_look.Click += new System.EventHandler(this.sb_look_Click);
            // 
            // cb_Type
            // 
            this.cb_Type.EditValue = "未回复";
            this.cb_Type.Location = new System.Drawing.Point(673, 49);
            this.cb_Type.Name = "cb_Type";
            this.cb_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Type.Properties.Items.AddRange(new object[] {
            "全部",
            "已回复",
            "未回复"});
            this.cb_Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_Type.Size = new System.Drawing.Size(134, 20);
            this.cb_Type.TabIndex = 63;
            this.cb_Type.Tag = "RELY_FLAG";
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "已回复";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(330, 105);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.SpringGreen;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(55, 20);
            this.textEdit1.TabIndex = 56;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "新建";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(274, 105);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(55, 20);
            this.textEdit2.TabIndex = 55;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(184, 108);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(84, 14);
            this.labelControl8.TabIndex = 52;
            this.labelControl8.Text = "显示颜色提示：";
            // 
            // chk_EXCEPTION_TYPE
            // 
            this.chk_EXCEPTION_TYPE.CheckOnClick = true;
            this.chk_EXCEPTION_TYPE.Location = new System.Drawing.Point(837, 5);
            this.chk_EXCEPTION_TYPE.Name = "chk_EXCEPTION_TYPE";
            this.chk_EXCEPTION_TYPE.Size = new System.Drawing.Size(163, 107);
            this.chk_EXCEPTION_TYPE.TabIndex = 54;
            this.chk_EXCEPTION_TYPE.Tag = "EXCEPTION_TYPE";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(819, 5);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 56);
            this.labelControl6.TabIndex = 53;
            this.labelControl6.Text = "投诉类型";
            // 
            // cb_BEANTI
            // 
            this.cb_BEANTI.Config = null;
            this.cb_BEANTI.ConnectTxt = null;
            this.cb_BEANTI.Location = new System.Drawing.Point(451, 79);
            this.cb_BEANTI.Name = "cb_BEANTI";
            this.cb_BEANTI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_BEANTI.Result = null;
            this.cb_BEANTI.Searchcolumn = null;
            this.cb_BEANTI.Showtextcolumn = null;
            this.cb_BEANTI.Size = new System.Drawing.Size(132, 20);
            this.cb_BEANTI.SourceData = null;
            this.cb_BEANTI.TabIndex = 52;
            this.cb_BEANTI.Tag = "BEANTI";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(399, 82);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "被投诉人";
            // 
            // cb_EXCEPTIONSITE_SIDE
            // 
            this.cb_EXCEPTIONSITE_SIDE.Config = null;
            this.cb_EXCEPTIONSITE_SIDE.ConnectTxt = null;
            this.cb_EXCEPTIONSITE_SIDE.Location = new System.Drawing.Point(243, 79);
            this.cb_EXCEPTIONSITE_SIDE.Name = "cb_EXCEPTIONSITE_SIDE";
            this.cb_EXCEPTIONSITE_SIDE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_EXCEPTIONSITE_SIDE.Result = null;
            this.cb_EXCEPTIONSITE_SIDE.Searchcolumn = null;
            this.cb_EXCEPTIONSITE_SIDE.Showtextcolumn = null;
            this.cb_EXCEPTIONSITE_SIDE.Size = new System.Drawing.Size(132, 20);
            this.cb_EXCEPTIONSITE_SIDE.SourceData = null;
            this.cb_EXCEPTIONSITE_SIDE.TabIndex = 50;
            this.cb_EXCEPTIONSITE_SIDE.Tag = "EXCEPTIONSITE_SIDE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(179, 82);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 49;
            this.labelControl5.Text = "被投诉网点";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(619, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 47;
            this.labelControl7.Text = "回复状态";
            // 
            // cb_ANTIMAN
            // 
            this.cb_ANTIMAN.Config = null;
            this.cb_ANTIMAN.ConnectTxt = null;
            this.cb_ANTIMAN.Location = new System.Drawing.Point(451, 49);
            this.cb_ANTIMAN.Name = "cb_ANTIMAN";
            this.cb_ANTIMAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_ANTIMAN.Result = null;
            this.cb_ANTIMAN.Searchcolumn = null;
            this.cb_ANTIMAN.Showtextcolumn = null;
            this.cb_ANTIMAN.Size = new System.Drawing.Size(132, 20);
            this.cb_ANTIMAN.SourceData = null;
            this.cb_ANTIMAN.TabIndex = 36;
            this.cb_ANTIMAN.Tag = "ANTIMAN";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(403, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 14);
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = "投 诉 人";
            // 
            // cb_EXCEPTIONSITE
            // 
            this.cb_EXCEPTIONSITE.Config = null;
            this.cb_EXCEPTIONSITE.ConnectTxt = null;
            this.cb_EXCEPTIONSITE.Location = new System.Drawing.Point(243, 49);
            this.cb_EXCEPTIONSITE.Name = "cb_EXCEPTIONSITE";
            this.cb_EXCEPTIONSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_EXCEPTIONSITE.Result = null;
            this.cb_EXCEPTIONSITE.Searchcolumn = null;
            this.cb_EXCEPTIONSITE.Showtextcolumn = null;
            this.cb_EXCEPTIONSITE.Size = new System.Drawing.Size(132, 20);
            this.cb_EXCEPTIONSITE.SourceData = null;
            this.cb_EXCEPTIONSITE.TabIndex = 34;
            this.cb_EXCEPTIONSITE.Tag = "EXCEPTIONSITE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(191, 52);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Text = "投诉网点";
            // 
            // date_end
            // 
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(469, 18);
            this.date_end.Name = "date_end";
            this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_end.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Size = new System.Drawing.Size(160, 20);
            this.date_end.TabIndex = 32;
            this.date_end.Tag = "endDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(451, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "至";
            // 
            // date_begin
            // 
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(285, 18);
            this.date_begin.Name = "date_begin";
            this.date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Size = new System.Drawing.Size(160, 20);
            this.date_begin.TabIndex = 30;
            this.date_begin.Tag = "beginDate";
            // 
            // date_Type
            // 
            this.date_Type.EditValue = "登记时间";
            this.date_Type.Location = new System.Drawing.Point(190, 18);
            this.date_Type.Name = "date_Type";
            this.date_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Type.Properties.Items.AddRange(new object[] {
            "登记时间",
            "回复时间",
            "处理时间",
            "扣款时间"});
            this.date_Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.date_Type.Size = new System.Drawing.Size(87, 20);
            this.date_Type.TabIndex = 29;
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(7, 102);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(162, 22);
            this.sb_Clear.TabIndex = 23;
            this.sb_Clear.Text = "清除单号";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // mem_Number
            // 
            this.mem_Number.Location = new System.Drawing.Point(7, 5);
            this.mem_Number.Name = "mem_Number";
            this.mem_Number.Size = new System.Drawing.Size(163, 96);
            this.mem_Number.TabIndex = 22;
            this.mem_Number.Tag = "BILL_CODE";
            this.mem_Number.UseOptimizedRendering = true;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_EXCEPTION);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 130);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1099, 461);
            this.panelControl2.TabIndex = 2;
            // 
            // gc_EXCEPTION
            // 
            this.gc_EXCEPTION.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_EXCEPTION.Location = new System.Drawing.Point(2, 2);
            this.gc_EXCEPTION.MainView = this.gv_EXCEPTION;
            this.gc_EXCEPTION.Name = "gc_EXCEPTION";
            this.gc_EXCEPTION.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.rp_SendSite,
            this.rp_PM_REVERSION,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gc_EXCEPTION.Size = new System.Drawing.Size(1095, 457);
            this.gc_EXCEPTION.TabIndex = 28;
            this.gc_EXCEPTION.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_EXCEPTION});
            // 
            // gv_EXCEPTION
            // 
            this.gv_EXCEPTION.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_EXCEPTION.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_EXCEPTION.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.gv_EXCEPTION.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.FILE_PATH_FLAG,
            this.BILL_CODE,
            this.EXCEPTIONSITE,
            this.SUPERIOR_FINANCE_CENTER,
            this.ANTIMAN,
            this.ANTIMAN_PHONE,
            this.EXCEPTIONSITE_SIDE,
            this.DISPATCH_FINANCE_CENTER,
            this.BEANTI,
            this.BEANTI_DEPARTMENT,
            this.EXCEPTION_TYPE,
            this.FEE,
            this.QUESTION,
            this.SITE_LINK_PHONE,
            this.SITE_LINK_REMARK,
            this.CENTER_LINK_PHONE,
            this.CENTER_LINK_REMARK,
            this.REGISTER_DATE,
            this.STATUS_NAME,
            this.SEND_NAME,
            this.SEND_COMPANY,
            this.SEND_PHONE,
            this.SEND_ADDRESS,
            this.RECEIVER_NAME,
            this.RECEIVER_COMPANY,
            this.RECEIVER_PHONE,
            this.RECEIVER_ADDRESS,
            this.GOODS_DETAIL,
            this.RELY_FLAG,
            this.BEANTI_RESULT,
            this.CENTER_REPLY_SITE,
            this.BEANTI_MAN,
            this.BEANTI_DATE,
            this.EXCEPTIONID});
            this.gv_EXCEPTION.GridControl = this.gc_EXCEPTION;
            this.gv_EXCEPTION.Name = "gv_EXCEPTION";
            this.gv_EXCEPTION.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_EXCEPTION.OptionsBehavior.Editable = false;
            this.gv_EXCEPTION.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_EXCEPTION.OptionsSelection.MultiSelect = true;
            this.gv_EXCEPTION.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_EXCEPTION.OptionsView.ColumnAutoWidth = false;
            this.gv_EXCEPTION.OptionsView.ShowFooter = true;
            this.gv_EXCEPTION.OptionsView.ShowGroupPanel = false;
            this.gv_EXCEPTION.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_EXCEPTION_RowClick);
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Columns.Add(this.FILE_PATH_FLAG);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 0;
            this.gridBand5.Width = 75;
            // 
            // FILE_PATH_FLAG
            // 
            this.FILE_PATH_FLAG.Caption = "附件";
            this.FILE_PATH_FLAG.ColumnEdit = this.repositoryItemCheckEdit4;
            this.FILE_PATH_FLAG.FieldName = "FILE_PATH_FLAG";
            this.FILE_PATH_FLAG.Name = "FILE_PATH_FLAG";
            this.FILE_PATH_FLAG.OptionsColumn.AllowEdit = false;
            this.FILE_PATH_FLAG.Visible = true;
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
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Columns.Add(this.BILL_CODE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 1;
            this.gridBand6.Width = 113;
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
            this.BILL_CODE.Width = 113;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "投诉方";
            this.gridBand7.Columns.Add(this.EXCEPTIONSITE);
            this.gridBand7.Columns.Add(this.SUPERIOR_FINANCE_CENTER);
            this.gridBand7.Columns.Add(this.ANTIMAN);
            this.gridBand7.Columns.Add(this.ANTIMAN_PHONE);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 2;
            this.gridBand7.Width = 421;
            // 
            // EXCEPTIONSITE
            // 
            this.EXCEPTIONSITE.Caption = "投诉网点";
            this.EXCEPTIONSITE.FieldName = "EXCEPTIONSITE";
            this.EXCEPTIONSITE.Name = "EXCEPTIONSITE";
            this.EXCEPTIONSITE.OptionsColumn.AllowEdit = false;
            this.EXCEPTIONSITE.Visible = true;
            this.EXCEPTIONSITE.Width = 104;
            // 
            // SUPERIOR_FINANCE_CENTER
            // 
            this.SUPERIOR_FINANCE_CENTER.Caption = "投诉方财务中心";
            this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_FINANCE_CENTER.Visible = true;
            this.SUPERIOR_FINANCE_CENTER.Width = 127;
            // 
            // ANTIMAN
            // 
            this.ANTIMAN.Caption = "投诉人";
            this.ANTIMAN.FieldName = "ANTIMAN";
            this.ANTIMAN.Name = "ANTIMAN";
            this.ANTIMAN.OptionsColumn.AllowEdit = false;
            this.ANTIMAN.Visible = true;
            this.ANTIMAN.Width = 90;
            // 
            // ANTIMAN_PHONE
            // 
            this.ANTIMAN_PHONE.Caption = "投诉方电话";
            this.ANTIMAN_PHONE.FieldName = "ANTIMAN_PHONE";
            this.ANTIMAN_PHONE.Name = "ANTIMAN_PHONE";
            this.ANTIMAN_PHONE.OptionsColumn.AllowEdit = false;
            this.ANTIMAN_PHONE.Visible = true;
            this.ANTIMAN_PHONE.Width = 100;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "被投诉方";
            this.gridBand8.Columns.Add(this.EXCEPTIONSITE_SIDE);
            this.gridBand8.Columns.Add(this.DISPATCH_FINANCE_CENTER);
            this.gridBand8.Columns.Add(this.BEANTI);
            this.gridBand8.Columns.Add(this.BEANTI_DEPARTMENT);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 3;
            this.gridBand8.Width = 456;
            // 
            // EXCEPTIONSITE_SIDE
            // 
            this.EXCEPTIONSITE_SIDE.Caption = "被投诉网点";
            this.EXCEPTIONSITE_SIDE.FieldName = "EXCEPTIONSITE_SIDE";
            this.EXCEPTIONSITE_SIDE.Name = "EXCEPTIONSITE_SIDE";
            this.EXCEPTIONSITE_SIDE.OptionsColumn.AllowEdit = false;
            this.EXCEPTIONSITE_SIDE.Visible = true;
            this.EXCEPTIONSITE_SIDE.Width = 96;
            // 
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "被投诉方财务中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            this.DISPATCH_FINANCE_CENTER.Width = 149;
            // 
            // BEANTI
            // 
            this.BEANTI.Caption = "被投诉人";
            this.BEANTI.FieldName = "BEANTI";
            this.BEANTI.Name = "BEANTI";
            this.BEANTI.OptionsColumn.AllowEdit = false;
            this.BEANTI.Visible = true;
            this.BEANTI.Width = 91;
            // 
            // BEANTI_DEPARTMENT
            // 
            this.BEANTI_DEPARTMENT.Caption = "中心受理部门";
            this.BEANTI_DEPARTMENT.FieldName = "BEANTI_DEPARTMENT";
            this.BEANTI_DEPARTMENT.Name = "BEANTI_DEPARTMENT";
            this.BEANTI_DEPARTMENT.OptionsColumn.AllowEdit = false;
            this.BEANTI_DEPARTMENT.Visible = true;
            this.BEANTI_DEPARTMENT.Width = 120;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "投诉信息";
            this.gridBand9.Columns.Add(this.EXCEPTION_TYPE);
            this.gridBand9.Columns.Add(this.FEE);
            this.gridBand9.Columns.Add(this.QUESTION);
            this.gridBand9.Columns.Add(this.SITE_LINK_PHONE);
            this.gridBand9.Columns.Add(this.SITE_LINK_REMARK);
            this.gridBand9.Columns.Add(this.CENTER_LINK_PHONE);
            this.gridBand9.Columns.Add(this.CENTER_LINK_REMARK);
            this.gridBand9.Columns.Add(this.REGISTER_DATE);
            this.gridBand9.Columns.Add(this.STATUS_NAME);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 4;
            this.gridBand9.Width = 1108;
            // 
            // EXCEPTION_TYPE
            // 
            this.EXCEPTION_TYPE.Caption = "投诉类型";
            this.EXCEPTION_TYPE.FieldName = "EXCEPTION_TYPE";
            this.EXCEPTION_TYPE.Name = "EXCEPTION_TYPE";
            this.EXCEPTION_TYPE.OptionsColumn.AllowEdit = false;
            this.EXCEPTION_TYPE.Visible = true;
            this.EXCEPTION_TYPE.Width = 127;
            // 
            // FEE
            // 
            this.FEE.AppearanceCell.Options.UseTextOptions = true;
            this.FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FEE.Caption = "索赔金额";
            this.FEE.FieldName = "FEE";
            this.FEE.Name = "FEE";
            this.FEE.OptionsColumn.AllowEdit = false;
            this.FEE.Visible = true;
            this.FEE.Width = 92;
            // 
            // QUESTION
            // 
            this.QUESTION.Caption = "投诉原因";
            this.QUESTION.FieldName = "QUESTION";
            this.QUESTION.Name = "QUESTION";
            this.QUESTION.OptionsColumn.AllowEdit = false;
            this.QUESTION.Visible = true;
            this.QUESTION.Width = 143;
            // 
            // SITE_LINK_PHONE
            // 
            this.SITE_LINK_PHONE.Caption = "被投诉网点联系人";
            this.SITE_LINK_PHONE.FieldName = "SITE_LINK_PHONE";
            this.SITE_LINK_PHONE.Name = "SITE_LINK_PHONE";
            this.SITE_LINK_PHONE.OptionsColumn.AllowEdit = false;
            this.SITE_LINK_PHONE.Visible = true;
            this.SITE_LINK_PHONE.Width = 125;
            // 
            // SITE_LINK_REMARK
            // 
            this.SITE_LINK_REMARK.Caption = "与被投诉网点沟通情况";
            this.SITE_LINK_REMARK.FieldName = "SITE_LINK_REMARK";
            this.SITE_LINK_REMARK.Name = "SITE_LINK_REMARK";
            this.SITE_LINK_REMARK.OptionsColumn.AllowEdit = false;
            this.SITE_LINK_REMARK.Visible = true;
            this.SITE_LINK_REMARK.Width = 142;
            // 
            // CENTER_LINK_PHONE
            // 
            this.CENTER_LINK_PHONE.Caption = "被投诉中心联系人";
            this.CENTER_LINK_PHONE.FieldName = "CENTER_LINK_PHONE";
            this.CENTER_LINK_PHONE.Name = "CENTER_LINK_PHONE";
            this.CENTER_LINK_PHONE.OptionsColumn.AllowEdit = false;
            this.CENTER_LINK_PHONE.Visible = true;
            this.CENTER_LINK_PHONE.Width = 122;
            // 
            // CENTER_LINK_REMARK
            // 
            this.CENTER_LINK_REMARK.Caption = "与被投诉中心沟通情况";
            this.CENTER_LINK_REMARK.FieldName = "CENTER_LINK_REMARK";
            this.CENTER_LINK_REMARK.Name = "CENTER_LINK_REMARK";
            this.CENTER_LINK_REMARK.OptionsColumn.AllowEdit = false;
            this.CENTER_LINK_REMARK.Visible = true;
            this.CENTER_LINK_REMARK.Width = 138;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "登记时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.OptionsColumn.AllowEdit = false;
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.Width = 135;
            // 
            // STATUS_NAME
            // 
            this.STATUS_NAME.Caption = "当前状态";
            this.STATUS_NAME.FieldName = "STATUS_NAME";
            this.STATUS_NAME.Name = "STATUS_NAME";
            this.STATUS_NAME.OptionsColumn.AllowEdit = false;
            this.STATUS_NAME.Visible = true;
            this.STATUS_NAME.Width = 84;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "运单信息";
            this.gridBand1.Columns.Add(this.SEND_NAME);
            this.gridBand1.Columns.Add(this.SEND_COMPANY);
            this.gridBand1.Columns.Add(this.SEND_PHONE);
            this.gridBand1.Columns.Add(this.SEND_ADDRESS);
            this.gridBand1.Columns.Add(this.RECEIVER_NAME);
            this.gridBand1.Columns.Add(this.RECEIVER_COMPANY);
            this.gridBand1.Columns.Add(this.RECEIVER_PHONE);
            this.gridBand1.Columns.Add(this.RECEIVER_ADDRESS);
            this.gridBand1.Columns.Add(this.GOODS_DETAIL);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 5;
            this.gridBand1.Width = 1206;
            // 
            // SEND_NAME
            // 
            this.SEND_NAME.Caption = "发件人";
            this.SEND_NAME.FieldName = "SEND_NAME";
            this.SEND_NAME.Name = "SEND_NAME";
            this.SEND_NAME.OptionsColumn.AllowEdit = false;
            this.SEND_NAME.Visible = true;
            this.SEND_NAME.Width = 133;
            // 
            // SEND_COMPANY
            // 
            this.SEND_COMPANY.Caption = "发件公司";
            this.SEND_COMPANY.FieldName = "SEND_COMPANY";
            this.SEND_COMPANY.Name = "SEND_COMPANY";
            this.SEND_COMPANY.OptionsColumn.AllowEdit = false;
            this.SEND_COMPANY.Visible = true;
            this.SEND_COMPANY.Width = 151;
            // 
            // SEND_PHONE
            // 
            this.SEND_PHONE.Caption = "发件人电话";
            this.SEND_PHONE.FieldName = "SEND_PHONE";
            this.SEND_PHONE.Name = "SEND_PHONE";
            this.SEND_PHONE.OptionsColumn.AllowEdit = false;
            this.SEND_PHONE.Visible = true;
            this.SEND_PHONE.Width = 134;
            // 
            // SEND_ADDRESS
            // 
            this.SEND_ADDRESS.Caption = "发件地址";
            this.SEND_ADDRESS.FieldName = "SEND_ADDRESS";
            this.SEND_ADDRESS.Name = "SEND_ADDRESS";
            this.SEND_ADDRESS.OptionsColumn.AllowEdit = false;
            this.SEND_ADDRESS.Visible = true;
            this.SEND_ADDRESS.Width = 151;
            // 
            // RECEIVER_NAME
            // 
            this.RECEIVER_NAME.Caption = "收件人";
            this.RECEIVER_NAME.FieldName = "RECEIVER_NAME";
            this.RECEIVER_NAME.Name = "RECEIVER_NAME";
            this.RECEIVER_NAME.OptionsColumn.AllowEdit = false;
            this.RECEIVER_NAME.Visible = true;
            this.RECEIVER_NAME.Width = 107;
            // 
            // RECEIVER_COMPANY
            // 
            this.RECEIVER_COMPANY.Caption = "收件公司";
            this.RECEIVER_COMPANY.FieldName = "RECEIVER_COMPANY";
            this.RECEIVER_COMPANY.Name = "RECEIVER_COMPANY";
            this.RECEIVER_COMPANY.OptionsColumn.AllowEdit = false;
            this.RECEIVER_COMPANY.Visible = true;
            this.RECEIVER_COMPANY.Width = 137;
            // 
            // RECEIVER_PHONE
            // 
            this.RECEIVER_PHONE.Caption = "收件人电话";
            this.RECEIVER_PHONE.FieldName = "RECEIVER_PHONE";
            this.RECEIVER_PHONE.Name = "RECEIVER_PHONE";
            this.RECEIVER_PHONE.OptionsColumn.AllowEdit = false;
            this.RECEIVER_PHONE.Visible = true;
            this.RECEIVER_PHONE.Width = 125;
            // 
            // RECEIVER_ADDRESS
            // 
            this.RECEIVER_ADDRESS.Caption = "收件地址";
            this.RECEIVER_ADDRESS.FieldName = "RECEIVER_ADDRESS";
            this.RECEIVER_ADDRESS.Name = "RECEIVER_ADDRESS";
            this.RECEIVER_ADDRESS.OptionsColumn.AllowEdit = false;
            this.RECEIVER_ADDRESS.Visible = true;
            this.RECEIVER_ADDRESS.Width = 138;
            // 
            // GOODS_DETAIL
            // 
            this.GOODS_DETAIL.Caption = "物品描述";
            this.GOODS_DETAIL.FieldName = "GOODS_DETAIL";
            this.GOODS_DETAIL.Name = "GOODS_DETAIL";
            this.GOODS_DETAIL.OptionsColumn.AllowEdit = false;
            this.GOODS_DETAIL.Visible = true;
            this.GOODS_DETAIL.Width = 130;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "被投诉网点回复";
            this.gridBand2.Columns.Add(this.RELY_FLAG);
            this.gridBand2.Columns.Add(this.BEANTI_RESULT);
            this.gridBand2.Columns.Add(this.CENTER_REPLY_SITE);
            this.gridBand2.Columns.Add(this.BEANTI_MAN);
            this.gridBand2.Columns.Add(this.BEANTI_DATE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 6;
            this.gridBand2.Width = 570;
            // 
            // RELY_FLAG
            // 
            this.RELY_FLAG.Caption = "回复标识";
            this.RELY_FLAG.ColumnEdit = this.repositoryItemCheckEdit3;
            this.RELY_FLAG.FieldName = "RELY_FLAG";
            this.RELY_FLAG.Name = "RELY_FLAG";
            this.RELY_FLAG.OptionsColumn.AllowEdit = false;
            this.RELY_FLAG.Visible = true;
            this.RELY_FLAG.Width = 86;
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
            // BEANTI_RESULT
            // 
            this.BEANTI_RESULT.Caption = "调查结果";
            this.BEANTI_RESULT.FieldName = "BEANTI_RESULT";
            this.BEANTI_RESULT.Name = "BEANTI_RESULT";
            this.BEANTI_RESULT.OptionsColumn.AllowEdit = false;
            this.BEANTI_RESULT.Visible = true;
            this.BEANTI_RESULT.Width = 151;
            // 
            // CENTER_REPLY_SITE
            // 
            this.CENTER_REPLY_SITE.Caption = "回复网点";
            this.CENTER_REPLY_SITE.FieldName = "CENTER_REPLY_SITE";
            this.CENTER_REPLY_SITE.Name = "CENTER_REPLY_SITE";
            this.CENTER_REPLY_SITE.OptionsColumn.AllowEdit = false;
            this.CENTER_REPLY_SITE.Visible = true;
            this.CENTER_REPLY_SITE.Width = 116;
            // 
            // BEANTI_MAN
            // 
            this.BEANTI_MAN.Caption = "回复人";
            this.BEANTI_MAN.FieldName = "BEANTI_MAN";
            this.BEANTI_MAN.Name = "BEANTI_MAN";
            this.BEANTI_MAN.OptionsColumn.AllowEdit = false;
            this.BEANTI_MAN.Visible = true;
            this.BEANTI_MAN.Width = 91;
            // 
            // BEANTI_DATE
            // 
            this.BEANTI_DATE.Caption = "回复时间";
            this.BEANTI_DATE.FieldName = "BEANTI_DATE";
            this.BEANTI_DATE.Name = "BEANTI_DATE";
            this.BEANTI_DATE.OptionsColumn.AllowEdit = false;
            this.BEANTI_DATE.Visible = true;
            this.BEANTI_DATE.Width = 126;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.EXCEPTIONID);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 7;
            this.gridBand3.Width = 160;
            // 
            // EXCEPTIONID
            // 
            this.EXCEPTIONID.Caption = "流水号";
            this.EXCEPTIONID.FieldName = "EXCEPTIONID";
            this.EXCEPTIONID.Name = "EXCEPTIONID";
            this.EXCEPTIONID.OptionsColumn.AllowEdit = false;
            this.EXCEPTIONID.Visible = true;
            this.EXCEPTIONID.Width = 160;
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
            // rp_SendSite
            // 
            this.rp_SendSite.AutoHeight = false;
            this.rp_SendSite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rp_SendSite.Name = "rp_SendSite";
            // 
            // rp_PM_REVERSION
            // 
            this.rp_PM_REVERSION.AutoHeight = false;
            this.rp_PM_REVERSION.Name = "rp_PM_REVERSION";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_EXCEPTION;
            this.curDataSource1.CurGridView = this.gv_EXCEPTION;
            listItem1.CellValue = "1";
            listItem1.Color = System.Drawing.Color.Transparent;
            listItem1.Column = "STATUS";
            listItem1.Condition = condition.等于;
            listItem1.IsToRow = true;
            listItem2.CellValue = "1";
            listItem2.Color = System.Drawing.Color.SpringGreen;
            listItem2.Column = "RELY_FLAG";
            listItem2.Condition = condition.等于;
            listItem2.IsToRow = true;
            this.curDataSource1.CurItems.Add(listItem1);
            this.curDataSource1.CurItems.Add(listItem2);
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmCenterComplaintHandle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 591);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCenterComplaintHandle";
            this.Text = "被投诉网点回复";
            this.Load += new System.EventHandler(this.FrmCenterComplaintHandle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_EXCEPTION_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BEANTI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE_SIDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ANTIMAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_EXCEPTION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_EXCEPTION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_SendSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp_PM_REVERSION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckedListBoxControl chk_EXCEPTION_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cb_BEANTI;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit cb_EXCEPTIONSITE_SIDE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CurButtonEdit cb_ANTIMAN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cb_EXCEPTIONSITE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_begin;
        private DevExpress.XtraEditors.ComboBoxEdit date_Type;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
        private DevExpress.XtraEditors.MemoEdit mem_Number;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gc_EXCEPTION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_EXCEPTION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FILE_PATH_FLAG;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTIONSITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUPERIOR_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ANTIMAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ANTIMAN_PHONE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTIONSITE_SIDE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BEANTI;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BEANTI_DEPARTMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTION_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn QUESTION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_LINK_PHONE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_LINK_REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_LINK_PHONE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_LINK_REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn STATUS_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_COMPANY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_PHONE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_ADDRESS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECEIVER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECEIVER_COMPANY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECEIVER_PHONE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECEIVER_ADDRESS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_DETAIL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RELY_FLAG;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BEANTI_RESULT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_REPLY_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BEANTI_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BEANTI_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTIONID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rp_SendSite;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rp_PM_REVERSION;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Type;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.SimpleButton sb_Reply;
        private DevExpress.XtraEditors.SimpleButton sb_look;
    }
}
