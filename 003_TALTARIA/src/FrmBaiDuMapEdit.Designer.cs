namespace TALTARIA
{
    partial class FrmBaiDuMapEdit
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
            this.wb_Express = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wb_Express
            // 
            this.wb_Express.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb_Express.Location = new System.Drawing.Point(0, 0);
            this.wb_Express.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_Express.Name = "wb_Express";
            this.wb_Express.Size = new System.Drawing.Size(906, 577);
            this.wb_Express.TabIndex = 0;
            // 
            // FrmBaiDuMapEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 577);
            this.Controls.Add(this.wb_Express);
            this.Name = "FrmBaiDuMapEdit";
            this.Text = "百度地图区域坐标编辑";
            this.Load += new System.EventHandler(this.FrmBaiDuMapEdit_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser wb_Express;
    }
}
