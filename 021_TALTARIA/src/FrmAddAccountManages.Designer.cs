namespace TALTARIA
{
    partial class FrmAddAccountManages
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
            this.lab_sitename = new DevExpress.XtraEditors.LabelControl();
            this.lbl_SE_BLFENAME = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lab_CUR_MONEY = new DevExpress.XtraEditors.LabelControl();
            this.txt_CUR_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.txt_WATCH_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.lab_WATCH_MONEY = new DevExpress.XtraEditors.LabelControl();
            this.txt_CLOSE_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.lab_CLOSE_MONEY = new DevExpress.XtraEditors.LabelControl();
            this.txt_remark = new DevExpress.XtraEditors.TextEdit();
            this.lab_remark = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_OPEN = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_LOCK = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_time = new DevExpress.XtraEditors.TextEdit();
            this.txt_site = new TALTARIA.CurButtonEdit();
            this.cbe_SE_BLFENAME = new TALTARIA.CurButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUR_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WATCH_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CLOSE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_LOCK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SE_BLFENAME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_sitename
            // 
            this.lab_sitename.Location = new System.Drawing.Point(12, 12);
            this.lab_sitename.Name = "lab_sitename";
            this.lab_sitename.Size = new System.Drawing.Size(48, 14);
            this.lab_sitename.TabIndex = 0;
            this.lab_sitename.Text = "网点名称";
            // 
            // lbl_SE_BLFENAME
            // 
            this.lbl_SE_BLFENAME.Location = new System.Drawing.Point(231, 12);
            this.lbl_SE_BLFENAME.Name = "lbl_SE_BLFENAME";
            this.lbl_SE_BLFENAME.Size = new System.Drawing.Size(72, 14);
            this.lbl_SE_BLFENAME.TabIndex = 8;
            this.lbl_SE_BLFENAME.Text = "所属财务中心";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(252, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "开通时间";
            // 
            // lab_CUR_MONEY
            // 
            this.lab_CUR_MONEY.Location = new System.Drawing.Point(12, 36);
            this.lab_CUR_MONEY.Name = "lab_CUR_MONEY";
            this.lab_CUR_MONEY.Size = new System.Drawing.Size(48, 14);
            this.lab_CUR_MONEY.TabIndex = 13;
            this.lab_CUR_MONEY.Text = "当前余额";
            // 
            // txt_CUR_MONEY
            // 
            this.txt_CUR_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_CUR_MONEY.EnterMoveNextControl = true;
            this.txt_CUR_MONEY.Location = new System.Drawing.Point(66, 33);
            this.txt_CUR_MONEY.Name = "txt_CUR_MONEY";
            this.txt_CUR_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CUR_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txt_CUR_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_CUR_MONEY.Properties.MaxLength = 10;
            this.txt_CUR_MONEY.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txt_CUR_MONEY.Properties.NullText = "0";
            this.txt_CUR_MONEY.Size = new System.Drawing.Size(140, 20);
            this.txt_CUR_MONEY.TabIndex = 2;
            this.txt_CUR_MONEY.Tag = "CUR_MONEY";
            // 
            // txt_WATCH_MONEY
            // 
            this.txt_WATCH_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WATCH_MONEY.EnterMoveNextControl = true;
            this.txt_WATCH_MONEY.Location = new System.Drawing.Point(307, 35);
            this.txt_WATCH_MONEY.Name = "txt_WATCH_MONEY";
            this.txt_WATCH_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_WATCH_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txt_WATCH_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_WATCH_MONEY.Properties.MaxLength = 10;
            this.txt_WATCH_MONEY.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txt_WATCH_MONEY.Properties.NullText = "0";
            this.txt_WATCH_MONEY.Size = new System.Drawing.Size(140, 20);
            this.txt_WATCH_MONEY.TabIndex = 3;
            this.txt_WATCH_MONEY.Tag = "WATCH_MONEY";
            // 
            // lab_WATCH_MONEY
            // 
            this.lab_WATCH_MONEY.Location = new System.Drawing.Point(252, 38);
            this.lab_WATCH_MONEY.Name = "lab_WATCH_MONEY";
            this.lab_WATCH_MONEY.Size = new System.Drawing.Size(48, 14);
            this.lab_WATCH_MONEY.TabIndex = 15;
            this.lab_WATCH_MONEY.Text = "警戒余额";
            // 
            // txt_CLOSE_MONEY
            // 
            this.txt_CLOSE_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_CLOSE_MONEY.EnterMoveNextControl = true;
            this.txt_CLOSE_MONEY.Location = new System.Drawing.Point(66, 59);
            this.txt_CLOSE_MONEY.Name = "txt_CLOSE_MONEY";
            this.txt_CLOSE_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CLOSE_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txt_CLOSE_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_CLOSE_MONEY.Properties.MaxLength = 10;
            this.txt_CLOSE_MONEY.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txt_CLOSE_MONEY.Properties.NullText = "0";
            this.txt_CLOSE_MONEY.Size = new System.Drawing.Size(140, 20);
            this.txt_CLOSE_MONEY.TabIndex = 4;
            this.txt_CLOSE_MONEY.Tag = "CLOSE_MONEY";
            // 
            // lab_CLOSE_MONEY
            // 
            this.lab_CLOSE_MONEY.Location = new System.Drawing.Point(12, 62);
            this.lab_CLOSE_MONEY.Name = "lab_CLOSE_MONEY";
            this.lab_CLOSE_MONEY.Size = new System.Drawing.Size(48, 14);
            this.lab_CLOSE_MONEY.TabIndex = 17;
            this.lab_CLOSE_MONEY.Text = "锁机金额";
            // 
            // txt_remark
            // 
            this.txt_remark.EnterMoveNextControl = true;
            this.txt_remark.Location = new System.Drawing.Point(65, 86);
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Properties.MaxLength = 10;
            this.txt_remark.Size = new System.Drawing.Size(382, 20);
            this.txt_remark.TabIndex = 6;
            this.txt_remark.Tag = "REMARK";
            // 
            // lab_remark
            // 
            this.lab_remark.Location = new System.Drawing.Point(33, 89);
            this.lab_remark.Name = "lab_remark";
            this.lab_remark.Size = new System.Drawing.Size(24, 14);
            this.lab_remark.TabIndex = 19;
            this.lab_remark.Text = "备注";
            // 
            // ck_BL_OPEN
            // 
            this.ck_BL_OPEN.EditValue = true;
            this.ck_BL_OPEN.Location = new System.Drawing.Point(64, 112);
            this.ck_BL_OPEN.Name = "ck_BL_OPEN";
            this.ck_BL_OPEN.Properties.Caption = "是否开通";
            this.ck_BL_OPEN.Size = new System.Drawing.Size(75, 19);
            this.ck_BL_OPEN.TabIndex = 7;
            this.ck_BL_OPEN.Tag = "BL_OPEN";
            // 
            // ck_BL_LOCK
            // 
            this.ck_BL_LOCK.Location = new System.Drawing.Point(145, 113);
            this.ck_BL_LOCK.Name = "ck_BL_LOCK";
            this.ck_BL_LOCK.Properties.Caption = "余额不足锁机";
            this.ck_BL_LOCK.Size = new System.Drawing.Size(101, 19);
            this.ck_BL_LOCK.TabIndex = 8;
            this.ck_BL_LOCK.Tag = "BL_LOCK";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(252, 112);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 32);
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "保存";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(372, 112);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 32);
            this.simpleButton2.TabIndex = 10;
            this.simpleButton2.Text = "关闭";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // txt_time
            // 
            this.txt_time.EnterMoveNextControl = true;
            this.txt_time.Location = new System.Drawing.Point(307, 61);
            this.txt_time.Name = "txt_time";
            this.txt_time.Properties.MaxLength = 10;
            this.txt_time.Properties.ReadOnly = true;
            this.txt_time.Size = new System.Drawing.Size(140, 20);
            this.txt_time.TabIndex = 5;
            this.txt_time.Tag = "START_DATE";
            // 
            // txt_site
            // 
            this.txt_site.Config = null;
            this.txt_site.ConnectTxt = null;
            this.txt_site.EnterMoveNextControl = true;
            this.txt_site.Location = new System.Drawing.Point(65, 7);
            this.txt_site.Name = "txt_site";
            this.txt_site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_site.Properties.MaxLength = 15;
            this.txt_site.Result = null;
            this.txt_site.Searchcolumn = null;
            this.txt_site.Showtextcolumn = null;
            this.txt_site.Size = new System.Drawing.Size(140, 20);
            this.txt_site.SourceData = null;
            this.txt_site.TabIndex = 20;
            this.txt_site.Tag = "SITE_NAME";
            this.txt_site.Leave += new System.EventHandler(this.txt_site_Leave);
            // 
            // cbe_SE_BLFENAME
            // 
            this.cbe_SE_BLFENAME.Config = null;
            this.cbe_SE_BLFENAME.ConnectTxt = null;
            this.cbe_SE_BLFENAME.EnterMoveNextControl = true;
            this.cbe_SE_BLFENAME.Location = new System.Drawing.Point(307, 9);
            this.cbe_SE_BLFENAME.Name = "cbe_SE_BLFENAME";
            this.cbe_SE_BLFENAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SE_BLFENAME.Properties.MaxLength = 15;
            this.cbe_SE_BLFENAME.Result = null;
            this.cbe_SE_BLFENAME.Searchcolumn = null;
            this.cbe_SE_BLFENAME.Showtextcolumn = null;
            this.cbe_SE_BLFENAME.Size = new System.Drawing.Size(140, 20);
            this.cbe_SE_BLFENAME.SourceData = null;
            this.cbe_SE_BLFENAME.TabIndex = 1;
            this.cbe_SE_BLFENAME.Tag = "CENTER_NAME";
            // 
            // FrmAddAccountManages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 156);
            this.Controls.Add(this.txt_site);
            this.Controls.Add(this.txt_time);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.ck_BL_LOCK);
            this.Controls.Add(this.ck_BL_OPEN);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.lab_remark);
            this.Controls.Add(this.txt_CLOSE_MONEY);
            this.Controls.Add(this.lab_CLOSE_MONEY);
            this.Controls.Add(this.txt_WATCH_MONEY);
            this.Controls.Add(this.lab_WATCH_MONEY);
            this.Controls.Add(this.txt_CUR_MONEY);
            this.Controls.Add(this.lab_CUR_MONEY);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cbe_SE_BLFENAME);
            this.Controls.Add(this.lbl_SE_BLFENAME);
            this.Controls.Add(this.lab_sitename);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddAccountManages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "dd";
            this.Load += new System.EventHandler(this.FrmAddAccountManages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUR_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WATCH_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CLOSE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_LOCK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SE_BLFENAME.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lab_sitename;
        private DevExpress.XtraEditors.LabelControl lbl_SE_BLFENAME;
        private CurButtonEdit cbe_SE_BLFENAME;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lab_CUR_MONEY;
        private DevExpress.XtraEditors.SpinEdit txt_CUR_MONEY;
        private DevExpress.XtraEditors.SpinEdit txt_WATCH_MONEY;
        private DevExpress.XtraEditors.LabelControl lab_WATCH_MONEY;
        private DevExpress.XtraEditors.SpinEdit txt_CLOSE_MONEY;
        private DevExpress.XtraEditors.LabelControl lab_CLOSE_MONEY;
        private DevExpress.XtraEditors.TextEdit txt_remark;
        private DevExpress.XtraEditors.LabelControl lab_remark;
        private DevExpress.XtraEditors.CheckEdit ck_BL_OPEN;
        private DevExpress.XtraEditors.CheckEdit ck_BL_LOCK;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TextEdit txt_time;
        private CurButtonEdit txt_site;
    }
}
