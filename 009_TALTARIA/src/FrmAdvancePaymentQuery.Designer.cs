namespace TALTARIA
{
    partial class FrmAdvancePaymentQuery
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
            this.pc_Query = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.cub_DESTINATION = new CurButtonEdit();
            this.cub_TO_SITE = new CurButtonEdit();
            this.cut_SEND_SITE = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_PEIFU = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_BL_DEDUCT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mme_code = new DevExpress.XtraEditors.MemoEdit();
            this.btn_clear = new DevExpress.XtraEditors.SimpleButton();
            this.ck_code = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chechansi_cherist = new DevExpress.XtraEditors.CheckEdit();
            this.checkANSI_CHARSET = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_AdvancePaymentQuery1 = new DevExpress.XtraGrid.GridControl();
            this.gv_AdvancePaymentQuery = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTIONID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.EXCEPTION_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.AUDIT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REQ_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_DEDUCT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.reCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.FROM_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FROM_MONEY1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FROM_SITE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FROM_MONEY2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FROM_SITE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FROM_MONEY3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_PEIFU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.reck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TO_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TO_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DEDUCT_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DEDUCT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PEIFU_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PEIFU_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Query)).BeginInit();
            this.pc_Query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cub_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_TO_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cut_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_PEIFU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_DEDUCT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chechansi_cherist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkANSI_CHARSET.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_AdvancePaymentQuery1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AdvancePaymentQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Query
            // 
            this.pc_Query.Controls.Add(this.panelControl5);
            this.pc_Query.Controls.Add(this.groupControl1);
            this.pc_Query.Controls.Add(this.panelControl3);
            this.pc_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Query.Location = new System.Drawing.Point(0, 0);
            this.pc_Query.Name = "pc_Query";
            this.pc_Query.Size = new System.Drawing.Size(1070, 110);
            this.pc_Query.TabIndex = 2;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.cub_DESTINATION);
            this.panelControl5.Controls.Add(this.cub_TO_SITE);
            this.panelControl5.Controls.Add(this.cut_SEND_SITE);
            this.panelControl5.Controls.Add(this.labelControl3);
            this.panelControl5.Controls.Add(this.labelControl6);
            this.panelControl5.Controls.Add(this.cb_BL_PEIFU);
            this.panelControl5.Controls.Add(this.cb_BL_DEDUCT);
            this.panelControl5.Controls.Add(this.labelControl1);
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Controls.Add(this.textEdit3);
            this.panelControl5.Controls.Add(this.textEdit1);
            this.panelControl5.Controls.Add(this.labelControl22);
            this.panelControl5.Controls.Add(this.labelControl21);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(430, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(638, 106);
            this.panelControl5.TabIndex = 14;
            // 
            // cub_DESTINATION
            // 
            this.cub_DESTINATION.Config = null;
            this.cub_DESTINATION.ConnectTxt = null;
            this.cub_DESTINATION.Location = new System.Drawing.Point(72, 60);
            this.cub_DESTINATION.Name = "cub_DESTINATION";
            this.cub_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_DESTINATION.Result = null;
            this.cub_DESTINATION.Searchcolumn = null;
            this.cub_DESTINATION.Showtextcolumn = null;
            this.cub_DESTINATION.Size = new System.Drawing.Size(111, 20);
            this.cub_DESTINATION.SourceData = null;
            this.cub_DESTINATION.TabIndex = 119;
            this.cub_DESTINATION.Tag = "";
            // 
            // cub_TO_SITE
            // 
            this.cub_TO_SITE.Config = null;
            this.cub_TO_SITE.ConnectTxt = null;
            this.cub_TO_SITE.Location = new System.Drawing.Point(72, 35);
            this.cub_TO_SITE.Name = "cub_TO_SITE";
            this.cub_TO_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cub_TO_SITE.Result = null;
            this.cub_TO_SITE.Searchcolumn = null;
            this.cub_TO_SITE.Showtextcolumn = null;
            this.cub_TO_SITE.Size = new System.Drawing.Size(111, 20);
            this.cub_TO_SITE.SourceData = null;
            this.cub_TO_SITE.TabIndex = 118;
            this.cub_TO_SITE.Tag = "";
            // 
            // cut_SEND_SITE
            // 
            this.cut_SEND_SITE.Config = null;
            this.cut_SEND_SITE.ConnectTxt = null;
            this.cut_SEND_SITE.Location = new System.Drawing.Point(72, 9);
            this.cut_SEND_SITE.Name = "cut_SEND_SITE";
            this.cut_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cut_SEND_SITE.Result = null;
            this.cut_SEND_SITE.Searchcolumn = null;
            this.cut_SEND_SITE.Showtextcolumn = null;
            this.cut_SEND_SITE.Size = new System.Drawing.Size(111, 20);
            this.cut_SEND_SITE.SourceData = null;
            this.cut_SEND_SITE.TabIndex = 117;
            this.cut_SEND_SITE.Tag = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(206, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 116;
            this.labelControl3.Text = "赔款状态";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(206, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 115;
            this.labelControl6.Text = "扣款状态";
            // 
            // cb_BL_PEIFU
            // 
            this.cb_BL_PEIFU.EditValue = "--全部--";
            this.cb_BL_PEIFU.EnterMoveNextControl = true;
            this.cb_BL_PEIFU.Location = new System.Drawing.Point(260, 33);
            this.cb_BL_PEIFU.Name = "cb_BL_PEIFU";
            this.cb_BL_PEIFU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_PEIFU.Properties.Items.AddRange(new object[] {
            "--全部--",
            "已赔款",
            "未赔款"});
            this.cb_BL_PEIFU.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_BL_PEIFU.Size = new System.Drawing.Size(120, 20);
            this.cb_BL_PEIFU.TabIndex = 10;
            this.cb_BL_PEIFU.Tag = "BL_PEIFU";
            // 
            // cb_BL_DEDUCT
            // 
            this.cb_BL_DEDUCT.EditValue = "--全部--";
            this.cb_BL_DEDUCT.EnterMoveNextControl = true;
            this.cb_BL_DEDUCT.Location = new System.Drawing.Point(260, 6);
            this.cb_BL_DEDUCT.Name = "cb_BL_DEDUCT";
            this.cb_BL_DEDUCT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_DEDUCT.Properties.Items.AddRange(new object[] {
            "--全部--",
            "已扣款",
            "未扣款"});
            this.cb_BL_DEDUCT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_BL_DEDUCT.Size = new System.Drawing.Size(120, 20);
            this.cb_BL_DEDUCT.TabIndex = 8;
            this.cb_BL_DEDUCT.Tag = "BL_DEDUCT";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 109;
            this.labelControl1.Text = "实赔网点";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(30, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 101;
            this.labelControl5.Text = "目的地";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 93;
            this.labelControl2.Text = "寄件网点";
            // 
            // textEdit3
            // 
            this.textEdit3.Enabled = false;
            this.textEdit3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit3.Location = new System.Drawing.Point(606, 134);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Lime;
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Size = new System.Drawing.Size(35, 20);
            this.textEdit3.TabIndex = 80;
            // 
            // textEdit1
            // 
            this.textEdit1.Enabled = false;
            this.textEdit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textEdit1.Location = new System.Drawing.Point(523, 134);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Size = new System.Drawing.Size(35, 20);
            this.textEdit1.TabIndex = 80;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(648, 136);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 75;
            this.labelControl22.Text = "申诉已回复";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(565, 136);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 14);
            this.labelControl21.TabIndex = 75;
            this.labelControl21.Text = "申诉";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(232, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(198, 106);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "查询日期范围（31天以内）";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 61);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 25;
            this.labelControl11.Text = "结束";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(11, 36);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "开始";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.EnterMoveNextControl = true;
            this.date_Start.Location = new System.Drawing.Point(43, 34);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(140, 20);
            this.date_Start.TabIndex = 4;
            this.date_Start.Tag = "beginDate";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.EnterMoveNextControl = true;
            this.date_End.Location = new System.Drawing.Point(43, 60);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "G";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "G";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 5;
            this.date_End.Tag = "endDate";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mme_code);
            this.panelControl3.Controls.Add(this.btn_clear);
            this.panelControl3.Controls.Add(this.ck_code);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(230, 106);
            this.panelControl3.TabIndex = 12;
            // 
            // mme_code
            // 
            this.mme_code.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mme_code.Location = new System.Drawing.Point(2, 35);
            this.mme_code.Name = "mme_code";
            this.mme_code.Size = new System.Drawing.Size(226, 69);
            this.mme_code.TabIndex = 1;
            this.mme_code.Tag = "";
            this.mme_code.UseOptimizedRendering = true;
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(172, 4);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(52, 25);
            this.btn_clear.TabIndex = 2;
            this.btn_clear.Text = "清空";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // ck_code
            // 
            this.ck_code.Location = new System.Drawing.Point(5, 8);
            this.ck_code.Name = "ck_code";
            this.ck_code.Properties.Caption = "按单号查询";
            this.ck_code.Size = new System.Drawing.Size(91, 19);
            this.ck_code.TabIndex = 0;
            this.ck_code.Tag = "BILL_CODE";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chechansi_cherist);
            this.panelControl1.Controls.Add(this.checkANSI_CHARSET);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 110);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1070, 30);
            this.panelControl1.TabIndex = 3;
            // 
            // chechansi_cherist
            // 
            this.chechansi_cherist.Location = new System.Drawing.Point(120, 6);
            this.chechansi_cherist.Name = "chechansi_cherist";
            this.chechansi_cherist.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.chechansi_cherist.Properties.Appearance.Options.UseForeColor = true;
            this.chechansi_cherist.Properties.Caption = "全选/反选赔款";
            this.chechansi_cherist.Size = new System.Drawing.Size(106, 19);
            this.chechansi_cherist.TabIndex = 1;
            this.chechansi_cherist.Tag = "ANSI_CHARSET";
            this.chechansi_cherist.Click += new System.EventHandler(this.chechansi_cherist_Click);
            // 
            // checkANSI_CHARSET
            // 
            this.checkANSI_CHARSET.Location = new System.Drawing.Point(13, 6);
            this.checkANSI_CHARSET.Name = "checkANSI_CHARSET";
            this.checkANSI_CHARSET.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkANSI_CHARSET.Properties.Appearance.Options.UseForeColor = true;
            this.checkANSI_CHARSET.Properties.Caption = "全选/反选扣款";
            this.checkANSI_CHARSET.Size = new System.Drawing.Size(101, 19);
            this.checkANSI_CHARSET.TabIndex = 0;
            this.checkANSI_CHARSET.Tag = "ANSI_CHARSET";
            this.checkANSI_CHARSET.Click += new System.EventHandler(this.checkANSI_CHARSET_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_AdvancePaymentQuery1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 140);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1070, 344);
            this.panelControl2.TabIndex = 4;
            // 
            // gc_AdvancePaymentQuery1
            // 
            this.gc_AdvancePaymentQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_AdvancePaymentQuery1.Location = new System.Drawing.Point(2, 2);
            this.gc_AdvancePaymentQuery1.MainView = this.gv_AdvancePaymentQuery;
            this.gc_AdvancePaymentQuery1.Name = "gc_AdvancePaymentQuery1";
            this.gc_AdvancePaymentQuery1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reCheckEdit,
            this.reck});
            this.gc_AdvancePaymentQuery1.Size = new System.Drawing.Size(1066, 340);
            this.gc_AdvancePaymentQuery1.TabIndex = 0;
            this.gc_AdvancePaymentQuery1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_AdvancePaymentQuery});
            // 
            // gv_AdvancePaymentQuery
            // 
            this.gv_AdvancePaymentQuery.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_AdvancePaymentQuery.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_AdvancePaymentQuery.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_AdvancePaymentQuery.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_AdvancePaymentQuery.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15});
            this.gv_AdvancePaymentQuery.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.EXCEPTIONID,
            this.BILL_CODE,
            this.SEND_SITE,
            this.DESTINATION,
            this.EXCEPTION_TYPE,
            this.AUDIT_DATE,
            this.REQ_MONEY,
            this.BL_DEDUCT,
            this.FROM_SITE1,
            this.FROM_MONEY1,
            this.FROM_SITE2,
            this.FROM_MONEY2,
            this.FROM_SITE3,
            this.FROM_MONEY3,
            this.BL_PEIFU,
            this.TO_SITE,
            this.TO_MONEY,
            this.REMARK,
            this.DEDUCT_MAN,
            this.DEDUCT_DATE,
            this.PEIFU_MAN,
            this.PEIFU_DATE,
            this.BALANCE_FINANCE_CENTER});
            this.gv_AdvancePaymentQuery.GridControl = this.gc_AdvancePaymentQuery1;
            this.gv_AdvancePaymentQuery.Name = "gv_AdvancePaymentQuery";
            this.gv_AdvancePaymentQuery.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_AdvancePaymentQuery.OptionsBehavior.Editable = false;
            this.gv_AdvancePaymentQuery.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_AdvancePaymentQuery.OptionsView.ColumnAutoWidth = false;
            this.gv_AdvancePaymentQuery.OptionsView.ShowFooter = true;
            this.gv_AdvancePaymentQuery.OptionsView.ShowGroupPanel = false;
            this.gv_AdvancePaymentQuery.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_AdvancePaymentQuery_RowCellClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.EXCEPTIONID);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 75;
            // 
            // EXCEPTIONID
            // 
            this.EXCEPTIONID.Caption = "投诉流水号";
            this.EXCEPTIONID.FieldName = "EXCEPTIONID";
            this.EXCEPTIONID.Name = "EXCEPTIONID";
            this.EXCEPTIONID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "EXCEPTIONID", "记录数:{0}")});
            this.EXCEPTIONID.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.BILL_CODE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 75;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.SEND_SITE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 75;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.DESTINATION);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 75;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.EXCEPTION_TYPE);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 75;
            // 
            // EXCEPTION_TYPE
            // 
            this.EXCEPTION_TYPE.Caption = "投诉类型";
            this.EXCEPTION_TYPE.FieldName = "EXCEPTION_TYPE";
            this.EXCEPTION_TYPE.Name = "EXCEPTION_TYPE";
            this.EXCEPTION_TYPE.Visible = true;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.AUDIT_DATE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 5;
            this.gridBand6.Width = 75;
            // 
            // AUDIT_DATE
            // 
            this.AUDIT_DATE.Caption = "仲裁审核日期";
            this.AUDIT_DATE.FieldName = "AUDIT_DATE";
            this.AUDIT_DATE.Name = "AUDIT_DATE";
            this.AUDIT_DATE.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.REQ_MONEY);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 6;
            this.gridBand7.Width = 75;
            // 
            // REQ_MONEY
            // 
            this.REQ_MONEY.Caption = "索赔金额";
            this.REQ_MONEY.FieldName = "REQ_MONEY";
            this.REQ_MONEY.Name = "REQ_MONEY";
            this.REQ_MONEY.Visible = true;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.BALANCE_FINANCE_CENTER);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 7;
            this.gridBand8.Width = 75;
            // 
            // BALANCE_FINANCE_CENTER
            // 
            this.BALANCE_FINANCE_CENTER.Caption = "结算财务中心";
            this.BALANCE_FINANCE_CENTER.FieldName = "BALANCE_FINANCE_CENTER";
            this.BALANCE_FINANCE_CENTER.Name = "BALANCE_FINANCE_CENTER";
            this.BALANCE_FINANCE_CENTER.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "扣款";
            this.gridBand9.Columns.Add(this.BL_DEDUCT);
            this.gridBand9.Columns.Add(this.FROM_SITE1);
            this.gridBand9.Columns.Add(this.FROM_MONEY1);
            this.gridBand9.Columns.Add(this.FROM_SITE2);
            this.gridBand9.Columns.Add(this.FROM_MONEY2);
            this.gridBand9.Columns.Add(this.FROM_SITE3);
            this.gridBand9.Columns.Add(this.FROM_MONEY3);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 8;
            this.gridBand9.Width = 525;
            // 
            // BL_DEDUCT
            // 
            this.BL_DEDUCT.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.BL_DEDUCT.AppearanceHeader.Options.UseForeColor = true;
            this.BL_DEDUCT.Caption = "扣款标识";
            this.BL_DEDUCT.ColumnEdit = this.reCheckEdit;
            this.BL_DEDUCT.FieldName = "BL_DEDUCT";
            this.BL_DEDUCT.Name = "BL_DEDUCT";
            this.BL_DEDUCT.OptionsColumn.AllowEdit = false;
            this.BL_DEDUCT.Visible = true;
            // 
            // reCheckEdit
            // 
            this.reCheckEdit.AutoHeight = false;
            this.reCheckEdit.Caption = "Check";
            this.reCheckEdit.Name = "reCheckEdit";
            this.reCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.reCheckEdit.ValueChecked = 1D;
            this.reCheckEdit.ValueUnchecked = 0D;
            // 
            // FROM_SITE1
            // 
            this.FROM_SITE1.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.FROM_SITE1.AppearanceHeader.Options.UseForeColor = true;
            this.FROM_SITE1.Caption = "实扣网点1";
            this.FROM_SITE1.FieldName = "FROM_SITE1";
            this.FROM_SITE1.Name = "FROM_SITE1";
            this.FROM_SITE1.Visible = true;
            // 
            // FROM_MONEY1
            // 
            this.FROM_MONEY1.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.FROM_MONEY1.AppearanceHeader.Options.UseForeColor = true;
            this.FROM_MONEY1.Caption = "实扣金额1";
            this.FROM_MONEY1.FieldName = "FROM_MONEY1";
            this.FROM_MONEY1.Name = "FROM_MONEY1";
            this.FROM_MONEY1.Visible = true;
            // 
            // FROM_SITE2
            // 
            this.FROM_SITE2.AppearanceHeader.ForeColor = System.Drawing.Color.Fuchsia;
            this.FROM_SITE2.AppearanceHeader.Options.UseForeColor = true;
            this.FROM_SITE2.Caption = "实扣网点2";
            this.FROM_SITE2.FieldName = "FROM_SITE2";
            this.FROM_SITE2.Name = "FROM_SITE2";
            this.FROM_SITE2.Visible = true;
            // 
            // FROM_MONEY2
            // 
            this.FROM_MONEY2.AppearanceHeader.ForeColor = System.Drawing.Color.Fuchsia;
            this.FROM_MONEY2.AppearanceHeader.Options.UseForeColor = true;
            this.FROM_MONEY2.Caption = "实扣金额2";
            this.FROM_MONEY2.FieldName = "FROM_MONEY2";
            this.FROM_MONEY2.Name = "FROM_MONEY2";
            this.FROM_MONEY2.Visible = true;
            // 
            // FROM_SITE3
            // 
            this.FROM_SITE3.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.FROM_SITE3.AppearanceHeader.Options.UseForeColor = true;
            this.FROM_SITE3.Caption = "实扣网点3";
            this.FROM_SITE3.FieldName = "FROM_SITE3";
            this.FROM_SITE3.Name = "FROM_SITE3";
            this.FROM_SITE3.Visible = true;
            // 
            // FROM_MONEY3
            // 
            this.FROM_MONEY3.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.FROM_MONEY3.AppearanceHeader.Options.UseForeColor = true;
            this.FROM_MONEY3.Caption = "实扣金额3";
            this.FROM_MONEY3.FieldName = "FROM_MONEY3";
            this.FROM_MONEY3.Name = "FROM_MONEY3";
            this.FROM_MONEY3.Visible = true;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "赔付";
            this.gridBand10.Columns.Add(this.BL_PEIFU);
            this.gridBand10.Columns.Add(this.TO_SITE);
            this.gridBand10.Columns.Add(this.TO_MONEY);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 9;
            this.gridBand10.Width = 225;
            // 
            // BL_PEIFU
            // 
            this.BL_PEIFU.AppearanceHeader.ForeColor = System.Drawing.Color.Green;
            this.BL_PEIFU.AppearanceHeader.Options.UseForeColor = true;
            this.BL_PEIFU.Caption = "赔款标识";
            this.BL_PEIFU.ColumnEdit = this.reck;
            this.BL_PEIFU.FieldName = "BL_PEIFU";
            this.BL_PEIFU.Name = "BL_PEIFU";
            this.BL_PEIFU.OptionsColumn.AllowEdit = false;
            this.BL_PEIFU.Visible = true;
            // 
            // reck
            // 
            this.reck.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.reck.AutoHeight = false;
            this.reck.Caption = "Check";
            this.reck.Name = "reck";
            this.reck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.reck.ValueChecked = 1D;
            this.reck.ValueUnchecked = 0D;
            // 
            // TO_SITE
            // 
            this.TO_SITE.AppearanceHeader.ForeColor = System.Drawing.Color.Green;
            this.TO_SITE.AppearanceHeader.Options.UseForeColor = true;
            this.TO_SITE.Caption = "实赔网点";
            this.TO_SITE.FieldName = "TO_SITE";
            this.TO_SITE.Name = "TO_SITE";
            this.TO_SITE.Visible = true;
            // 
            // TO_MONEY
            // 
            this.TO_MONEY.AppearanceHeader.ForeColor = System.Drawing.Color.Green;
            this.TO_MONEY.AppearanceHeader.Options.UseForeColor = true;
            this.TO_MONEY.Caption = "实赔金额";
            this.TO_MONEY.FieldName = "TO_MONEY";
            this.TO_MONEY.Name = "TO_MONEY";
            this.TO_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TO_MONEY", "总金额:{0}")});
            this.TO_MONEY.Visible = true;
            // 
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.REMARK);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 10;
            this.gridBand11.Width = 75;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.DEDUCT_MAN);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 11;
            this.gridBand12.Width = 75;
            // 
            // DEDUCT_MAN
            // 
            this.DEDUCT_MAN.Caption = "扣款人";
            this.DEDUCT_MAN.FieldName = "DEDUCT_MAN";
            this.DEDUCT_MAN.Name = "DEDUCT_MAN";
            this.DEDUCT_MAN.Visible = true;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.DEDUCT_DATE);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 12;
            this.gridBand13.Width = 75;
            // 
            // DEDUCT_DATE
            // 
            this.DEDUCT_DATE.Caption = "扣款时间";
            this.DEDUCT_DATE.FieldName = "DEDUCT_DATE";
            this.DEDUCT_DATE.Name = "DEDUCT_DATE";
            this.DEDUCT_DATE.Visible = true;
            // 
            // gridBand14
            // 
            this.gridBand14.Columns.Add(this.PEIFU_MAN);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 13;
            this.gridBand14.Width = 75;
            // 
            // PEIFU_MAN
            // 
            this.PEIFU_MAN.Caption = "赔款人";
            this.PEIFU_MAN.FieldName = "PEIFU_MAN";
            this.PEIFU_MAN.Name = "PEIFU_MAN";
            this.PEIFU_MAN.Visible = true;
            // 
            // gridBand15
            // 
            this.gridBand15.Columns.Add(this.PEIFU_DATE);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 14;
            this.gridBand15.Width = 75;
            // 
            // PEIFU_DATE
            // 
            this.PEIFU_DATE.Caption = "赔款时间";
            this.PEIFU_DATE.FieldName = "PEIFU_DATE";
            this.PEIFU_DATE.Name = "PEIFU_DATE";
            this.PEIFU_DATE.Visible = true;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_AdvancePaymentQuery1;
            this.curDataSource2.CurGridView = this.gv_AdvancePaymentQuery;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmAdvancePaymentQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 484);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pc_Query);
            this.Name = "FrmAdvancePaymentQuery";
            this.Text = "仲裁费用转预付款查询";
            this.Load += new System.EventHandler(this.FrmAdvancePaymentQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Query)).EndInit();
            this.pc_Query.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cub_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cub_TO_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cut_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_PEIFU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_DEDUCT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chechansi_cherist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkANSI_CHARSET.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_AdvancePaymentQuery1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AdvancePaymentQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl pc_Query;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_PEIFU;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_DEDUCT;
        private CurButtonEdit ubtn_DESTINATION;
        private CurButtonEdit ubtn_TO_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit mme_code;
        private DevExpress.XtraEditors.SimpleButton btn_clear;
        private DevExpress.XtraEditors.CheckEdit ck_code;
        private CurButtonEdit ubtn_SEND_SITE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chechansi_cherist;
        private DevExpress.XtraEditors.CheckEdit checkANSI_CHARSET;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gc_AdvancePaymentQuery1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_AdvancePaymentQuery;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTIONID;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTION_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REQ_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_DEDUCT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FROM_SITE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FROM_MONEY1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FROM_SITE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FROM_MONEY2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FROM_SITE3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FROM_MONEY3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PEIFU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TO_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TO_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DEDUCT_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DEDUCT_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PEIFU_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PEIFU_DATE;
        private CurDataSource curDataSource1;
        private CurButtonEdit cub_DESTINATION;
        private CurButtonEdit cub_TO_SITE;
        private CurButtonEdit cut_SEND_SITE;
        private CurDataSource curDataSource2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit reCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit reck;
    }
}
