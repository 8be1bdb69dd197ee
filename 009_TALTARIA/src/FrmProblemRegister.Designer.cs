namespace TALTARIA
{
    partial class FrmProblemRegister
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent() {
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pc_Detail = new DevExpress.XtraEditors.PanelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.text_FILE_PATH = new DevExpress.XtraEditors.TextEdit();
            this.sb_AddPicture = new DevExpress.XtraEditors.SimpleButton();
            this.txt_ImageUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ube_PM_SENDSITE = new CurButtonEdit();
            this.ube_PM_TYPE = new CurButtonEdit();
            this.sb_SendSite = new DevExpress.XtraEditors.SimpleButton();
            this.sb_RecSite = new DevExpress.XtraEditors.SimpleButton();
            this.sb_BillSite = new DevExpress.XtraEditors.SimpleButton();
            this.sb_TopSite = new DevExpress.XtraEditors.SimpleButton();
            this.sb_OldSite = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Dispman = new DevExpress.XtraEditors.LabelControl();
            this.lbl_SendSite = new DevExpress.XtraEditors.LabelControl();
            this.lbl_FirstRecSite = new DevExpress.XtraEditors.LabelControl();
            this.lbl_UseSite = new DevExpress.XtraEditors.LabelControl();
            this.lbl_PreScanSite = new DevExpress.XtraEditors.LabelControl();
            this.lbl_FirstScanSite = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PM_CAUSE = new DevExpress.XtraEditors.MemoEdit();
            this.sb_Excel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PM_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Problem = new DevExpress.XtraGrid.GridControl();
            this.gv_Problem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REVERSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            this.sb_AddPicture2 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_ImageUrl2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.sb_AddPicture3 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_ImageUrl3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.sb_AddPicture4 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_ImageUrl4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.sb_AddPicture5 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_ImageUrl5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.FILE_PATH2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_PATH3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_PATH4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_PATH5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).BeginInit();
            this.pc_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_FILE_PATH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PM_SENDSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PM_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_CAUSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Problem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Problem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // pc_Detail
            // 
            this.pc_Detail.Controls.Add(this.sb_AddPicture5);
            this.pc_Detail.Controls.Add(this.txt_ImageUrl5);
            this.pc_Detail.Controls.Add(this.labelControl15);
            this.pc_Detail.Controls.Add(this.sb_AddPicture4);
            this.pc_Detail.Controls.Add(this.txt_ImageUrl4);
            this.pc_Detail.Controls.Add(this.labelControl14);
            this.pc_Detail.Controls.Add(this.sb_AddPicture3);
            this.pc_Detail.Controls.Add(this.txt_ImageUrl3);
            this.pc_Detail.Controls.Add(this.labelControl13);
            this.pc_Detail.Controls.Add(this.sb_AddPicture2);
            this.pc_Detail.Controls.Add(this.txt_ImageUrl2);
            this.pc_Detail.Controls.Add(this.labelControl12);
            this.pc_Detail.Controls.Add(this.textEdit1);
            this.pc_Detail.Controls.Add(this.text_FILE_PATH);
            this.pc_Detail.Controls.Add(this.sb_AddPicture);
            this.pc_Detail.Controls.Add(this.txt_ImageUrl);
            this.pc_Detail.Controls.Add(this.labelControl10);
            this.pc_Detail.Controls.Add(this.ube_PM_SENDSITE);
            this.pc_Detail.Controls.Add(this.ube_PM_TYPE);
            this.pc_Detail.Controls.Add(this.sb_SendSite);
            this.pc_Detail.Controls.Add(this.sb_RecSite);
            this.pc_Detail.Controls.Add(this.sb_BillSite);
            this.pc_Detail.Controls.Add(this.sb_TopSite);
            this.pc_Detail.Controls.Add(this.sb_OldSite);
            this.pc_Detail.Controls.Add(this.lbl_Dispman);
            this.pc_Detail.Controls.Add(this.lbl_SendSite);
            this.pc_Detail.Controls.Add(this.lbl_FirstRecSite);
            this.pc_Detail.Controls.Add(this.lbl_UseSite);
            this.pc_Detail.Controls.Add(this.lbl_PreScanSite);
            this.pc_Detail.Controls.Add(this.lbl_FirstScanSite);
            this.pc_Detail.Controls.Add(this.labelControl9);
            this.pc_Detail.Controls.Add(this.labelControl8);
            this.pc_Detail.Controls.Add(this.labelControl7);
            this.pc_Detail.Controls.Add(this.labelControl6);
            this.pc_Detail.Controls.Add(this.labelControl11);
            this.pc_Detail.Controls.Add(this.labelControl5);
            this.pc_Detail.Controls.Add(this.txt_PM_CAUSE);
            this.pc_Detail.Controls.Add(this.sb_Excel);
            this.pc_Detail.Controls.Add(this.labelControl2);
            this.pc_Detail.Controls.Add(this.labelControl3);
            this.pc_Detail.Controls.Add(this.labelControl1);
            this.pc_Detail.Controls.Add(this.txt_PM_CODE);
            this.pc_Detail.Controls.Add(this.labelControl4);
            this.pc_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Detail.Location = new System.Drawing.Point(0, 0);
            this.pc_Detail.Name = "pc_Detail";
            this.pc_Detail.Size = new System.Drawing.Size(1209, 357);
            this.pc_Detail.TabIndex = 1;
            // 
            // textEdit1
            // 
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(656, 111);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(212, 20);
            this.textEdit1.TabIndex = 78;
            this.textEdit1.Tag = "FILE_PATH";
            this.textEdit1.Visible = false;
            // 
            // text_FILE_PATH
            // 
            this.text_FILE_PATH.Location = new System.Drawing.Point(512, 43);
            this.text_FILE_PATH.Name = "text_FILE_PATH";
            this.text_FILE_PATH.Size = new System.Drawing.Size(263, 20);
            this.text_FILE_PATH.TabIndex = 77;
            this.text_FILE_PATH.Tag = "FILE_PATH";
            // 
            // sb_AddPicture
            // 
            this.sb_AddPicture.Location = new System.Drawing.Point(866, 206);
            this.sb_AddPicture.Name = "sb_AddPicture";
            this.sb_AddPicture.Size = new System.Drawing.Size(101, 23);
            this.sb_AddPicture.TabIndex = 17;
            this.sb_AddPicture.Text = "添加照片";
            this.sb_AddPicture.Click += new System.EventHandler(this.sb_AddPicture_Click);
            // 
            // txt_ImageUrl
            // 
            this.txt_ImageUrl.Enabled = false;
            this.txt_ImageUrl.Location = new System.Drawing.Point(89, 209);
            this.txt_ImageUrl.Name = "txt_ImageUrl";
            this.txt_ImageUrl.Size = new System.Drawing.Size(762, 20);
            this.txt_ImageUrl.TabIndex = 76;
            this.txt_ImageUrl.Tag = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(23, 212);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 75;
            this.labelControl10.Text = "照片路径";
            // 
            // ube_PM_SENDSITE
            // 
            this.ube_PM_SENDSITE.Config = null;
            this.ube_PM_SENDSITE.ConnectTxt = null;
            this.ube_PM_SENDSITE.EnterMoveNextControl = true;
            this.ube_PM_SENDSITE.Location = new System.Drawing.Point(612, 13);
            this.ube_PM_SENDSITE.Name = "ube_PM_SENDSITE";
            this.ube_PM_SENDSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PM_SENDSITE.Result = null;
            this.ube_PM_SENDSITE.Searchcolumn = null;
            this.ube_PM_SENDSITE.Showtextcolumn = null;
            this.ube_PM_SENDSITE.Size = new System.Drawing.Size(163, 20);
            this.ube_PM_SENDSITE.SourceData = null;
            this.ube_PM_SENDSITE.TabIndex = 2;
            this.ube_PM_SENDSITE.TabStop = false;
            this.ube_PM_SENDSITE.Tag = "SEND_SITE";
            // 
            // ube_PM_TYPE
            // 
            this.ube_PM_TYPE.Config = null;
            this.ube_PM_TYPE.ConnectTxt = null;
            this.ube_PM_TYPE.EnterMoveNextControl = true;
            this.ube_PM_TYPE.Location = new System.Drawing.Point(357, 13);
            this.ube_PM_TYPE.Name = "ube_PM_TYPE";
            this.ube_PM_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_PM_TYPE.Result = null;
            this.ube_PM_TYPE.Searchcolumn = null;
            this.ube_PM_TYPE.Showtextcolumn = null;
            this.ube_PM_TYPE.Size = new System.Drawing.Size(163, 20);
            this.ube_PM_TYPE.SourceData = null;
            this.ube_PM_TYPE.TabIndex = 1;
            this.ube_PM_TYPE.Tag = "TYPE";
            this.ube_PM_TYPE.Leave += new System.EventHandler(this.ube_PM_TYPE_Leave);
            // 
            // sb_SendSite
            // 
            this.sb_SendSite.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sb_SendSite.Location = new System.Drawing.Point(535, 108);
            this.sb_SendSite.Name = "sb_SendSite";
            this.sb_SendSite.Size = new System.Drawing.Size(85, 23);
            this.sb_SendSite.TabIndex = 70;
            this.sb_SendSite.Click += new System.EventHandler(this.sb_SendSite_Click);
            // 
            // sb_RecSite
            // 
            this.sb_RecSite.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sb_RecSite.Location = new System.Drawing.Point(423, 108);
            this.sb_RecSite.Name = "sb_RecSite";
            this.sb_RecSite.Size = new System.Drawing.Size(85, 23);
            this.sb_RecSite.TabIndex = 71;
            this.sb_RecSite.Click += new System.EventHandler(this.sb_RecSite_Click);
            // 
            // sb_BillSite
            // 
            this.sb_BillSite.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sb_BillSite.Location = new System.Drawing.Point(310, 108);
            this.sb_BillSite.Name = "sb_BillSite";
            this.sb_BillSite.Size = new System.Drawing.Size(85, 23);
            this.sb_BillSite.TabIndex = 72;
            this.sb_BillSite.Click += new System.EventHandler(this.sb_BillSite_Click);
            // 
            // sb_TopSite
            // 
            this.sb_TopSite.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sb_TopSite.Location = new System.Drawing.Point(199, 108);
            this.sb_TopSite.Name = "sb_TopSite";
            this.sb_TopSite.Size = new System.Drawing.Size(85, 23);
            this.sb_TopSite.TabIndex = 73;
            this.sb_TopSite.Click += new System.EventHandler(this.sb_TopSite_Click);
            // 
            // sb_OldSite
            // 
            this.sb_OldSite.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sb_OldSite.Location = new System.Drawing.Point(90, 108);
            this.sb_OldSite.Name = "sb_OldSite";
            this.sb_OldSite.Size = new System.Drawing.Size(85, 23);
            this.sb_OldSite.TabIndex = 74;
            this.sb_OldSite.Click += new System.EventHandler(this.sb_OldSite_Click);
            // 
            // lbl_Dispman
            // 
            this.lbl_Dispman.Location = new System.Drawing.Point(759, 115);
            this.lbl_Dispman.Name = "lbl_Dispman";
            this.lbl_Dispman.Size = new System.Drawing.Size(0, 14);
            this.lbl_Dispman.TabIndex = 68;
            // 
            // lbl_SendSite
            // 
            this.lbl_SendSite.Location = new System.Drawing.Point(635, 115);
            this.lbl_SendSite.Name = "lbl_SendSite";
            this.lbl_SendSite.Size = new System.Drawing.Size(0, 14);
            this.lbl_SendSite.TabIndex = 67;
            // 
            // lbl_FirstRecSite
            // 
            this.lbl_FirstRecSite.Location = new System.Drawing.Point(493, 115);
            this.lbl_FirstRecSite.Name = "lbl_FirstRecSite";
            this.lbl_FirstRecSite.Size = new System.Drawing.Size(0, 14);
            this.lbl_FirstRecSite.TabIndex = 66;
            // 
            // lbl_UseSite
            // 
            this.lbl_UseSite.Location = new System.Drawing.Point(357, 115);
            this.lbl_UseSite.Name = "lbl_UseSite";
            this.lbl_UseSite.Size = new System.Drawing.Size(0, 14);
            this.lbl_UseSite.TabIndex = 65;
            // 
            // lbl_PreScanSite
            // 
            this.lbl_PreScanSite.Location = new System.Drawing.Point(230, 115);
            this.lbl_PreScanSite.Name = "lbl_PreScanSite";
            this.lbl_PreScanSite.Size = new System.Drawing.Size(0, 14);
            this.lbl_PreScanSite.TabIndex = 64;
            // 
            // lbl_FirstScanSite
            // 
            this.lbl_FirstScanSite.Location = new System.Drawing.Point(92, 115);
            this.lbl_FirstScanSite.Name = "lbl_FirstScanSite";
            this.lbl_FirstScanSite.Size = new System.Drawing.Size(0, 14);
            this.lbl_FirstScanSite.TabIndex = 63;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(554, 85);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "寄件站点";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(432, 85);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Text = "最早收件网点";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(318, 85);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "运单使用网点";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(206, 85);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "上一扫描网点";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(98, 43);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(408, 28);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "提示：请根据实际情况选择正确的通知站点，应到未到件通知上一扫描站点，\r\n其余通知快件始发站，因通知站点不正确导致的责任由登记网点承担。";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(98, 85);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "最早扫描网点";
            // 
            // txt_PM_CAUSE
            // 
            this.txt_PM_CAUSE.Location = new System.Drawing.Point(89, 142);
            this.txt_PM_CAUSE.Name = "txt_PM_CAUSE";
            this.txt_PM_CAUSE.Size = new System.Drawing.Size(762, 52);
            this.txt_PM_CAUSE.TabIndex = 3;
            this.txt_PM_CAUSE.Tag = "PROBLEM_CAUSE";
            this.txt_PM_CAUSE.UseOptimizedRendering = true;
            this.txt_PM_CAUSE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PM_CAUSE_KeyDown);
            // 
            // sb_Excel
            // 
            this.sb_Excel.Location = new System.Drawing.Point(803, 13);
            this.sb_Excel.Name = "sb_Excel";
            this.sb_Excel.Size = new System.Drawing.Size(101, 33);
            this.sb_Excel.TabIndex = 6;
            this.sb_Excel.Text = "EXCEL导入";
            this.sb_Excel.Visible = false;
            this.sb_Excel.Click += new System.EventHandler(this.sb_Excel_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(303, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "问题类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(558, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "通知网点";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "运单编号";
            // 
            // txt_PM_CODE
            // 
            this.txt_PM_CODE.EditValue = "";
            this.txt_PM_CODE.EnterMoveNextControl = true;
            this.txt_PM_CODE.Location = new System.Drawing.Point(89, 13);
            this.txt_PM_CODE.Name = "txt_PM_CODE";
            this.txt_PM_CODE.Size = new System.Drawing.Size(163, 20);
            this.txt_PM_CODE.TabIndex = 0;
            this.txt_PM_CODE.Tag = "BILL_CODE";
            this.txt_PM_CODE.Leave += new System.EventHandler(this.txt_PM_CODE_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(35, 144);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "问题原因";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 357);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1209, 303);
            this.panelControl1.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_Problem);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1205, 299);
            this.panelControl2.TabIndex = 3;
            // 
            // gc_Problem
            // 
            this.gc_Problem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Problem.Location = new System.Drawing.Point(2, 2);
            this.gc_Problem.MainView = this.gv_Problem;
            this.gc_Problem.Name = "gc_Problem";
            this.gc_Problem.Size = new System.Drawing.Size(1201, 295);
            this.gc_Problem.TabIndex = 1;
            this.gc_Problem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Problem});
            // 
            // gv_Problem
            // 
            this.gv_Problem.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Problem.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Problem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.TYPE,
            this.SEND_SITE,
            this.PROBLEM_CAUSE,
            this.REGISTER_MAN,
            this.REGISTER_SITE,
            this.REGISTER_DATE,
            this.REVERSION,
            this.REC_SITE,
            this.FILE_PATH,
            this.FILE_PATH2,
            this.FILE_PATH3,
            this.FILE_PATH4,
            this.FILE_PATH5});
            this.gv_Problem.GridControl = this.gc_Problem;
            this.gv_Problem.Name = "gv_Problem";
            this.gv_Problem.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Problem.OptionsBehavior.Editable = false;
            this.gv_Problem.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Problem.OptionsSelection.MultiSelect = true;
            this.gv_Problem.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Problem.OptionsView.ColumnAutoWidth = false;
            this.gv_Problem.OptionsView.ShowFooter = true;
            this.gv_Problem.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Tag = "1";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 99;
            // 
            // TYPE
            // 
            this.TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE.Caption = "问题类型";
            this.TYPE.ColumnEdit = this.repositoryItemButtonEdit3;
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.Tag = "1";
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 1;
            this.TYPE.Width = 101;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE.Caption = "通知网点";
            this.SEND_SITE.ColumnEdit = this.repositoryItemButtonEdit1;
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Tag = "1";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 2;
            this.SEND_SITE.Width = 107;
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROBLEM_CAUSE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROBLEM_CAUSE.Caption = "问题原因";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Tag = "1";
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.VisibleIndex = 3;
            this.PROBLEM_CAUSE.Width = 141;
            // 
            // REGISTER_MAN
            // 
            this.REGISTER_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_MAN.Caption = "登记人";
            this.REGISTER_MAN.FieldName = "REGISTER_MAN";
            this.REGISTER_MAN.Name = "REGISTER_MAN";
            this.REGISTER_MAN.OptionsColumn.AllowEdit = false;
            this.REGISTER_MAN.Tag = "1";
            this.REGISTER_MAN.Visible = true;
            this.REGISTER_MAN.VisibleIndex = 4;
            this.REGISTER_MAN.Width = 103;
            // 
            // REGISTER_SITE
            // 
            this.REGISTER_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_SITE.Caption = "登记网点";
            this.REGISTER_SITE.FieldName = "REGISTER_SITE";
            this.REGISTER_SITE.Name = "REGISTER_SITE";
            this.REGISTER_SITE.OptionsColumn.AllowEdit = false;
            this.REGISTER_SITE.Tag = "1";
            this.REGISTER_SITE.Visible = true;
            this.REGISTER_SITE.VisibleIndex = 5;
            this.REGISTER_SITE.Width = 103;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_DATE.Caption = "登记时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.OptionsColumn.AllowEdit = false;
            this.REGISTER_DATE.Tag = "1";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 6;
            this.REGISTER_DATE.Width = 125;
            // 
            // REVERSION
            // 
            this.REVERSION.AppearanceHeader.Options.UseTextOptions = true;
            this.REVERSION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REVERSION.Caption = "问题件回复";
            this.REVERSION.FieldName = "REVERSION";
            this.REVERSION.Name = "REVERSION";
            this.REVERSION.OptionsColumn.AllowEdit = false;
            this.REVERSION.Tag = "1";
            this.REVERSION.Visible = true;
            this.REVERSION.VisibleIndex = 7;
            this.REVERSION.Width = 179;
            // 
            // REC_SITE
            // 
            this.REC_SITE.Caption = "接受网点（暂时放寄件网点）";
            this.REC_SITE.FieldName = "REC_SITE";
            this.REC_SITE.Name = "REC_SITE";
            // 
            // FILE_PATH
            // 
            this.FILE_PATH.Caption = "图片路径";
            this.FILE_PATH.FieldName = "FILE_PATH";
            this.FILE_PATH.Name = "FILE_PATH";
            this.FILE_PATH.Visible = true;
            this.FILE_PATH.VisibleIndex = 8;
            this.FILE_PATH.Width = 90;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Problem;
            this.curDataSource1.CurGridView = this.gv_Problem;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.pc_Detail;
            this.curDataSource1.FrmFullName = null;
            // 
            // sb_AddPicture2
            // 
            this.sb_AddPicture2.Location = new System.Drawing.Point(866, 232);
            this.sb_AddPicture2.Name = "sb_AddPicture2";
            this.sb_AddPicture2.Size = new System.Drawing.Size(101, 23);
            this.sb_AddPicture2.TabIndex = 79;
            this.sb_AddPicture2.Text = "添加照片";
            this.sb_AddPicture2.Click += new System.EventHandler(this.sb_AddPicture2_Click);
            // 
            // txt_ImageUrl2
            // 
            this.txt_ImageUrl2.Enabled = false;
            this.txt_ImageUrl2.Location = new System.Drawing.Point(89, 235);
            this.txt_ImageUrl2.Name = "txt_ImageUrl2";
            this.txt_ImageUrl2.Size = new System.Drawing.Size(762, 20);
            this.txt_ImageUrl2.TabIndex = 81;
            this.txt_ImageUrl2.Tag = "";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(23, 238);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(55, 14);
            this.labelControl12.TabIndex = 80;
            this.labelControl12.Text = "照片路径2";
            // 
            // sb_AddPicture3
            // 
            this.sb_AddPicture3.Location = new System.Drawing.Point(866, 258);
            this.sb_AddPicture3.Name = "sb_AddPicture3";
            this.sb_AddPicture3.Size = new System.Drawing.Size(101, 23);
            this.sb_AddPicture3.TabIndex = 82;
            this.sb_AddPicture3.Text = "添加照片";
            this.sb_AddPicture3.Click += new System.EventHandler(this.sb_AddPicture3_Click);
            // 
            // txt_ImageUrl3
            // 
            this.txt_ImageUrl3.Enabled = false;
            this.txt_ImageUrl3.Location = new System.Drawing.Point(89, 261);
            this.txt_ImageUrl3.Name = "txt_ImageUrl3";
            this.txt_ImageUrl3.Size = new System.Drawing.Size(762, 20);
            this.txt_ImageUrl3.TabIndex = 84;
            this.txt_ImageUrl3.Tag = "";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(23, 264);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(55, 14);
            this.labelControl13.TabIndex = 83;
            this.labelControl13.Text = "照片路径3";
            // 
            // sb_AddPicture4
            // 
            this.sb_AddPicture4.Location = new System.Drawing.Point(866, 284);
            this.sb_AddPicture4.Name = "sb_AddPicture4";
            this.sb_AddPicture4.Size = new System.Drawing.Size(101, 23);
            this.sb_AddPicture4.TabIndex = 85;
            this.sb_AddPicture4.Text = "添加照片";
            this.sb_AddPicture4.Click += new System.EventHandler(this.sb_AddPicture4_Click);
            // 
            // txt_ImageUrl4
            // 
            this.txt_ImageUrl4.Enabled = false;
            this.txt_ImageUrl4.Location = new System.Drawing.Point(89, 287);
            this.txt_ImageUrl4.Name = "txt_ImageUrl4";
            this.txt_ImageUrl4.Size = new System.Drawing.Size(762, 20);
            this.txt_ImageUrl4.TabIndex = 87;
            this.txt_ImageUrl4.Tag = "";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(23, 290);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(55, 14);
            this.labelControl14.TabIndex = 86;
            this.labelControl14.Text = "照片路径4";
            // 
            // sb_AddPicture5
            // 
            this.sb_AddPicture5.Location = new System.Drawing.Point(866, 310);
            this.sb_AddPicture5.Name = "sb_AddPicture5";
            this.sb_AddPicture5.Size = new System.Drawing.Size(101, 23);
            this.sb_AddPicture5.TabIndex = 88;
            this.sb_AddPicture5.Text = "添加照片";
            this.sb_AddPicture5.Click += new System.EventHandler(this.sb_AddPicture5_Click);
            // 
            // txt_ImageUrl5
            // 
            this.txt_ImageUrl5.Enabled = false;
            this.txt_ImageUrl5.Location = new System.Drawing.Point(89, 313);
            this.txt_ImageUrl5.Name = "txt_ImageUrl5";
            this.txt_ImageUrl5.Size = new System.Drawing.Size(762, 20);
            this.txt_ImageUrl5.TabIndex = 90;
            this.txt_ImageUrl5.Tag = "";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(23, 316);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(55, 14);
            this.labelControl15.TabIndex = 89;
            this.labelControl15.Text = "照片路径5";
            // 
            // FILE_PATH2
            // 
            this.FILE_PATH2.AppearanceHeader.Options.UseTextOptions = true;
            this.FILE_PATH2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FILE_PATH2.Caption = "图片路径2";
            this.FILE_PATH2.FieldName = "FILE_PATH2";
            this.FILE_PATH2.Name = "FILE_PATH2";
            this.FILE_PATH2.Visible = true;
            this.FILE_PATH2.VisibleIndex = 9;
            this.FILE_PATH2.Width = 85;
            // 
            // FILE_PATH3
            // 
            this.FILE_PATH3.AppearanceHeader.Options.UseTextOptions = true;
            this.FILE_PATH3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FILE_PATH3.Caption = "图片路径3";
            this.FILE_PATH3.FieldName = "FILE_PATH3";
            this.FILE_PATH3.Name = "FILE_PATH3";
            this.FILE_PATH3.Visible = true;
            this.FILE_PATH3.VisibleIndex = 10;
            // 
            // FILE_PATH4
            // 
            this.FILE_PATH4.AppearanceHeader.Options.UseTextOptions = true;
            this.FILE_PATH4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FILE_PATH4.Caption = "图片路径4";
            this.FILE_PATH4.FieldName = "FILE_PATH4";
            this.FILE_PATH4.Name = "FILE_PATH4";
            this.FILE_PATH4.Visible = true;
            this.FILE_PATH4.VisibleIndex = 11;
            // 
            // FILE_PATH5
            // 
            this.FILE_PATH5.AppearanceHeader.Options.UseTextOptions = true;
            this.FILE_PATH5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FILE_PATH5.Caption = "图片路径5";
            this.FILE_PATH5.FieldName = "FILE_PATH5";
            this.FILE_PATH5.Name = "FILE_PATH5";
            this.FILE_PATH5.Visible = true;
            this.FILE_PATH5.VisibleIndex = 12;
            // 
            // FrmProblemRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1209, 660);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pc_Detail);
            this.Name = "FrmProblemRegister";
            this.Text = "问题件登记";
            this.Load += new System.EventHandler(this.FrmProblemRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).EndInit();
            this.pc_Detail.ResumeLayout(false);
            this.pc_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_FILE_PATH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PM_SENDSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_PM_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_CAUSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PM_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Problem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Problem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ImageUrl5.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pc_Detail;
        private DevExpress.XtraEditors.SimpleButton sb_SendSite;
        private DevExpress.XtraEditors.SimpleButton sb_RecSite;
        private DevExpress.XtraEditors.SimpleButton sb_BillSite;
        private DevExpress.XtraEditors.SimpleButton sb_TopSite;
        private DevExpress.XtraEditors.SimpleButton sb_OldSite;
        private DevExpress.XtraEditors.LabelControl lbl_Dispman;
        private DevExpress.XtraEditors.LabelControl lbl_SendSite;
        private DevExpress.XtraEditors.LabelControl lbl_FirstRecSite;
        private DevExpress.XtraEditors.LabelControl lbl_UseSite;
        private DevExpress.XtraEditors.LabelControl lbl_PreScanSite;
        private DevExpress.XtraEditors.LabelControl lbl_FirstScanSite;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit txt_PM_CAUSE;
        private DevExpress.XtraEditors.SimpleButton sb_Excel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_PM_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurButtonEdit ube_PM_SENDSITE;
        private CurButtonEdit ube_PM_TYPE;
        private DevExpress.XtraGrid.GridControl gc_Problem;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Problem;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_CAUSE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REVERSION;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn REC_SITE;
        private DevExpress.XtraEditors.TextEdit txt_ImageUrl;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton sb_AddPicture;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.TextEdit text_FILE_PATH;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton sb_AddPicture5;
        private DevExpress.XtraEditors.TextEdit txt_ImageUrl5;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton sb_AddPicture4;
        private DevExpress.XtraEditors.TextEdit txt_ImageUrl4;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton sb_AddPicture3;
        private DevExpress.XtraEditors.TextEdit txt_ImageUrl3;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton sb_AddPicture2;
        private DevExpress.XtraEditors.TextEdit txt_ImageUrl2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH2;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH3;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH4;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_PATH5;
    }
}
