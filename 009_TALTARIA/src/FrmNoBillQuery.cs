/*
 * Shows a web page inside a form: when the form loads, Serach builds a URL from
 * BussHelper.ipAddress, the fixed port 8356 and the current user's employee and site codes, then
 * sends the docked browser to it; Exit closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA
{
    public class FrmNoBillQuery : BaseFrm
    {
        private System.Windows.Forms.WebBrowser wb_Express;
        private System.ComponentModel.IContainer components = null;

        #region 构造方法
        public FrmNoBillQuery()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法

        private void FrmNoBillQuery_Load(object sender, EventArgs e)
        {
            // Running the search on load makes the page appear without a separate user action.
            this.Serach();
        }

        public override void Serach()
        {
            string ip = BussHelper.ipAddress;
            string port = "8356";

            // Placeholders 2 and 3 fill LoginUserId and LoginSiteName, and claim is always sent as
            // 0.
            string url = string.Format("http://{0}:{1}/PeltaLioNoHeadParts/showNoBill.do?LoginUserId={2}&LoginSiteName={3}&claim=0",
                ip, port, BaseInfoCommon.CurrentUser.EMPLOYEE_CODE, BaseInfoCommon.CurrentUser.SITE_CODE);

            this.wb_Express.Navigate(url);
        }

        public override void Exit()
        {
            this.Close();
        }
        #endregion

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
            this.wb_Express.MinimumSize = new System.Drawing.Size(23, 23);
            this.wb_Express.Name = "wb_Express";
            this.wb_Express.Size = new System.Drawing.Size(889, 512);
            this.wb_Express.TabIndex = 2;
            this.wb_Express.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // FrmNoBillQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 512);
            this.Controls.Add(this.wb_Express);
            this.Name = "FrmNoBillQuery";
            this.Text = "无头件查询";
            this.Load += new System.EventHandler(this.FrmNoBillQuery_Load);
            this.ResumeLayout(false);
        }
    }
}
