namespace TALTARIA
{
    partial class FrmSmallQoute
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
            this.spbtn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.spbtn_Sel = new DevExpress.XtraEditors.SimpleButton();
            this.cke_Quote = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cboet_SELL_SITE2 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_USER_SITE = new CurButtonEdit();
            this.cbe_GOODS_NAME = new CurButtonEdit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cke_Quote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboet_SELL_SITE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_USER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_NAME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.spbtn_Close);
            this.groupBox1.Controls.Add(this.spbtn_Sel);
            this.groupBox1.Controls.Add(this.cke_Quote);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.cboet_SELL_SITE2);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.cbe_USER_SITE);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.cbe_GOODS_NAME);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(419, 253);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查找";
            // 
            // spbtn_Close
            // 
            this.spbtn_Close.Location = new System.Drawing.Point(312, 212);
            this.spbtn_Close.Name = "spbtn_Close";
            this.spbtn_Close.Size = new System.Drawing.Size(78, 23);
            this.spbtn_Close.TabIndex = 6;
            this.spbtn_Close.Text = "关闭";
            this.spbtn_Close.Click += new System.EventHandler(this.spbtn_Close_Click);
            // 
            // spbtn_Sel
            // 
            this.spbtn_Sel.Location = new System.Drawing.Point(207, 212);
            this.spbtn_Sel.Name = "spbtn_Sel";
            this.spbtn_Sel.Size = new System.Drawing.Size(78, 23);
            this.spbtn_Sel.TabIndex = 5;
            this.spbtn_Sel.Text = "查询";
            this.spbtn_Sel.Click += new System.EventHandler(this.spbtn_Sel_Click);
            // 
            // cke_Quote
            // 
            this.cke_Quote.Location = new System.Drawing.Point(66, 209);
            this.cke_Quote.Name = "cke_Quote";
            this.cke_Quote.Properties.Caption = "模糊查询";
            this.cke_Quote.Size = new System.Drawing.Size(75, 19);
            this.cke_Quote.TabIndex = 4;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 59);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 34;
            this.labelControl8.Text = "出售网点";
            // 
            // cboet_SELL_SITE2
            // 
            this.cboet_SELL_SITE2.Location = new System.Drawing.Point(66, 56);
            this.cboet_SELL_SITE2.Name = "cboet_SELL_SITE2";
            this.cboet_SELL_SITE2.Size = new System.Drawing.Size(334, 133);
            this.cboet_SELL_SITE2.TabIndex = 3;
            this.cboet_SELL_SITE2.Tag = "SELL_SITE2";
            this.cboet_SELL_SITE2.UseOptimizedRendering = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl5.Location = new System.Drawing.Point(225, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Text = "使用网点";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl6.Location = new System.Drawing.Point(13, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "品名名称";
            // 
            // cbe_USER_SITE
            // 
            this.cbe_USER_SITE.Config = null;
            this.cbe_USER_SITE.ConnectTxt = null;
            this.cbe_USER_SITE.Location = new System.Drawing.Point(278, 18);
            this.cbe_USER_SITE.Name = "cbe_USER_SITE";
            this.cbe_USER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_USER_SITE.Result = null;
            this.cbe_USER_SITE.Searchcolumn = null;
            this.cbe_USER_SITE.Showtextcolumn = null;
            this.cbe_USER_SITE.Size = new System.Drawing.Size(122, 20);
            this.cbe_USER_SITE.SourceData = null;
            this.cbe_USER_SITE.TabIndex = 2;
            this.cbe_USER_SITE.Tag = "USE_SITE";
            // 
            // cbe_GOODS_NAME
            // 
            this.cbe_GOODS_NAME.Config = null;
            this.cbe_GOODS_NAME.ConnectTxt = null;
            this.cbe_GOODS_NAME.Location = new System.Drawing.Point(66, 18);
            this.cbe_GOODS_NAME.Name = "cbe_GOODS_NAME";
            this.cbe_GOODS_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_GOODS_NAME.Result = null;
            this.cbe_GOODS_NAME.Searchcolumn = null;
            this.cbe_GOODS_NAME.Showtextcolumn = null;
            this.cbe_GOODS_NAME.Size = new System.Drawing.Size(121, 20);
            this.cbe_GOODS_NAME.SourceData = null;
            this.cbe_GOODS_NAME.TabIndex = 1;
            this.cbe_GOODS_NAME.Tag = "GOODS_NAME";
            // 
            // FrmSmallQoute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 253);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmSmallQoute";
            this.Text = "查找对话框";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cke_Quote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboet_SELL_SITE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_USER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GOODS_NAME.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit cbe_USER_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cbe_GOODS_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit cboet_SELL_SITE2;
        private DevExpress.XtraEditors.CheckEdit cke_Quote;
        private DevExpress.XtraEditors.SimpleButton spbtn_Close;
        private DevExpress.XtraEditors.SimpleButton spbtn_Sel;
    }
}
