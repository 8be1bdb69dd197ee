namespace TALTARIA
{
    partial class FrmSendMaterialPriceMaintenance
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_QUOTE_AREA_ID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SITE = new CurButtonEdit();
            this.spbtn_AddSite = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mme_SEND_AREA_SITE = new DevExpress.XtraEditors.MemoEdit();
            this.spbtn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.spbtn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.txt_QUOTE_AREA_ID);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.cbe_SITE);
            this.groupBox1.Controls.Add(this.spbtn_AddSite);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.mme_SEND_AREA_SITE);
            this.groupBox1.Controls.Add(this.spbtn_Save);
            this.groupBox1.Controls.Add(this.spbtn_Close);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "出售网点区域";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "区域名称";
            // 
            // txt_QUOTE_AREA_ID
            // 
            this.txt_QUOTE_AREA_ID.Location = new System.Drawing.Point(70, 20);
            this.txt_QUOTE_AREA_ID.Name = "txt_QUOTE_AREA_ID";
            this.txt_QUOTE_AREA_ID.Size = new System.Drawing.Size(150, 20);
            this.txt_QUOTE_AREA_ID.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "网点";
            // 
            // cbe_SITE
            // 
            this.cbe_SITE.Location = new System.Drawing.Point(70, 50);
            this.cbe_SITE.Name = "cbe_SITE";
            this.cbe_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SITE.Size = new System.Drawing.Size(150, 20);
            this.cbe_SITE.TabIndex = 2;
            // 
            // spbtn_AddSite
            // 
            this.spbtn_AddSite.Location = new System.Drawing.Point(230, 49);
            this.spbtn_AddSite.Name = "spbtn_AddSite";
            this.spbtn_AddSite.Size = new System.Drawing.Size(78, 23);
            this.spbtn_AddSite.TabIndex = 3;
            this.spbtn_AddSite.Text = "添加网点";
            this.spbtn_AddSite.Click += new System.EventHandler(this.spbtn_AddSite_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "出售网点";
            // 
            // mme_SEND_AREA_SITE
            // 
            this.mme_SEND_AREA_SITE.Location = new System.Drawing.Point(70, 80);
            this.mme_SEND_AREA_SITE.Name = "mme_SEND_AREA_SITE";
            this.mme_SEND_AREA_SITE.Size = new System.Drawing.Size(330, 110);
            this.mme_SEND_AREA_SITE.TabIndex = 4;
            // 
            // spbtn_Save
            // 
            this.spbtn_Save.Location = new System.Drawing.Point(207, 205);
            this.spbtn_Save.Name = "spbtn_Save";
            this.spbtn_Save.Size = new System.Drawing.Size(78, 23);
            this.spbtn_Save.TabIndex = 5;
            this.spbtn_Save.Text = "保存";
            this.spbtn_Save.Click += new System.EventHandler(this.spbtn_Save_Click);
            // 
            // spbtn_Close
            // 
            this.spbtn_Close.Location = new System.Drawing.Point(312, 205);
            this.spbtn_Close.Name = "spbtn_Close";
            this.spbtn_Close.Size = new System.Drawing.Size(78, 23);
            this.spbtn_Close.TabIndex = 6;
            this.spbtn_Close.Text = "关闭";
            this.spbtn_Close.Click += new System.EventHandler(this.spbtn_Close_Click);
            // 
            // FrmSendMaterialPriceMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 245);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmSendMaterialPriceMaintenance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加出售网点区域";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_QUOTE_AREA_ID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit cbe_SITE;
        private DevExpress.XtraEditors.SimpleButton spbtn_AddSite;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit mme_SEND_AREA_SITE;
        private DevExpress.XtraEditors.SimpleButton spbtn_Save;
        private DevExpress.XtraEditors.SimpleButton spbtn_Close;
    }
}
