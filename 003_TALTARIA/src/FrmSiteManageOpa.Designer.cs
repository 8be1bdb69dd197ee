namespace TALTARIA
{
    partial class FrmSiteManageOpa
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tex_qs = new DevExpress.XtraEditors.TextEdit();
            this.text_dj = new DevExpress.XtraEditors.TextEdit();
            this.text_fee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.mem_SPECSERVICE_RANGE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.me_valu = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.text_MANAGER_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_EMAIL = new DevExpress.XtraEditors.MemoEdit();
            this.txt_SE_PUBLIC_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.mme_DISPATCH_RANGE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mme_NOT_DISPATCH_RANGE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SE_FAX = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SE_SALEPHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SE_PRINCIPAL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SE_TELPHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tex_qs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_dj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_SPECSERVICE_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_valu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_MANAGER_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_PUBLIC_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_FAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_SALEPHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_PRINCIPAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_TELPHONE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.mem_SPECSERVICE_RANGE);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.me_valu);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.text_MANAGER_PHONE);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txt_EMAIL);
            this.groupControl1.Controls.Add(this.txt_SE_PUBLIC_REMARK);
            this.groupControl1.Controls.Add(this.labelControl25);
            this.groupControl1.Controls.Add(this.mme_DISPATCH_RANGE);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.mme_NOT_DISPATCH_RANGE);
            this.groupControl1.Controls.Add(this.labelControl26);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txt_SE_FAX);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.txt_SE_SALEPHONE);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txt_SE_PRINCIPAL);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.txt_SE_TELPHONE);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(775, 509);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "对外公开资料";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.tex_qs);
            this.groupControl2.Controls.Add(this.text_dj);
            this.groupControl2.Controls.Add(this.text_fee);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Location = new System.Drawing.Point(77, 414);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(587, 89);
            this.groupControl2.TabIndex = 347;
            this.groupControl2.Text = "对内信息";
            // 
            // tex_qs
            // 
            this.tex_qs.Location = new System.Drawing.Point(450, 34);
            this.tex_qs.Name = "tex_qs";
            this.tex_qs.Size = new System.Drawing.Size(118, 20);
            this.tex_qs.TabIndex = 355;
            this.tex_qs.Tag = "SIGN_DEADLINE";
            // 
            // text_dj
            // 
            this.text_dj.Location = new System.Drawing.Point(255, 34);
            this.text_dj.Name = "text_dj";
            this.text_dj.Size = new System.Drawing.Size(118, 20);
            this.text_dj.TabIndex = 354;
            this.text_dj.Tag = "ARRIVE_DEADLINE";
            // 
            // text_fee
            // 
            this.text_fee.Location = new System.Drawing.Point(66, 34);
            this.text_fee.Name = "text_fee";
            this.text_fee.Size = new System.Drawing.Size(118, 20);
            this.text_fee.TabIndex = 353;
            this.text_fee.Tag = "SEND_COST";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(396, 37);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 349;
            this.labelControl9.Text = "签收时效";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(201, 37);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 348;
            this.labelControl8.Text = "到件时效";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 37);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 347;
            this.labelControl6.Text = "派送费用";
            // 
            // mem_SPECSERVICE_RANGE
            // 
            this.mem_SPECSERVICE_RANGE.EnterMoveNextControl = true;
            this.mem_SPECSERVICE_RANGE.Location = new System.Drawing.Point(77, 312);
            this.mem_SPECSERVICE_RANGE.Name = "mem_SPECSERVICE_RANGE";
            this.mem_SPECSERVICE_RANGE.Properties.MaxLength = 500;
            this.mem_SPECSERVICE_RANGE.Size = new System.Drawing.Size(587, 45);
            this.mem_SPECSERVICE_RANGE.TabIndex = 334;
            this.mem_SPECSERVICE_RANGE.Tag = "SPECSERVICE_RANGE";
            this.mem_SPECSERVICE_RANGE.UseOptimizedRendering = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(22, 312);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 335;
            this.labelControl3.Text = "特殊范围";
            // 
            // me_valu
            // 
            this.me_valu.EnterMoveNextControl = true;
            this.me_valu.Location = new System.Drawing.Point(77, 98);
            this.me_valu.Name = "me_valu";
            this.me_valu.Properties.MaxLength = 100;
            this.me_valu.Size = new System.Drawing.Size(587, 45);
            this.me_valu.TabIndex = 333;
            this.me_valu.Tag = "FOUR_RANGE";
            this.me_valu.UseOptimizedRendering = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(22, 100);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 332;
            this.labelControl2.Text = "增值服务";
            // 
            // text_MANAGER_PHONE
            // 
            this.text_MANAGER_PHONE.EnterMoveNextControl = true;
            this.text_MANAGER_PHONE.Location = new System.Drawing.Point(310, 35);
            this.text_MANAGER_PHONE.Name = "text_MANAGER_PHONE";
            this.text_MANAGER_PHONE.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.text_MANAGER_PHONE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.text_MANAGER_PHONE.Properties.MaxLength = 25;
            this.text_MANAGER_PHONE.Size = new System.Drawing.Size(140, 20);
            this.text_MANAGER_PHONE.TabIndex = 330;
            this.text_MANAGER_PHONE.Tag = "MANAGER_PHONE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(244, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 331;
            this.labelControl5.Text = "负责人电话";
            // 
            // txt_EMAIL
            // 
            this.txt_EMAIL.EnterMoveNextControl = true;
            this.txt_EMAIL.Location = new System.Drawing.Point(77, 149);
            this.txt_EMAIL.Name = "txt_EMAIL";
            this.txt_EMAIL.Properties.MaxLength = 100;
            this.txt_EMAIL.Size = new System.Drawing.Size(587, 45);
            this.txt_EMAIL.TabIndex = 329;
            this.txt_EMAIL.Tag = "PLACE";
            this.txt_EMAIL.UseOptimizedRendering = true;
            // 
            // txt_SE_PUBLIC_REMARK
            // 
            this.txt_SE_PUBLIC_REMARK.EnterMoveNextControl = true;
            this.txt_SE_PUBLIC_REMARK.Location = new System.Drawing.Point(77, 363);
            this.txt_SE_PUBLIC_REMARK.Name = "txt_SE_PUBLIC_REMARK";
            this.txt_SE_PUBLIC_REMARK.Properties.MaxLength = 500;
            this.txt_SE_PUBLIC_REMARK.Size = new System.Drawing.Size(587, 45);
            this.txt_SE_PUBLIC_REMARK.TabIndex = 11;
            this.txt_SE_PUBLIC_REMARK.Tag = "PUBLIC_REMARK";
            this.txt_SE_PUBLIC_REMARK.UseOptimizedRendering = true;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(22, 363);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 328;
            this.labelControl25.Text = "公开备注";
            // 
            // mme_DISPATCH_RANGE
            // 
            this.mme_DISPATCH_RANGE.EnterMoveNextControl = true;
            this.mme_DISPATCH_RANGE.Location = new System.Drawing.Point(77, 200);
            this.mme_DISPATCH_RANGE.Name = "mme_DISPATCH_RANGE";
            this.mme_DISPATCH_RANGE.Properties.MaxLength = 2000;
            this.mme_DISPATCH_RANGE.Size = new System.Drawing.Size(587, 48);
            this.mme_DISPATCH_RANGE.TabIndex = 9;
            this.mme_DISPATCH_RANGE.Tag = "DISPATCH_RANGE";
            this.mme_DISPATCH_RANGE.UseOptimizedRendering = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 202);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 326;
            this.labelControl1.Text = "派送范围";
            // 
            // mme_NOT_DISPATCH_RANGE
            // 
            this.mme_NOT_DISPATCH_RANGE.EnterMoveNextControl = true;
            this.mme_NOT_DISPATCH_RANGE.Location = new System.Drawing.Point(77, 254);
            this.mme_NOT_DISPATCH_RANGE.Name = "mme_NOT_DISPATCH_RANGE";
            this.mme_NOT_DISPATCH_RANGE.Properties.MaxLength = 2000;
            this.mme_NOT_DISPATCH_RANGE.Size = new System.Drawing.Size(587, 44);
            this.mme_NOT_DISPATCH_RANGE.TabIndex = 10;
            this.mme_NOT_DISPATCH_RANGE.Tag = "NOT_DISPATCH_RANGE";
            this.mme_NOT_DISPATCH_RANGE.UseOptimizedRendering = true;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(10, 256);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(60, 14);
            this.labelControl26.TabIndex = 326;
            this.labelControl26.Text = "不派送范围";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 151);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 316;
            this.labelControl4.Text = "网点地址";
            // 
            // txt_SE_FAX
            // 
            this.txt_SE_FAX.EnterMoveNextControl = true;
            this.txt_SE_FAX.Location = new System.Drawing.Point(77, 72);
            this.txt_SE_FAX.Name = "txt_SE_FAX";
            this.txt_SE_FAX.Properties.MaxLength = 25;
            this.txt_SE_FAX.Size = new System.Drawing.Size(140, 20);
            this.txt_SE_FAX.TabIndex = 4;
            this.txt_SE_FAX.Tag = "FAX";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(49, 75);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(24, 14);
            this.labelControl19.TabIndex = 316;
            this.labelControl19.Text = "传真";
            // 
            // txt_SE_SALEPHONE
            // 
            this.txt_SE_SALEPHONE.EnterMoveNextControl = true;
            this.txt_SE_SALEPHONE.Location = new System.Drawing.Point(524, 34);
            this.txt_SE_SALEPHONE.Name = "txt_SE_SALEPHONE";
            this.txt_SE_SALEPHONE.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_SE_SALEPHONE.Properties.MaxLength = 25;
            this.txt_SE_SALEPHONE.Size = new System.Drawing.Size(140, 20);
            this.txt_SE_SALEPHONE.TabIndex = 3;
            this.txt_SE_SALEPHONE.Tag = "SALE_PHONE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(473, 38);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 282;
            this.labelControl7.Text = "业务电话";
            // 
            // txt_SE_PRINCIPAL
            // 
            this.txt_SE_PRINCIPAL.EnterMoveNextControl = true;
            this.txt_SE_PRINCIPAL.Location = new System.Drawing.Point(77, 35);
            this.txt_SE_PRINCIPAL.Name = "txt_SE_PRINCIPAL";
            this.txt_SE_PRINCIPAL.Properties.MaxLength = 15;
            this.txt_SE_PRINCIPAL.Size = new System.Drawing.Size(140, 20);
            this.txt_SE_PRINCIPAL.TabIndex = 0;
            this.txt_SE_PRINCIPAL.Tag = "PRINCIPAL";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(40, 38);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 279;
            this.labelControl13.Text = "负责人";
            // 
            // txt_SE_TELPHONE
            // 
            this.txt_SE_TELPHONE.EnterMoveNextControl = true;
            this.txt_SE_TELPHONE.Location = new System.Drawing.Point(310, 72);
            this.txt_SE_TELPHONE.Name = "txt_SE_TELPHONE";
            this.txt_SE_TELPHONE.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_SE_TELPHONE.Properties.MaxLength = 75;
            this.txt_SE_TELPHONE.Size = new System.Drawing.Size(354, 20);
            this.txt_SE_TELPHONE.TabIndex = 2;
            this.txt_SE_TELPHONE.Tag = "PHONE";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(256, 75);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 278;
            this.labelControl12.Text = "查询电话";
            // 
            // sb_Close
            // 
            this.sb_Close.Location = new System.Drawing.Point(527, 515);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new System.Drawing.Size(78, 32);
            this.sb_Close.TabIndex = 6;
            this.sb_Close.Text = "关闭";
            this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // sb_Save
            // 
            this.sb_Save.Location = new System.Drawing.Point(424, 515);
            this.sb_Save.Name = "sb_Save";
            this.sb_Save.Size = new System.Drawing.Size(81, 32);
            this.sb_Save.TabIndex = 5;
            this.sb_Save.Text = "保存";
            this.sb_Save.Click += new System.EventHandler(this.sb_Save_Click);
            // 
            // FrmSiteManageOpa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 557);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_Save);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmSiteManageOpa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网点详细设置";
            this.Load += new System.EventHandler(this.FrmSiteManageOpa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tex_qs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_dj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_SPECSERVICE_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_valu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_MANAGER_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_PUBLIC_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_FAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_SALEPHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_PRINCIPAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SE_TELPHONE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txt_SE_PRINCIPAL;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txt_SE_TELPHONE;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_SE_SALEPHONE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_SE_FAX;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.MemoEdit mme_NOT_DISPATCH_RANGE;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.MemoEdit txt_SE_PUBLIC_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton sb_Save;
        private DevExpress.XtraEditors.SimpleButton sb_Close;
        private DevExpress.XtraEditors.MemoEdit mme_DISPATCH_RANGE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit txt_EMAIL;
        private DevExpress.XtraEditors.TextEdit text_MANAGER_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit mem_SPECSERVICE_RANGE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit me_valu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit tex_qs;
        private DevExpress.XtraEditors.TextEdit text_dj;
        private DevExpress.XtraEditors.TextEdit text_fee;
    }
}
