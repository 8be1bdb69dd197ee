namespace TALTARIA
{
    partial class FrmThisSiteMaintain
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.pc_Detail = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.mme_PUBLIC_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.mme_DISPATCH_RANGE1 = new DevExpress.XtraEditors.MemoEdit();
            this.mme_NOT_DISPATCH_RANGE = new DevExpress.XtraEditors.MemoEdit();
            this.mme_MANAGER_PHONE = new DevExpress.XtraEditors.MemoEdit();
            this.mme_PHONE = new DevExpress.XtraEditors.MemoEdit();
            this.mme_DISPATCH_RANGE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISPATCH_TIME_LIMIT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.btn_EditPass = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_JY_PWD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SITE_DESC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PRIVATE_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FAX = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PRINCIPAL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SITE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_EMAIL = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).BeginInit();
            this.pc_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_PUBLIC_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_MANAGER_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME_LIMIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JY_PWD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_DESC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRIVATE_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRINCIPAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMAIL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButton3);
            this.panelControl2.Controls.Add(this.simpleButton2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 644);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(592, 37);
            this.panelControl2.TabIndex = 2;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(323, 6);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(59, 27);
            this.simpleButton3.TabIndex = 1;
            this.simpleButton3.Text = "取消";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(239, 6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(59, 27);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = "保存";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // pc_Detail
            // 
            this.pc_Detail.Controls.Add(this.txt_EMAIL);
            this.pc_Detail.Controls.Add(this.labelControl16);
            this.pc_Detail.Controls.Add(this.mme_PUBLIC_REMARK);
            this.pc_Detail.Controls.Add(this.mme_DISPATCH_RANGE1);
            this.pc_Detail.Controls.Add(this.mme_NOT_DISPATCH_RANGE);
            this.pc_Detail.Controls.Add(this.mme_MANAGER_PHONE);
            this.pc_Detail.Controls.Add(this.mme_PHONE);
            this.pc_Detail.Controls.Add(this.mme_DISPATCH_RANGE);
            this.pc_Detail.Controls.Add(this.labelControl14);
            this.pc_Detail.Controls.Add(this.txt_DISPATCH_TIME_LIMIT);
            this.pc_Detail.Controls.Add(this.labelControl13);
            this.pc_Detail.Controls.Add(this.labelControl12);
            this.pc_Detail.Controls.Add(this.labelControl11);
            this.pc_Detail.Controls.Add(this.labelControl10);
            this.pc_Detail.Controls.Add(this.btn_EditPass);
            this.pc_Detail.Controls.Add(this.labelControl9);
            this.pc_Detail.Controls.Add(this.txt_JY_PWD);
            this.pc_Detail.Controls.Add(this.labelControl8);
            this.pc_Detail.Controls.Add(this.txt_SITE_DESC);
            this.pc_Detail.Controls.Add(this.labelControl7);
            this.pc_Detail.Controls.Add(this.txt_PRIVATE_REMARK);
            this.pc_Detail.Controls.Add(this.labelControl6);
            this.pc_Detail.Controls.Add(this.labelControl15);
            this.pc_Detail.Controls.Add(this.txt_FAX);
            this.pc_Detail.Controls.Add(this.labelControl5);
            this.pc_Detail.Controls.Add(this.labelControl4);
            this.pc_Detail.Controls.Add(this.labelControl3);
            this.pc_Detail.Controls.Add(this.txt_PRINCIPAL);
            this.pc_Detail.Controls.Add(this.labelControl2);
            this.pc_Detail.Controls.Add(this.txt_SITE_NAME);
            this.pc_Detail.Controls.Add(this.labelControl1);
            this.pc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc_Detail.Location = new System.Drawing.Point(0, 0);
            this.pc_Detail.Name = "pc_Detail";
            this.pc_Detail.Size = new System.Drawing.Size(592, 644);
            this.pc_Detail.TabIndex = 1;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Location = new System.Drawing.Point(305, 12);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(252, 14);
            this.labelControl16.TabIndex = 44;
            this.labelControl16.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // mme_PUBLIC_REMARK
            // 
            this.mme_PUBLIC_REMARK.EnterMoveNextControl = true;
            this.mme_PUBLIC_REMARK.Location = new System.Drawing.Point(87, 580);
            this.mme_PUBLIC_REMARK.Name = "mme_PUBLIC_REMARK";
            this.mme_PUBLIC_REMARK.Properties.MaxLength = 500;
            this.mme_PUBLIC_REMARK.Size = new System.Drawing.Size(489, 56);
            this.mme_PUBLIC_REMARK.TabIndex = 13;
            this.mme_PUBLIC_REMARK.Tag = "PUBLIC_REMARK";
            this.mme_PUBLIC_REMARK.UseOptimizedRendering = true;
            // 
            // mme_DISPATCH_RANGE1
            // 
            this.mme_DISPATCH_RANGE1.EnterMoveNextControl = true;
            this.mme_DISPATCH_RANGE1.Location = new System.Drawing.Point(87, 490);
            this.mme_DISPATCH_RANGE1.Name = "mme_DISPATCH_RANGE1";
            this.mme_DISPATCH_RANGE1.Properties.MaxLength = 2000;
            this.mme_DISPATCH_RANGE1.Size = new System.Drawing.Size(489, 56);
            this.mme_DISPATCH_RANGE1.TabIndex = 11;
            this.mme_DISPATCH_RANGE1.Tag = "DISPATCH_RANGE1";
            this.mme_DISPATCH_RANGE1.UseOptimizedRendering = true;
            // 
            // mme_NOT_DISPATCH_RANGE
            // 
            this.mme_NOT_DISPATCH_RANGE.EnterMoveNextControl = true;
            this.mme_NOT_DISPATCH_RANGE.Location = new System.Drawing.Point(87, 427);
            this.mme_NOT_DISPATCH_RANGE.Name = "mme_NOT_DISPATCH_RANGE";
            this.mme_NOT_DISPATCH_RANGE.Properties.MaxLength = 500;
            this.mme_NOT_DISPATCH_RANGE.Size = new System.Drawing.Size(489, 56);
            this.mme_NOT_DISPATCH_RANGE.TabIndex = 9;
            this.mme_NOT_DISPATCH_RANGE.Tag = "NOT_DISPATCH_RANGE";
            this.mme_NOT_DISPATCH_RANGE.UseOptimizedRendering = true;
            // 
            // mme_MANAGER_PHONE
            // 
            this.mme_MANAGER_PHONE.EditValue = "  ";
            this.mme_MANAGER_PHONE.EnterMoveNextControl = true;
            this.mme_MANAGER_PHONE.Location = new System.Drawing.Point(87, 62);
            this.mme_MANAGER_PHONE.Name = "mme_MANAGER_PHONE";
            this.mme_MANAGER_PHONE.Properties.MaxLength = 25;
            this.mme_MANAGER_PHONE.Size = new System.Drawing.Size(489, 51);
            this.mme_MANAGER_PHONE.TabIndex = 2;
            this.mme_MANAGER_PHONE.Tag = "MANAGER_PHONE";
            this.mme_MANAGER_PHONE.UseOptimizedRendering = true;
            // 
            // mme_PHONE
            // 
            this.mme_PHONE.EnterMoveNextControl = true;
            this.mme_PHONE.Location = new System.Drawing.Point(87, 119);
            this.mme_PHONE.Name = "mme_PHONE";
            this.mme_PHONE.Properties.MaxLength = 25;
            this.mme_PHONE.Size = new System.Drawing.Size(489, 59);
            this.mme_PHONE.TabIndex = 3;
            this.mme_PHONE.Tag = "PHONE";
            this.mme_PHONE.UseOptimizedRendering = true;
            // 
            // mme_DISPATCH_RANGE
            // 
            this.mme_DISPATCH_RANGE.EnterMoveNextControl = true;
            this.mme_DISPATCH_RANGE.Location = new System.Drawing.Point(87, 361);
            this.mme_DISPATCH_RANGE.Name = "mme_DISPATCH_RANGE";
            this.mme_DISPATCH_RANGE.Properties.MaxLength = 500;
            this.mme_DISPATCH_RANGE.Size = new System.Drawing.Size(489, 59);
            this.mme_DISPATCH_RANGE.TabIndex = 8;
            this.mme_DISPATCH_RANGE.Tag = "DISPATCH_RANGE";
            this.mme_DISPATCH_RANGE.UseOptimizedRendering = true;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(60, 587);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "备注";
            // 
            // txt_DISPATCH_TIME_LIMIT
            // 
            this.txt_DISPATCH_TIME_LIMIT.EnterMoveNextControl = true;
            this.txt_DISPATCH_TIME_LIMIT.Location = new System.Drawing.Point(87, 553);
            this.txt_DISPATCH_TIME_LIMIT.Name = "txt_DISPATCH_TIME_LIMIT";
            this.txt_DISPATCH_TIME_LIMIT.Properties.MaxLength = 500;
            this.txt_DISPATCH_TIME_LIMIT.Size = new System.Drawing.Size(200, 20);
            this.txt_DISPATCH_TIME_LIMIT.TabIndex = 12;
            this.txt_DISPATCH_TIME_LIMIT.Tag = "DISPATCH_TIME_LIMIT";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(24, 556);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "派送时限制";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 493);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "特殊服务区域";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(24, 430);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "不派送范围";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(36, 364);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "派送范围";
            // 
            // btn_EditPass
            // 
            this.btn_EditPass.Location = new System.Drawing.Point(290, 328);
            this.btn_EditPass.Name = "btn_EditPass";
            this.btn_EditPass.Size = new System.Drawing.Size(87, 27);
            this.btn_EditPass.TabIndex = 17;
            this.btn_EditPass.Text = "修改密码";
            this.btn_EditPass.Click += new System.EventHandler(this.btn_EditPass_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(290, 281);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(149, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "（为\"0\"代表不做代收货款）";
            // 
            // txt_JY_PWD
            // 
            this.txt_JY_PWD.EnterMoveNextControl = true;
            this.txt_JY_PWD.Location = new System.Drawing.Point(87, 332);
            this.txt_JY_PWD.Name = "txt_JY_PWD";
            this.txt_JY_PWD.Properties.MaxLength = 50;
            this.txt_JY_PWD.Properties.PasswordChar = '*';
            this.txt_JY_PWD.Properties.ReadOnly = true;
            this.txt_JY_PWD.Size = new System.Drawing.Size(200, 20);
            this.txt_JY_PWD.TabIndex = 7;
            this.txt_JY_PWD.Tag = "JY_PWD";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(36, 335);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "转账密码";
            // 
            // txt_SITE_DESC
            // 
            this.txt_SITE_DESC.EnterMoveNextControl = true;
            this.txt_SITE_DESC.Location = new System.Drawing.Point(87, 305);
            this.txt_SITE_DESC.Name = "txt_SITE_DESC";
            this.txt_SITE_DESC.Properties.MaxLength = 500;
            this.txt_SITE_DESC.Size = new System.Drawing.Size(343, 20);
            this.txt_SITE_DESC.TabIndex = 6;
            this.txt_SITE_DESC.Tag = "SITE_DESC";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(60, 308);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "地址";
            // 
            // txt_PRIVATE_REMARK
            // 
            this.txt_PRIVATE_REMARK.Enabled = false;
            this.txt_PRIVATE_REMARK.EnterMoveNextControl = true;
            this.txt_PRIVATE_REMARK.Location = new System.Drawing.Point(87, 278);
            this.txt_PRIVATE_REMARK.Name = "txt_PRIVATE_REMARK";
            this.txt_PRIVATE_REMARK.Properties.MaxLength = 500;
            this.txt_PRIVATE_REMARK.Size = new System.Drawing.Size(200, 20);
            this.txt_PRIVATE_REMARK.TabIndex = 5;
            this.txt_PRIVATE_REMARK.Tag = "PRIVATE_REMARK";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 281);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "代收货款金额";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(50, 213);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(34, 14);
            this.labelControl15.TabIndex = 8;
            this.labelControl15.Text = "EMAIL";
            // 
            // txt_FAX
            // 
            this.txt_FAX.EnterMoveNextControl = true;
            this.txt_FAX.Location = new System.Drawing.Point(87, 184);
            this.txt_FAX.Name = "txt_FAX";
            this.txt_FAX.Properties.MaxLength = 25;
            this.txt_FAX.Size = new System.Drawing.Size(200, 20);
            this.txt_FAX.TabIndex = 4;
            this.txt_FAX.Tag = "FAX";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(60, 187);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "传真";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(36, 122);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "联系电话";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "负责人手机";
            // 
            // txt_PRINCIPAL
            // 
            this.txt_PRINCIPAL.EnterMoveNextControl = true;
            this.txt_PRINCIPAL.Location = new System.Drawing.Point(87, 36);
            this.txt_PRINCIPAL.Name = "txt_PRINCIPAL";
            this.txt_PRINCIPAL.Properties.MaxLength = 15;
            this.txt_PRINCIPAL.Size = new System.Drawing.Size(200, 20);
            this.txt_PRINCIPAL.TabIndex = 1;
            this.txt_PRINCIPAL.Tag = "PRINCIPAL";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(48, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "负责人";
            // 
            // txt_SITE_NAME
            // 
            this.txt_SITE_NAME.EnterMoveNextControl = true;
            this.txt_SITE_NAME.Location = new System.Drawing.Point(87, 10);
            this.txt_SITE_NAME.Name = "txt_SITE_NAME";
            this.txt_SITE_NAME.Properties.ReadOnly = true;
            this.txt_SITE_NAME.Size = new System.Drawing.Size(200, 20);
            this.txt_SITE_NAME.TabIndex = 0;
            this.txt_SITE_NAME.Tag = "SITE_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "站点名称";
            // 
            // txt_EMAIL
            // 
            this.txt_EMAIL.EnterMoveNextControl = true;
            this.txt_EMAIL.Location = new System.Drawing.Point(87, 210);
            this.txt_EMAIL.Name = "txt_EMAIL";
            this.txt_EMAIL.Properties.MaxLength = 100;
            this.txt_EMAIL.Size = new System.Drawing.Size(489, 63);
            this.txt_EMAIL.TabIndex = 45;
            this.txt_EMAIL.Tag = "EMAIL";
            this.txt_EMAIL.UseOptimizedRendering = true;
            // 
            // FrmThisSiteMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 681);
            this.Controls.Add(this.pc_Detail);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmThisSiteMaintain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "本网点维护";
            this.Load += new System.EventHandler(this.FrmThisSiteMaintain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).EndInit();
            this.pc_Detail.ResumeLayout(false);
            this.pc_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_PUBLIC_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_MANAGER_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME_LIMIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JY_PWD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_DESC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRIVATE_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRINCIPAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMAIL.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.PanelControl pc_Detail;
        private DevExpress.XtraEditors.MemoEdit mme_PUBLIC_REMARK;
        private DevExpress.XtraEditors.MemoEdit mme_DISPATCH_RANGE1;
        private DevExpress.XtraEditors.MemoEdit mme_NOT_DISPATCH_RANGE;
        private DevExpress.XtraEditors.MemoEdit mme_MANAGER_PHONE;
        private DevExpress.XtraEditors.MemoEdit mme_PHONE;
        private DevExpress.XtraEditors.MemoEdit mme_DISPATCH_RANGE;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_DISPATCH_TIME_LIMIT;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btn_EditPass;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_JY_PWD;
        private DevExpress.XtraEditors.LabelControl labelControl8;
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
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.MemoEdit txt_EMAIL;
    }
}
