namespace TALTARIA
{
    partial class FrmCenterPayBackQry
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            ListItem listItem1 = new ListItem();
            ListItem listItem2 = new ListItem();
            ListItem listItem3 = new ListItem();
            ListItem listItem4 = new ListItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cur_CUSTOMER_NAME = new CurButtonEdit();
            this.cur_SITE_NAME = new CurButtonEdit();
            this.cur_CENTER_NAME = new CurButtonEdit();
            this.cb_REBATE_TIME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_ZFB_NO = new DevExpress.XtraEditors.TextEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.cb_REFUND_STATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gc_GoodsCustomer = new DevExpress.XtraGrid.GridControl();
            this.gv_GoodsCustomer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_SITE_REC_POUNDAGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ADJUST_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ADJUST_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FREIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REBATE_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_PAYMENT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand86 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BANK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BANK_SUB = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ACCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HACCOUNT_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HOLDER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PROV = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CITY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ZFB_NO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REFUND_STATUS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REFUND_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_CONFIRM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.AUDIT_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CREATE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DS_GoodsCustomer = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CUSTOMER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REBATE_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZFB_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REFUND_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_GoodsCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cur_CUSTOMER_NAME);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.cur_CENTER_NAME);
            this.panelControl1.Controls.Add(this.cb_REBATE_TIME);
            this.panelControl1.Controls.Add(this.txt_ZFB_NO);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.date_Begin);
            this.panelControl1.Controls.Add(this.textEdit4);
            this.panelControl1.Controls.Add(this.textEdit3);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.cb_REFUND_STATUS);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_BILL_CODE);
            this.panelControl1.Controls.Add(this.btn_Clear);
            this.panelControl1.Controls.Add(this.textEdit6);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1370, 95);
            this.panelControl1.TabIndex = 3;
            // 
            // cur_CUSTOMER_NAME
            // 
            this.cur_CUSTOMER_NAME.Config = null;
            this.cur_CUSTOMER_NAME.ConnectTxt = null;
            this.cur_CUSTOMER_NAME.Location = new System.Drawing.Point(604, 30);
            this.cur_CUSTOMER_NAME.Name = "cur_CUSTOMER_NAME";
            this.cur_CUSTOMER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CUSTOMER_NAME.Result = null;
            this.cur_CUSTOMER_NAME.Searchcolumn = null;
            this.cur_CUSTOMER_NAME.Showtextcolumn = null;
            this.cur_CUSTOMER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CUSTOMER_NAME.SourceData = null;
            this.cur_CUSTOMER_NAME.TabIndex = 157;
            this.cur_CUSTOMER_NAME.Tag = "CUSTOMER_NAME";
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.Config = null;
            this.cur_SITE_NAME.ConnectTxt = null;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(424, 31);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.Result = null;
            this.cur_SITE_NAME.Searchcolumn = null;
            this.cur_SITE_NAME.Showtextcolumn = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.SourceData = null;
            this.cur_SITE_NAME.TabIndex = 156;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            // 
            // cur_CENTER_NAME
            // 
            this.cur_CENTER_NAME.Config = null;
            this.cur_CENTER_NAME.ConnectTxt = null;
            this.cur_CENTER_NAME.Location = new System.Drawing.Point(246, 30);
            this.cur_CENTER_NAME.Name = "cur_CENTER_NAME";
            this.cur_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CENTER_NAME.Result = null;
            this.cur_CENTER_NAME.Searchcolumn = null;
            this.cur_CENTER_NAME.Showtextcolumn = null;
            this.cur_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CENTER_NAME.SourceData = null;
            this.cur_CENTER_NAME.TabIndex = 155;
            this.cur_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // cb_REBATE_TIME
            // 
            this.cb_REBATE_TIME.EditValue = "全部";
            this.cb_REBATE_TIME.Location = new System.Drawing.Point(802, 4);
            this.cb_REBATE_TIME.Name = "cb_REBATE_TIME";
            this.cb_REBATE_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_REBATE_TIME.Properties.Items.AddRange(new object[] {
            "全部",
            "T+0",
            "T+1",
            "T+2",
            "T+3",
            "T+4",
            "T+5"});
            this.cb_REBATE_TIME.Size = new System.Drawing.Size(91, 20);
            this.cb_REBATE_TIME.TabIndex = 154;
            this.cb_REBATE_TIME.Tag = "REBATE_TIME";
            // 
            // txt_ZFB_NO
            // 
            this.txt_ZFB_NO.Location = new System.Drawing.Point(628, 4);
            this.txt_ZFB_NO.Name = "txt_ZFB_NO";
            this.txt_ZFB_NO.Size = new System.Drawing.Size(120, 20);
            this.txt_ZFB_NO.TabIndex = 153;
            this.txt_ZFB_NO.Tag = "ZFB_NO";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(405, 5);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 152;
            this.date_End.Tag = "endDate";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(246, 5);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "G";
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 151;
            this.date_Begin.Tag = "beginDate";
            // 
            // textEdit4
            // 
            this.textEdit4.EditValue = "退款失败";
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(370, 69);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit4.Size = new System.Drawing.Size(57, 20);
            this.textEdit4.TabIndex = 150;
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "退款成功";
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(307, 69);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit3.Size = new System.Drawing.Size(57, 20);
            this.textEdit3.TabIndex = 149;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "退款中";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(244, 69);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit1.Size = new System.Drawing.Size(57, 20);
            this.textEdit1.TabIndex = 148;
            // 
            // cb_REFUND_STATUS
            // 
            this.cb_REFUND_STATUS.EditValue = "全部";
            this.cb_REFUND_STATUS.Location = new System.Drawing.Point(784, 30);
            this.cb_REFUND_STATUS.Name = "cb_REFUND_STATUS";
            this.cb_REFUND_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_REFUND_STATUS.Properties.Items.AddRange(new object[] {
            "全部",
            "等待复核",
            "退款中",
            "退款成功",
            "退款失败"});
            this.cb_REFUND_STATUS.Size = new System.Drawing.Size(91, 20);
            this.cb_REFUND_STATUS.TabIndex = 147;
            this.cb_REFUND_STATUS.Tag = "REFUND_STATUS";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(730, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 146;
            this.labelControl8.Text = "退款状态";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(193, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 144;
            this.labelControl1.Text = "登记时间";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.Location = new System.Drawing.Point(0, 2);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Size = new System.Drawing.Size(146, 90);
            this.txt_BILL_CODE.TabIndex = 14;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            this.txt_BILL_CODE.UseOptimizedRendering = true;
            // 
            // btn_Clear
            // 
            this.btn_Clear.Location = new System.Drawing.Point(147, 0);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(28, 92);
            this.btn_Clear.TabIndex = 13;
            this.btn_Clear.Text = "清\r\n除\r\n单\r\n号";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // textEdit6
            // 
            this.textEdit6.EditValue = "等待复核";
            this.textEdit6.Enabled = false;
            this.textEdit6.Location = new System.Drawing.Point(181, 69);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit6.Size = new System.Drawing.Size(57, 20);
            this.textEdit6.TabIndex = 138;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(751, 6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "返款时效";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(550, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "客户名称";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(370, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "网点名称";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(193, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "财务中心";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(550, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "支付宝流水号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(390, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "至";
            // 
            // gc_GoodsCustomer
            // 
            this.gc_GoodsCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_GoodsCustomer.Location = new System.Drawing.Point(0, 95);
            this.gc_GoodsCustomer.MainView = this.gv_GoodsCustomer;
            this.gc_GoodsCustomer.Name = "gc_GoodsCustomer";
            this.gc_GoodsCustomer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit2});
            this.gc_GoodsCustomer.Size = new System.Drawing.Size(1370, 383);
            this.gc_GoodsCustomer.TabIndex = 19;
            this.gc_GoodsCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_GoodsCustomer});
            // 
            // gv_GoodsCustomer
            // 
            this.gv_GoodsCustomer.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_GoodsCustomer.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_GoodsCustomer.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_GoodsCustomer.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_GoodsCustomer.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_GoodsCustomer.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_GoodsCustomer.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand84,
            this.gridBand9,
            this.gridBand85,
            this.gridBand12,
            this.gridBand13,
            this.gridBand3,
            this.gridBand4,
            this.gridBand2,
            this.gridBand14,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand1,
            this.gridBand10,
            this.gridBand86,
            this.gridBand16,
            this.gridBand17,
            this.gridBand18,
            this.gridBand11,
            this.gridBand15});
            this.gv_GoodsCustomer.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.SEND_DATE,
            this.CENTER_NAME,
            this.SITE_NAME,
            this.CUSTOMER_NAME,
            this.GOODS_PAYMENT,
            this.DISPATCH_SITE_REC_POUNDAGE,
            this.FREIGHT,
            this.ADJUST_REMARK,
            this.ADJUST_MONEY,
            this.GOODS_PAYMENT1,
            this.REBATE_TIME,
            this.SIGN_DATE,
            this.SIGN_SITE,
            this.SIGN_MAN,
            this.BANK,
            this.BANK_SUB,
            this.ACCOUNT,
            this.HACCOUNT_TYPE,
            this.HOLDER,
            this.PROV,
            this.CITY,
            this.ZFB_NO,
            this.REFUND_STATUS,
            this.REFUND_DATE,
            this.BL_CONFIRM,
            this.AUDIT_SITE,
            this.AUDIT_MAN,
            this.AUDIT_DATE,
            this.CREATE_SITE,
            this.CREATE_MAN,
            this.CREATE_DATE});
            this.gv_GoodsCustomer.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[ACCD_BLCENTER]  == 1  Or  [ACCD_AUDITING] == 1";
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[ACCD_BLCENTER]  != 1   And   [ACCD_AUDITING] != 1";
            this.gv_GoodsCustomer.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_GoodsCustomer.GridControl = this.gc_GoodsCustomer;
            this.gv_GoodsCustomer.Name = "gv_GoodsCustomer";
            this.gv_GoodsCustomer.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_GoodsCustomer.OptionsBehavior.Editable = false;
            this.gv_GoodsCustomer.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_GoodsCustomer.OptionsSelection.MultiSelect = true;
            this.gv_GoodsCustomer.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_GoodsCustomer.OptionsView.ColumnAutoWidth = false;
            this.gv_GoodsCustomer.OptionsView.ShowFooter = true;
            this.gv_GoodsCustomer.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand84
            // 
            this.gridBand84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand84.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand84.Columns.Add(this.BILL_CODE);
            this.gridBand84.Name = "gridBand84";
            this.gridBand84.VisibleIndex = 0;
            this.gridBand84.Width = 125;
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
            this.BILL_CODE.Width = 125;
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.SEND_DATE);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 1;
            this.gridBand9.Width = 139;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件时间";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.OptionsColumn.AllowEdit = false;
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.Width = 139;
            // 
            // gridBand85
            // 
            this.gridBand85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand85.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand85.Columns.Add(this.CENTER_NAME);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.VisibleIndex = 2;
            this.gridBand85.Width = 117;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.Width = 117;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.SITE_NAME);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 3;
            this.gridBand12.Width = 130;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 130;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.CUSTOMER_NAME);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 4;
            this.gridBand13.Width = 123;
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.Caption = "客户名称";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.OptionsColumn.AllowEdit = false;
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.Width = 123;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.GOODS_PAYMENT);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 5;
            this.gridBand3.Width = 100;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "货款金额";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.OptionsColumn.AllowEdit = false;
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.Width = 100;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.DISPATCH_SITE_REC_POUNDAGE);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 6;
            this.gridBand4.Width = 95;
            // 
            // DISPATCH_SITE_REC_POUNDAGE
            // 
            this.DISPATCH_SITE_REC_POUNDAGE.Caption = "代收款手续费";
            this.DISPATCH_SITE_REC_POUNDAGE.FieldName = "DISPATCH_SITE_REC_POUNDAGE";
            this.DISPATCH_SITE_REC_POUNDAGE.Name = "DISPATCH_SITE_REC_POUNDAGE";
            this.DISPATCH_SITE_REC_POUNDAGE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_SITE_REC_POUNDAGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_SITE_REC_POUNDAGE", "总金额:{0}")});
            this.DISPATCH_SITE_REC_POUNDAGE.Visible = true;
            this.DISPATCH_SITE_REC_POUNDAGE.Width = 95;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Columns.Add(this.ADJUST_MONEY);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 7;
            this.gridBand2.Width = 95;
            // 
            // ADJUST_MONEY
            // 
            this.ADJUST_MONEY.Caption = "调整金额";
            this.ADJUST_MONEY.FieldName = "ADJUST_MONEY";
            this.ADJUST_MONEY.Name = "ADJUST_MONEY";
            this.ADJUST_MONEY.OptionsColumn.AllowEdit = false;
            this.ADJUST_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADJUST_MONEY", "总金额:{0}")});
            this.ADJUST_MONEY.Visible = true;
            this.ADJUST_MONEY.Width = 95;
            // 
            // gridBand14
            // 
            this.gridBand14.Columns.Add(this.ADJUST_REMARK);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 8;
            this.gridBand14.Width = 167;
            // 
            // ADJUST_REMARK
            // 
            this.ADJUST_REMARK.Caption = "调整说明";
            this.ADJUST_REMARK.FieldName = "ADJUST_REMARK";
            this.ADJUST_REMARK.Name = "ADJUST_REMARK";
            this.ADJUST_REMARK.OptionsColumn.AllowEdit = false;
            this.ADJUST_REMARK.Visible = true;
            this.ADJUST_REMARK.Width = 167;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.FREIGHT);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 9;
            this.gridBand5.Width = 81;
            // 
            // FREIGHT
            // 
            this.FREIGHT.Caption = "运费";
            this.FREIGHT.FieldName = "FREIGHT";
            this.FREIGHT.Name = "FREIGHT";
            this.FREIGHT.OptionsColumn.AllowEdit = false;
            this.FREIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FREIGHT", "总金额:{0}")});
            this.FREIGHT.Visible = true;
            this.FREIGHT.Width = 81;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.SIGN_DATE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 10;
            this.gridBand6.Width = 132;
            // 
            // SIGN_DATE
            // 
            this.SIGN_DATE.Caption = "签收时间";
            this.SIGN_DATE.FieldName = "SIGN_DATE";
            this.SIGN_DATE.Name = "SIGN_DATE";
            this.SIGN_DATE.OptionsColumn.AllowEdit = false;
            this.SIGN_DATE.Visible = true;
            this.SIGN_DATE.Width = 132;
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.SIGN_SITE);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 11;
            this.gridBand7.Width = 115;
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.OptionsColumn.AllowEdit = false;
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.Width = 115;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.SIGN_MAN);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 12;
            this.gridBand8.Width = 115;
            // 
            // SIGN_MAN
            // 
            this.SIGN_MAN.Caption = "签收人";
            this.SIGN_MAN.FieldName = "SIGN_MAN";
            this.SIGN_MAN.Name = "SIGN_MAN";
            this.SIGN_MAN.OptionsColumn.AllowEdit = false;
            this.SIGN_MAN.Visible = true;
            this.SIGN_MAN.Width = 115;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.REBATE_TIME);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 13;
            this.gridBand1.Width = 119;
            // 
            // REBATE_TIME
            // 
            this.REBATE_TIME.Caption = "返款时效";
            this.REBATE_TIME.FieldName = "REBATE_TIME";
            this.REBATE_TIME.Name = "REBATE_TIME";
            this.REBATE_TIME.OptionsColumn.AllowEdit = false;
            this.REBATE_TIME.Visible = true;
            this.REBATE_TIME.Width = 119;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.GOODS_PAYMENT1);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 14;
            this.gridBand10.Width = 109;
            // 
            // GOODS_PAYMENT1
            // 
            this.GOODS_PAYMENT1.Caption = "实际返款金额";
            this.GOODS_PAYMENT1.FieldName = "GOODS_PAYMENT1";
            this.GOODS_PAYMENT1.Name = "GOODS_PAYMENT1";
            this.GOODS_PAYMENT1.OptionsColumn.AllowEdit = false;
            this.GOODS_PAYMENT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT1", "总金额:{0}")});
            this.GOODS_PAYMENT1.Visible = true;
            this.GOODS_PAYMENT1.Width = 109;
            // 
            // gridBand86
            // 
            this.gridBand86.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand86.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand86.Caption = "客户银行账号信息";
            this.gridBand86.Columns.Add(this.BANK);
            this.gridBand86.Columns.Add(this.BANK_SUB);
            this.gridBand86.Columns.Add(this.ACCOUNT);
            this.gridBand86.Columns.Add(this.HACCOUNT_TYPE);
            this.gridBand86.Columns.Add(this.HOLDER);
            this.gridBand86.Columns.Add(this.PROV);
            this.gridBand86.Columns.Add(this.CITY);
            this.gridBand86.Name = "gridBand86";
            this.gridBand86.VisibleIndex = 15;
            this.gridBand86.Width = 873;
            // 
            // BANK
            // 
            this.BANK.Caption = "开户银行";
            this.BANK.FieldName = "BANK";
            this.BANK.Name = "BANK";
            this.BANK.OptionsColumn.AllowEdit = false;
            this.BANK.Visible = true;
            this.BANK.Width = 141;
            // 
            // BANK_SUB
            // 
            this.BANK_SUB.Caption = "开户支行名称";
            this.BANK_SUB.FieldName = "BANK_SUB";
            this.BANK_SUB.Name = "BANK_SUB";
            this.BANK_SUB.OptionsColumn.AllowEdit = false;
            this.BANK_SUB.Visible = true;
            this.BANK_SUB.Width = 135;
            // 
            // ACCOUNT
            // 
            this.ACCOUNT.Caption = "银行账号";
            this.ACCOUNT.FieldName = "ACCOUNT";
            this.ACCOUNT.Name = "ACCOUNT";
            this.ACCOUNT.OptionsColumn.AllowEdit = false;
            this.ACCOUNT.Visible = true;
            this.ACCOUNT.Width = 152;
            // 
            // HACCOUNT_TYPE
            // 
            this.HACCOUNT_TYPE.Caption = "账号类型";
            this.HACCOUNT_TYPE.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Name = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.OptionsColumn.AllowEdit = false;
            this.HACCOUNT_TYPE.Visible = true;
            this.HACCOUNT_TYPE.Width = 106;
            // 
            // HOLDER
            // 
            this.HOLDER.Caption = "开户人";
            this.HOLDER.FieldName = "HOLDER";
            this.HOLDER.Name = "HOLDER";
            this.HOLDER.OptionsColumn.AllowEdit = false;
            this.HOLDER.Visible = true;
            this.HOLDER.Width = 116;
            // 
            // PROV
            // 
            this.PROV.Caption = "开户行所在省份";
            this.PROV.FieldName = "PROV";
            this.PROV.Name = "PROV";
            this.PROV.OptionsColumn.AllowEdit = false;
            this.PROV.Visible = true;
            this.PROV.Width = 123;
            // 
            // CITY
            // 
            this.CITY.Caption = "开户行所在市";
            this.CITY.FieldName = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.OptionsColumn.AllowEdit = false;
            this.CITY.Visible = true;
            this.CITY.Width = 100;
            // 
            // gridBand16
            // 
            this.gridBand16.Columns.Add(this.ZFB_NO);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 16;
            this.gridBand16.Width = 122;
            // 
            // ZFB_NO
            // 
            this.ZFB_NO.Caption = "支付宝流水号";
            this.ZFB_NO.FieldName = "ZFB_NO";
            this.ZFB_NO.Name = "ZFB_NO";
            this.ZFB_NO.OptionsColumn.AllowEdit = false;
            this.ZFB_NO.Visible = true;
            this.ZFB_NO.Width = 122;
            // 
            // gridBand17
            // 
            this.gridBand17.Columns.Add(this.REFUND_STATUS);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 17;
            this.gridBand17.Width = 109;
            // 
            // REFUND_STATUS
            // 
            this.REFUND_STATUS.Caption = "退款状态";
            this.REFUND_STATUS.FieldName = "REFUND_STATUS";
            this.REFUND_STATUS.Name = "REFUND_STATUS";
            this.REFUND_STATUS.OptionsColumn.AllowEdit = false;
            this.REFUND_STATUS.Visible = true;
            this.REFUND_STATUS.Width = 109;
            // 
            // gridBand18
            // 
            this.gridBand18.Columns.Add(this.REFUND_DATE);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.VisibleIndex = 18;
            this.gridBand18.Width = 151;
            // 
            // REFUND_DATE
            // 
            this.REFUND_DATE.Caption = "退款时间";
            this.REFUND_DATE.FieldName = "REFUND_DATE";
            this.REFUND_DATE.Name = "REFUND_DATE";
            this.REFUND_DATE.OptionsColumn.AllowEdit = false;
            this.REFUND_DATE.Visible = true;
            this.REFUND_DATE.Width = 151;
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "复核信息";
            this.gridBand11.Columns.Add(this.BL_CONFIRM);
            this.gridBand11.Columns.Add(this.AUDIT_SITE);
            this.gridBand11.Columns.Add(this.AUDIT_MAN);
            this.gridBand11.Columns.Add(this.AUDIT_DATE);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 19;
            this.gridBand11.Width = 490;
            // 
            // BL_CONFIRM
            // 
            this.BL_CONFIRM.Caption = "复核标识";
            this.BL_CONFIRM.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_CONFIRM.FieldName = "BL_CONFIRM";
            this.BL_CONFIRM.Name = "BL_CONFIRM";
            this.BL_CONFIRM.OptionsColumn.AllowEdit = false;
            this.BL_CONFIRM.Visible = true;
            this.BL_CONFIRM.Width = 104;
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
            // AUDIT_SITE
            // 
            this.AUDIT_SITE.Caption = "复核网点";
            this.AUDIT_SITE.FieldName = "AUDIT_SITE";
            this.AUDIT_SITE.Name = "AUDIT_SITE";
            this.AUDIT_SITE.OptionsColumn.AllowEdit = false;
            this.AUDIT_SITE.Visible = true;
            this.AUDIT_SITE.Width = 122;
            // 
            // AUDIT_MAN
            // 
            this.AUDIT_MAN.Caption = "复核人";
            this.AUDIT_MAN.FieldName = "AUDIT_MAN";
            this.AUDIT_MAN.Name = "AUDIT_MAN";
            this.AUDIT_MAN.OptionsColumn.AllowEdit = false;
            this.AUDIT_MAN.Visible = true;
            this.AUDIT_MAN.Width = 114;
            // 
            // AUDIT_DATE
            // 
            this.AUDIT_DATE.Caption = "复核时间";
            this.AUDIT_DATE.FieldName = "AUDIT_DATE";
            this.AUDIT_DATE.Name = "AUDIT_DATE";
            this.AUDIT_DATE.OptionsColumn.AllowEdit = false;
            this.AUDIT_DATE.Visible = true;
            this.AUDIT_DATE.Width = 150;
            // 
            // gridBand15
            // 
            this.gridBand15.Caption = "登记信息";
            this.gridBand15.Columns.Add(this.CREATE_SITE);
            this.gridBand15.Columns.Add(this.CREATE_MAN);
            this.gridBand15.Columns.Add(this.CREATE_DATE);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 20;
            this.gridBand15.Width = 420;
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.Caption = "登记网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            this.CREATE_SITE.OptionsColumn.AllowEdit = false;
            this.CREATE_SITE.Visible = true;
            this.CREATE_SITE.Width = 126;
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.Caption = "登记人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            this.CREATE_MAN.OptionsColumn.AllowEdit = false;
            this.CREATE_MAN.Visible = true;
            this.CREATE_MAN.Width = 143;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "登记时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.Width = 151;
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
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // DS_GoodsCustomer
            // 
            this.DS_GoodsCustomer.CurAddCellValueChanged = true;
            this.DS_GoodsCustomer.CurAddLeave = true;
            this.DS_GoodsCustomer.CurGridControl = this.gc_GoodsCustomer;
            this.DS_GoodsCustomer.CurGridView = this.gv_GoodsCustomer;
            listItem1.CellValue = "等待复核";
            listItem1.Color = System.Drawing.Color.Empty;
            listItem1.Column = "REFUND_STATUS";
            listItem1.Condition = condition.等于;
            listItem1.IsToRow = true;
            listItem2.CellValue = "退款中";
            listItem2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            listItem2.Column = "REFUND_STATUS";
            listItem2.Condition = condition.等于;
            listItem2.IsToRow = true;
            listItem3.CellValue = "退款成功";
            listItem3.Color = System.Drawing.Color.Silver;
            listItem3.Column = "REFUND_STATUS";
            listItem3.Condition = condition.等于;
            listItem3.IsToRow = true;
            listItem4.CellValue = "退款失败";
            listItem4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            listItem4.Column = "REFUND_STATUS";
            listItem4.Condition = condition.等于;
            listItem4.IsToRow = true;
            this.DS_GoodsCustomer.CurItems.Add(listItem1);
            this.DS_GoodsCustomer.CurItems.Add(listItem2);
            this.DS_GoodsCustomer.CurItems.Add(listItem3);
            this.DS_GoodsCustomer.CurItems.Add(listItem4);
            this.DS_GoodsCustomer.CurLockRow = true;
            this.DS_GoodsCustomer.CurPanelControl = null;
            this.DS_GoodsCustomer.FrmFullName = null;
            // 
            // FrmCenterPayBackQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 478);
            this.Controls.Add(this.gc_GoodsCustomer);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCenterPayBackQry";
            this.Text = "中心直退货款查询";
            this.Load += new System.EventHandler(this.FrmCenterPayBackQry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CUSTOMER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REBATE_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZFB_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REFUND_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_GoodsCustomer)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gc_GoodsCustomer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_GoodsCustomer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CUSTOMER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE_REC_POUNDAGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FREIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ADJUST_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REBATE_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BANK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BANK_SUB;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ACCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HACCOUNT_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HOLDER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROV;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CITY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_REFUND_STATUS;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ADJUST_REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ZFB_NO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REFUND_STATUS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REFUND_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CONFIRM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand84;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand86;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.TextEdit txt_ZFB_NO;
        private DevExpress.XtraEditors.ComboBoxEdit cb_REBATE_TIME;
        private CurButtonEdit cur_CENTER_NAME;
        private CurButtonEdit cur_SITE_NAME;
        private CurButtonEdit cur_CUSTOMER_NAME;
        private CurDataSource DS_GoodsCustomer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    }
}
