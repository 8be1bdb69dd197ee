using System;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 复制网点：选择一个网点，复制它使用的区域
    /// </summary>
    public class FrmCopySendSite : Form
    {
        /// <summary>
        /// 选择的网点，取消时为空
        /// </summary>
        public string useSite = string.Empty;
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        public FrmCopySendSite()
        {
            InitializeComponent();
        }

        private void FrmCopySendSite_Load(object sender, EventArgs e)
        {
            DataTable dt = sqlitehelper.GetSqliteData("TAB_SITE", "");
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    cb_Site.Properties.Items.Add(dr["SITE_NAME"].ToString());
                }
            }
        }

        private void sb_OK_Click(object sender, EventArgs e)
        {
            useSite = cb_Site.Text.Trim();
            this.Close();
        }

        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            useSite = string.Empty;
            this.Close();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Site;
        private DevExpress.XtraEditors.SimpleButton sb_OK;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_Site = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.Text = "复制网点";
            // 
            // cb_Site
            // 
            this.cb_Site.Location = new System.Drawing.Point(70, 13);
            this.cb_Site.Name = "cb_Site";
            this.cb_Site.Size = new System.Drawing.Size(180, 20);
            this.cb_Site.TabIndex = 0;
            // 
            // sb_OK
            // 
            this.sb_OK.Location = new System.Drawing.Point(50, 50);
            this.sb_OK.Name = "sb_OK";
            this.sb_OK.Size = new System.Drawing.Size(87, 27);
            this.sb_OK.TabIndex = 1;
            this.sb_OK.Text = "确定";
            this.sb_OK.Click += new System.EventHandler(this.sb_OK_Click);
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Location = new System.Drawing.Point(160, 50);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(87, 27);
            this.sb_Cancel.TabIndex = 2;
            this.sb_Cancel.Text = "取消";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // FrmCopySendSite
            // 
            this.ClientSize = new System.Drawing.Size(270, 90);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cb_Site);
            this.Controls.Add(this.sb_OK);
            this.Controls.Add(this.sb_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCopySendSite";
            this.ShowIcon = false;
            this.Text = "复制网点";
            this.Load += new System.EventHandler(this.FrmCopySendSite_Load);
            this.ResumeLayout(false);
        }
    }
}
