namespace TALTARIA
{
    partial class FrmSiteAuditSetail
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
            this.xt_all = new DevExpress.XtraTab.XtraTabControl();
            this.xt_SiteModifyDetail = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail = new DevExpress.XtraEditors.PanelControl();
            this.mme_DISPATCH_RANGE2 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.mme_NOT_DISPATCH_RANGE = new DevExpress.XtraEditors.MemoEdit();
            this.mme_DISPATCH_RANGE = new DevExpress.XtraEditors.MemoEdit();
            this.mme_MANAGER_PHONE = new DevExpress.XtraEditors.MemoEdit();
            this.mme_SALE_PHONE = new DevExpress.XtraEditors.MemoEdit();
            this.txt_PUBLIC_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISPATCH_TIME_LIMIT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SITE_DESC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PRIVATE_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FAX = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PRINCIPAL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SITE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_audit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.xt_CenterDate = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mme_SPECSERVICE_RANGE1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.mme_NOT_DISPATCH_RANGE1 = new DevExpress.XtraEditors.MemoEdit();
            this.mme_DISPATCH_RANGE1 = new DevExpress.XtraEditors.MemoEdit();
            this.mme_SE_MANAGEPHONE = new DevExpress.XtraEditors.MemoEdit();
            this.mme_PHONE = new DevExpress.XtraEditors.MemoEdit();
            this.txt_SE_PRIVATE_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISPATCH_TIME_LIMIT1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PLACE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SE_LIMIT_COD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SE_FAX = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SE_PRINCIPAL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xt_all)).BeginInit();
            this.xt_all.SuspendLayout();
            this.xt_SiteModifyDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            this.gc_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_MANAGER_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SALE_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PUBLIC_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME_LIMIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_DESC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRIVATE_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRINCIPAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.xt_CenterDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SPECSERVICE_RANGE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SE_MANAGEPHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_PRIVATE_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME_LIMIT1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PLACE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_LIMIT_COD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_FAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_PRINCIPAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_NAME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xt_all
            // 
            this.xt_all.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xt_all.Location = new System.Drawing.Point(0, 0);
            this.xt_all.Name = "xt_all";
            this.xt_all.SelectedTabPage = this.xt_SiteModifyDetail;
            this.xt_all.Size = new System.Drawing.Size(481, 643);
            this.xt_all.TabIndex = 2;
            this.xt_all.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xt_SiteModifyDetail,
            this.xt_CenterDate});
            this.xt_all.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xt_SiteModifyDetail
            // 
            this.xt_SiteModifyDetail.Controls.Add(this.gc_Detail);
            this.xt_SiteModifyDetail.Controls.Add(this.panelControl3);
            this.xt_SiteModifyDetail.Name = "xt_SiteModifyDetail";
            this.xt_SiteModifyDetail.Size = new System.Drawing.Size(475, 614);
            this.xt_SiteModifyDetail.Text = "网点修改资料";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Controls.Add(this.mme_DISPATCH_RANGE2);
            this.gc_Detail.Controls.Add(this.labelControl8);
            this.gc_Detail.Controls.Add(this.mme_NOT_DISPATCH_RANGE);
            this.gc_Detail.Controls.Add(this.mme_DISPATCH_RANGE);
            this.gc_Detail.Controls.Add(this.mme_MANAGER_PHONE);
            this.gc_Detail.Controls.Add(this.mme_SALE_PHONE);
            this.gc_Detail.Controls.Add(this.txt_PUBLIC_REMARK);
            this.gc_Detail.Controls.Add(this.labelControl14);
            this.gc_Detail.Controls.Add(this.txt_DISPATCH_TIME_LIMIT);
            this.gc_Detail.Controls.Add(this.labelControl13);
            this.gc_Detail.Controls.Add(this.labelControl11);
            this.gc_Detail.Controls.Add(this.labelControl10);
            this.gc_Detail.Controls.Add(this.txt_SITE_DESC);
            this.gc_Detail.Controls.Add(this.labelControl7);
            this.gc_Detail.Controls.Add(this.txt_PRIVATE_REMARK);
            this.gc_Detail.Controls.Add(this.labelControl6);
            this.gc_Detail.Controls.Add(this.txt_FAX);
            this.gc_Detail.Controls.Add(this.labelControl5);
            this.gc_Detail.Controls.Add(this.labelControl4);
            this.gc_Detail.Controls.Add(this.labelControl3);
            this.gc_Detail.Controls.Add(this.txt_PRINCIPAL);
            this.gc_Detail.Controls.Add(this.labelControl2);
            this.gc_Detail.Controls.Add(this.txt_SITE_NAME);
            this.gc_Detail.Controls.Add(this.labelControl1);
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.Size = new System.Drawing.Size(475, 563);
            this.gc_Detail.TabIndex = 0;
            // 
            // mme_DISPATCH_RANGE2
            // 
            this.mme_DISPATCH_RANGE2.EnterMoveNextControl = true;
            this.mme_DISPATCH_RANGE2.Location = new System.Drawing.Point(94, 437);
            this.mme_DISPATCH_RANGE2.Name = "mme_DISPATCH_RANGE2";
            this.mme_DISPATCH_RANGE2.Properties.ReadOnly = true;
            this.mme_DISPATCH_RANGE2.Size = new System.Drawing.Size(363, 68);
            this.mme_DISPATCH_RANGE2.TabIndex = 10;
            this.mme_DISPATCH_RANGE2.Tag = "DISPATCH_RANGE1";
            this.mme_DISPATCH_RANGE2.UseOptimizedRendering = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(19, 440);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 60;
            this.labelControl8.Text = "特殊服务区域";
            // 
            // mme_NOT_DISPATCH_RANGE
            // 
            this.mme_NOT_DISPATCH_RANGE.EnterMoveNextControl = true;
            this.mme_NOT_DISPATCH_RANGE.Location = new System.Drawing.Point(94, 366);
            this.mme_NOT_DISPATCH_RANGE.Name = "mme_NOT_DISPATCH_RANGE";
            this.mme_NOT_DISPATCH_RANGE.Properties.ReadOnly = true;
            this.mme_NOT_DISPATCH_RANGE.Size = new System.Drawing.Size(363, 68);
            this.mme_NOT_DISPATCH_RANGE.TabIndex = 9;
            this.mme_NOT_DISPATCH_RANGE.Tag = "NOT_DISPATCH_RANGE";
            this.mme_NOT_DISPATCH_RANGE.UseOptimizedRendering = true;
            // 
            // mme_DISPATCH_RANGE
            // 
            this.mme_DISPATCH_RANGE.EnterMoveNextControl = true;
            this.mme_DISPATCH_RANGE.Location = new System.Drawing.Point(94, 288);
            this.mme_DISPATCH_RANGE.Name = "mme_DISPATCH_RANGE";
            this.mme_DISPATCH_RANGE.Properties.ReadOnly = true;
            this.mme_DISPATCH_RANGE.Size = new System.Drawing.Size(363, 75);
            this.mme_DISPATCH_RANGE.TabIndex = 8;
            this.mme_DISPATCH_RANGE.Tag = "DISPATCH_RANGE";
            this.mme_DISPATCH_RANGE.UseOptimizedRendering = true;
            // 
            // mme_MANAGER_PHONE
            // 
            this.mme_MANAGER_PHONE.EnterMoveNextControl = true;
            this.mme_MANAGER_PHONE.Location = new System.Drawing.Point(94, 144);
            this.mme_MANAGER_PHONE.Name = "mme_MANAGER_PHONE";
            this.mme_MANAGER_PHONE.Properties.MaxLength = 25;
            this.mme_MANAGER_PHONE.Size = new System.Drawing.Size(363, 71);
            this.mme_MANAGER_PHONE.TabIndex = 4;
            this.mme_MANAGER_PHONE.Tag = "PHONE";
            this.mme_MANAGER_PHONE.UseOptimizedRendering = true;
            this.mme_MANAGER_PHONE.Validated += new System.EventHandler(this.mme_MANAGER_PHONE_Validated);
            // 
            // mme_SALE_PHONE
            // 
            this.mme_SALE_PHONE.EnterMoveNextControl = true;
            this.mme_SALE_PHONE.Location = new System.Drawing.Point(94, 70);
            this.mme_SALE_PHONE.Name = "mme_SALE_PHONE";
            this.mme_SALE_PHONE.Properties.MaxLength = 25;
            this.mme_SALE_PHONE.Size = new System.Drawing.Size(363, 72);
            this.mme_SALE_PHONE.TabIndex = 3;
            this.mme_SALE_PHONE.Tag = "MANAGER_PHONE";
            this.mme_SALE_PHONE.UseOptimizedRendering = true;
            this.mme_SALE_PHONE.Validated += new System.EventHandler(this.mme_SALE_PHONE_Validated);
            // 
            // txt_PUBLIC_REMARK
            // 
            this.txt_PUBLIC_REMARK.EnterMoveNextControl = true;
            this.txt_PUBLIC_REMARK.Location = new System.Drawing.Point(94, 534);
            this.txt_PUBLIC_REMARK.Name = "txt_PUBLIC_REMARK";
            this.txt_PUBLIC_REMARK.Properties.MaxLength = 500;
            this.txt_PUBLIC_REMARK.Size = new System.Drawing.Size(136, 20);
            this.txt_PUBLIC_REMARK.TabIndex = 12;
            this.txt_PUBLIC_REMARK.Tag = "PUBLIC_REMARK";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(67, 537);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 54;
            this.labelControl14.Text = "备注";
            // 
            // txt_DISPATCH_TIME_LIMIT
            // 
            this.txt_DISPATCH_TIME_LIMIT.EnterMoveNextControl = true;
            this.txt_DISPATCH_TIME_LIMIT.Location = new System.Drawing.Point(94, 508);
            this.txt_DISPATCH_TIME_LIMIT.Name = "txt_DISPATCH_TIME_LIMIT";
            this.txt_DISPATCH_TIME_LIMIT.Properties.ReadOnly = true;
            this.txt_DISPATCH_TIME_LIMIT.Size = new System.Drawing.Size(136, 20);
            this.txt_DISPATCH_TIME_LIMIT.TabIndex = 11;
            this.txt_DISPATCH_TIME_LIMIT.Tag = "DISPATCH_TIME_LIMIT";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(31, 511);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 52;
            this.labelControl13.Text = "派送时限制";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(31, 369);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 48;
            this.labelControl11.Text = "不派送范围";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(43, 291);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 46;
            this.labelControl10.Text = "派送范围";
            // 
            // txt_SITE_DESC
            // 
            this.txt_SITE_DESC.EnterMoveNextControl = true;
            this.txt_SITE_DESC.Location = new System.Drawing.Point(94, 265);
            this.txt_SITE_DESC.Name = "txt_SITE_DESC";
            this.txt_SITE_DESC.Properties.MaxLength = 500;
            this.txt_SITE_DESC.Size = new System.Drawing.Size(136, 20);
            this.txt_SITE_DESC.TabIndex = 7;
            this.txt_SITE_DESC.Tag = "SITE_DESC";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(67, 268);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "地址";
            // 
            // txt_PRIVATE_REMARK
            // 
            this.txt_PRIVATE_REMARK.EnterMoveNextControl = true;
            this.txt_PRIVATE_REMARK.Location = new System.Drawing.Point(94, 242);
            this.txt_PRIVATE_REMARK.Name = "txt_PRIVATE_REMARK";
            this.txt_PRIVATE_REMARK.Properties.ReadOnly = true;
            this.txt_PRIVATE_REMARK.Size = new System.Drawing.Size(136, 20);
            this.txt_PRIVATE_REMARK.TabIndex = 6;
            this.txt_PRIVATE_REMARK.Tag = "PRIVATE_REMARK";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(19, 245);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 38;
            this.labelControl6.Text = "代收货款金额";
            // 
            // txt_FAX
            // 
            this.txt_FAX.EnterMoveNextControl = true;
            this.txt_FAX.Location = new System.Drawing.Point(94, 219);
            this.txt_FAX.Name = "txt_FAX";
            this.txt_FAX.Properties.MaxLength = 25;
            this.txt_FAX.Size = new System.Drawing.Size(136, 20);
            this.txt_FAX.TabIndex = 5;
            this.txt_FAX.Tag = "FAX";
            this.txt_FAX.Validated += new System.EventHandler(this.txt_FAX_Validated);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(67, 222);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = "传真";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(43, 147);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 34;
            this.labelControl4.Text = "联系手机";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(31, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "负责人手机";
            // 
            // txt_PRINCIPAL
            // 
            this.txt_PRINCIPAL.EnterMoveNextControl = true;
            this.txt_PRINCIPAL.Location = new System.Drawing.Point(94, 47);
            this.txt_PRINCIPAL.Name = "txt_PRINCIPAL";
            this.txt_PRINCIPAL.Properties.MaxLength = 15;
            this.txt_PRINCIPAL.Size = new System.Drawing.Size(136, 20);
            this.txt_PRINCIPAL.TabIndex = 2;
            this.txt_PRINCIPAL.Tag = "PRINCIPAL";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(55, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 30;
            this.labelControl2.Text = "负责人";
            // 
            // txt_SITE_NAME
            // 
            this.txt_SITE_NAME.EnterMoveNextControl = true;
            this.txt_SITE_NAME.Location = new System.Drawing.Point(94, 23);
            this.txt_SITE_NAME.Name = "txt_SITE_NAME";
            this.txt_SITE_NAME.Properties.MaxLength = 15;
            this.txt_SITE_NAME.Size = new System.Drawing.Size(136, 20);
            this.txt_SITE_NAME.TabIndex = 1;
            this.txt_SITE_NAME.Tag = "SITE_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(43, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "站点名称";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btn_cancel);
            this.panelControl3.Controls.Add(this.btn_audit);
            this.panelControl3.Controls.Add(this.simpleButton3);
            this.panelControl3.Controls.Add(this.btn_save);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 563);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(475, 51);
            this.panelControl3.TabIndex = 1;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(384, 13);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(73, 31);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_audit
            // 
            this.btn_audit.Location = new System.Drawing.Point(296, 13);
            this.btn_audit.Name = "btn_audit";
            this.btn_audit.Size = new System.Drawing.Size(73, 31);
            this.btn_audit.TabIndex = 2;
            this.btn_audit.Text = " 审核";
            this.btn_audit.Click += new System.EventHandler(this.btn_audit_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(684, 14);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(101, 31);
            this.simpleButton3.TabIndex = 1;
            this.simpleButton3.Text = "关闭";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(209, 13);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(73, 31);
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "保存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // xt_CenterDate
            // 
            this.xt_CenterDate.Controls.Add(this.panelControl1);
            this.xt_CenterDate.Name = "xt_CenterDate";
            this.xt_CenterDate.Size = new System.Drawing.Size(475, 614);
            this.xt_CenterDate.Text = "目前中心数据";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mme_SPECSERVICE_RANGE1);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.mme_NOT_DISPATCH_RANGE1);
            this.panelControl1.Controls.Add(this.mme_DISPATCH_RANGE1);
            this.panelControl1.Controls.Add(this.mme_SE_MANAGEPHONE);
            this.panelControl1.Controls.Add(this.mme_PHONE);
            this.panelControl1.Controls.Add(this.txt_SE_PRIVATE_REMARK);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.txt_DISPATCH_TIME_LIMIT1);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.txt_PLACE);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.txt_SE_LIMIT_COD);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.txt_SE_FAX);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Controls.Add(this.labelControl22);
            this.panelControl1.Controls.Add(this.txt_SE_PRINCIPAL);
            this.panelControl1.Controls.Add(this.labelControl23);
            this.panelControl1.Controls.Add(this.txt_SE_NAME);
            this.panelControl1.Controls.Add(this.labelControl24);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(475, 614);
            this.panelControl1.TabIndex = 3;
            // 
            // mme_SPECSERVICE_RANGE1
            // 
            this.mme_SPECSERVICE_RANGE1.Enabled = false;
            this.mme_SPECSERVICE_RANGE1.Location = new System.Drawing.Point(94, 443);
            this.mme_SPECSERVICE_RANGE1.Name = "mme_SPECSERVICE_RANGE1";
            this.mme_SPECSERVICE_RANGE1.Size = new System.Drawing.Size(363, 68);
            this.mme_SPECSERVICE_RANGE1.TabIndex = 61;
            this.mme_SPECSERVICE_RANGE1.Tag = "SPECSERVICE_RANGE";
            this.mme_SPECSERVICE_RANGE1.UseOptimizedRendering = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(19, 446);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 14);
            this.labelControl9.TabIndex = 60;
            this.labelControl9.Text = "特殊服务区域";
            // 
            // mme_NOT_DISPATCH_RANGE1
            // 
            this.mme_NOT_DISPATCH_RANGE1.Enabled = false;
            this.mme_NOT_DISPATCH_RANGE1.Location = new System.Drawing.Point(94, 371);
            this.mme_NOT_DISPATCH_RANGE1.Name = "mme_NOT_DISPATCH_RANGE1";
            this.mme_NOT_DISPATCH_RANGE1.Size = new System.Drawing.Size(363, 68);
            this.mme_NOT_DISPATCH_RANGE1.TabIndex = 59;
            this.mme_NOT_DISPATCH_RANGE1.Tag = "NOT_DISPATCH_RANGE";
            this.mme_NOT_DISPATCH_RANGE1.UseOptimizedRendering = true;
            // 
            // mme_DISPATCH_RANGE1
            // 
            this.mme_DISPATCH_RANGE1.Enabled = false;
            this.mme_DISPATCH_RANGE1.Location = new System.Drawing.Point(94, 292);
            this.mme_DISPATCH_RANGE1.Name = "mme_DISPATCH_RANGE1";
            this.mme_DISPATCH_RANGE1.Size = new System.Drawing.Size(363, 75);
            this.mme_DISPATCH_RANGE1.TabIndex = 58;
            this.mme_DISPATCH_RANGE1.Tag = "DISPATCH_RANGE";
            this.mme_DISPATCH_RANGE1.UseOptimizedRendering = true;
            // 
            // mme_SE_MANAGEPHONE
            // 
            this.mme_SE_MANAGEPHONE.Enabled = false;
            this.mme_SE_MANAGEPHONE.Location = new System.Drawing.Point(94, 145);
            this.mme_SE_MANAGEPHONE.Name = "mme_SE_MANAGEPHONE";
            this.mme_SE_MANAGEPHONE.Size = new System.Drawing.Size(363, 71);
            this.mme_SE_MANAGEPHONE.TabIndex = 57;
            this.mme_SE_MANAGEPHONE.Tag = "SE_SALEPHONE";
            this.mme_SE_MANAGEPHONE.UseOptimizedRendering = true;
            // 
            // mme_PHONE
            // 
            this.mme_PHONE.Enabled = false;
            this.mme_PHONE.Location = new System.Drawing.Point(94, 69);
            this.mme_PHONE.Name = "mme_PHONE";
            this.mme_PHONE.Size = new System.Drawing.Size(363, 72);
            this.mme_PHONE.TabIndex = 56;
            this.mme_PHONE.Tag = "SE_MANAGEPHONE";
            this.mme_PHONE.UseOptimizedRendering = true;
            // 
            // txt_SE_PRIVATE_REMARK
            // 
            this.txt_SE_PRIVATE_REMARK.Enabled = false;
            this.txt_SE_PRIVATE_REMARK.Location = new System.Drawing.Point(94, 539);
            this.txt_SE_PRIVATE_REMARK.Name = "txt_SE_PRIVATE_REMARK";
            this.txt_SE_PRIVATE_REMARK.Size = new System.Drawing.Size(136, 20);
            this.txt_SE_PRIVATE_REMARK.TabIndex = 55;
            this.txt_SE_PRIVATE_REMARK.Tag = "SE_PUBLIC_REMARK";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(67, 542);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 54;
            this.labelControl12.Text = "备注";
            // 
            // txt_DISPATCH_TIME_LIMIT1
            // 
            this.txt_DISPATCH_TIME_LIMIT1.Enabled = false;
            this.txt_DISPATCH_TIME_LIMIT1.Location = new System.Drawing.Point(94, 515);
            this.txt_DISPATCH_TIME_LIMIT1.Name = "txt_DISPATCH_TIME_LIMIT1";
            this.txt_DISPATCH_TIME_LIMIT1.Size = new System.Drawing.Size(136, 20);
            this.txt_DISPATCH_TIME_LIMIT1.TabIndex = 53;
            this.txt_DISPATCH_TIME_LIMIT1.Tag = "DISPATCH_TIME_LIMIT";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(31, 518);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 52;
            this.labelControl15.Text = "派送时限制";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(31, 374);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 48;
            this.labelControl16.Text = "不派送范围";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(43, 295);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 46;
            this.labelControl17.Text = "派送范围";
            // 
            // txt_PLACE
            // 
            this.txt_PLACE.Enabled = false;
            this.txt_PLACE.Location = new System.Drawing.Point(94, 268);
            this.txt_PLACE.Name = "txt_PLACE";
            this.txt_PLACE.Size = new System.Drawing.Size(136, 20);
            this.txt_PLACE.TabIndex = 41;
            this.txt_PLACE.Tag = "SE_DESC\r\n";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(67, 271);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(24, 14);
            this.labelControl18.TabIndex = 40;
            this.labelControl18.Text = "地址";
            // 
            // txt_SE_LIMIT_COD
            // 
            this.txt_SE_LIMIT_COD.Enabled = false;
            this.txt_SE_LIMIT_COD.Location = new System.Drawing.Point(94, 244);
            this.txt_SE_LIMIT_COD.Name = "txt_SE_LIMIT_COD";
            this.txt_SE_LIMIT_COD.Size = new System.Drawing.Size(136, 20);
            this.txt_SE_LIMIT_COD.TabIndex = 39;
            this.txt_SE_LIMIT_COD.Tag = "SE_LIMIT_COD";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(19, 247);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(72, 14);
            this.labelControl19.TabIndex = 38;
            this.labelControl19.Text = "代收货款金额";
            // 
            // txt_SE_FAX
            // 
            this.txt_SE_FAX.Enabled = false;
            this.txt_SE_FAX.Location = new System.Drawing.Point(94, 220);
            this.txt_SE_FAX.Name = "txt_SE_FAX";
            this.txt_SE_FAX.Size = new System.Drawing.Size(136, 20);
            this.txt_SE_FAX.TabIndex = 37;
            this.txt_SE_FAX.Tag = "SE_FAX";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(67, 223);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(24, 14);
            this.labelControl20.TabIndex = 36;
            this.labelControl20.Text = "传真";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(43, 148);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 34;
            this.labelControl21.Text = "联系手机";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(31, 72);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 32;
            this.labelControl22.Text = "负责人手机";
            // 
            // txt_SE_PRINCIPAL
            // 
            this.txt_SE_PRINCIPAL.Enabled = false;
            this.txt_SE_PRINCIPAL.Location = new System.Drawing.Point(94, 47);
            this.txt_SE_PRINCIPAL.Name = "txt_SE_PRINCIPAL";
            this.txt_SE_PRINCIPAL.Size = new System.Drawing.Size(136, 20);
            this.txt_SE_PRINCIPAL.TabIndex = 31;
            this.txt_SE_PRINCIPAL.Tag = "SE_PRINCIPAL";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(55, 50);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(36, 14);
            this.labelControl23.TabIndex = 30;
            this.labelControl23.Text = "负责人";
            // 
            // txt_SE_NAME
            // 
            this.txt_SE_NAME.Enabled = false;
            this.txt_SE_NAME.Location = new System.Drawing.Point(94, 23);
            this.txt_SE_NAME.Name = "txt_SE_NAME";
            this.txt_SE_NAME.Size = new System.Drawing.Size(136, 20);
            this.txt_SE_NAME.TabIndex = 29;
            this.txt_SE_NAME.Tag = "SE_NAME";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(43, 26);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 28;
            this.labelControl24.Text = "站点名称";
            // 
            // FrmSiteAuditSetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 643);
            this.Controls.Add(this.xt_all);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSiteAuditSetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网点审核详细";
            this.Load += new System.EventHandler(this.FrmSiteAuditSetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xt_all)).EndInit();
            this.xt_all.ResumeLayout(false);
            this.xt_SiteModifyDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            this.gc_Detail.ResumeLayout(false);
            this.gc_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_MANAGER_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SALE_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PUBLIC_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME_LIMIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_DESC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRIVATE_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRINCIPAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.xt_CenterDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SPECSERVICE_RANGE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SE_MANAGEPHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_PRIVATE_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME_LIMIT1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PLACE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_LIMIT_COD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_FAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_PRINCIPAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_NAME.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xt_all;
        private DevExpress.XtraTab.XtraTabPage xt_SiteModifyDetail;
        private DevExpress.XtraEditors.PanelControl gc_Detail;
        private DevExpress.XtraEditors.MemoEdit mme_DISPATCH_RANGE2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit mme_NOT_DISPATCH_RANGE;
        private DevExpress.XtraEditors.MemoEdit mme_DISPATCH_RANGE;
        private DevExpress.XtraEditors.MemoEdit mme_MANAGER_PHONE;
        private DevExpress.XtraEditors.MemoEdit mme_SALE_PHONE;
        private DevExpress.XtraEditors.TextEdit txt_PUBLIC_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_DISPATCH_TIME_LIMIT;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_SITE_DESC;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_PRIVATE_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_FAX;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_PRINCIPAL;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraEditors.SimpleButton btn_audit;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraTab.XtraTabPage xt_CenterDate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit mme_SPECSERVICE_RANGE1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit mme_NOT_DISPATCH_RANGE1;
        private DevExpress.XtraEditors.MemoEdit mme_DISPATCH_RANGE1;
        private DevExpress.XtraEditors.MemoEdit mme_SE_MANAGEPHONE;
        private DevExpress.XtraEditors.MemoEdit mme_PHONE;
        private DevExpress.XtraEditors.TextEdit txt_SE_PRIVATE_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_DISPATCH_TIME_LIMIT1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txt_PLACE;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txt_SE_LIMIT_COD;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txt_SE_FAX;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txt_SE_PRINCIPAL;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txt_SE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl24;
    }
}
