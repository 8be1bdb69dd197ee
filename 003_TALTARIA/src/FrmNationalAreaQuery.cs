/*
 * A WinForms form whose Load handler points a docked WebBrowser at the NewSearchPaiSongWeb page,
 * using the host and port held in BussHelper; any error while building or opening that address is
 * logged and shown in a message box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
	/// <summary>
	/// 全国区域表
	/// </summary>
	public class FrmNationalAreaQuery : BaseFrm
	{
	    private WebBrowser wb_Express;
	    private System.ComponentModel.IContainer components = null;

		public FrmNationalAreaQuery()
		{
			InitializeComponent();
		}

		private void FrmNationalAreaQuery_Load(object sender, EventArgs e)
		{
		    try
		    {
                string ipAddress = BussHelper.ipAddress;
		        string port = BussHelper.port;
		        // Host and port are inserted unescaped, so both must already be valid URL parts.
		        string url = string.Format("http://{0}:{1}/NewSearchPaiSongWeb/", ipAddress, port);
		        wb_Express.Navigate(url);
		    }
		    catch (Exception ex)
		    {
		        LogHelper.Error("全国区域表查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error); 
		    }
		}

        #region -- 内部方法 --

        #region -- 退出 --

        public override void Exit()
        {
            this.Close();
        }

        #endregion

        #region -- 释放资源 --

        protected override void Dispose(bool disposing)
        {
            // The WebBrowser is not in components; it is disposed by the base class as a child in
            // Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region -- 画面初始化 --

        /// <summary>
        /// This also hooks the Load handler, so navigation starts only when the form first loads.
        /// </summary>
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
            this.wb_Express.Size = new System.Drawing.Size(755, 381);
            this.wb_Express.TabIndex = 1;
            // 
            // FrmNationalAreaQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 381);
            this.Controls.Add(this.wb_Express);
            this.Name = "FrmNationalAreaQuery";
            this.Text = "全国区域表查询";
            this.Load += FrmNationalAreaQuery_Load;
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
