using System;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 区域筛选：输入寄(派)件网点，筛选包含该网点的区域
    /// </summary>
    public class SendSiteSelete : Form
    {
        /// <summary>
        /// 筛选的网点
        /// </summary>
        public string strSelect = string.Empty;
        /// <summary>
        /// 1 模糊匹配，0 精确匹配
        /// </summary>
        public int isCheck = 0;

        public SendSiteSelete(string feeType, string select)
        {
            InitializeComponent();
            this.Text = "筛选(" + feeType + ")";
            strSelect = select;
            txt_Select.Text = select;
        }

        private void sb_OK_Click(object sender, EventArgs e)
        {
            strSelect = txt_Select.Text.Trim();
            isCheck = ck_Like.Checked ? 1 : 0;
            this.Close();
        }

        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Select;
        private DevExpress.XtraEditors.CheckEdit ck_Like;
        private DevExpress.XtraEditors.SimpleButton sb_OK;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Select = new DevExpress.XtraEditors.TextEdit();
            this.ck_Like = new DevExpress.XtraEditors.CheckEdit();
            this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.Text = "网点名称";
            // 
            // txt_Select
            // 
            this.txt_Select.Location = new System.Drawing.Point(70, 13);
            this.txt_Select.Name = "txt_Select";
            this.txt_Select.Size = new System.Drawing.Size(220, 20);
            this.txt_Select.TabIndex = 0;
            // 
            // ck_Like
            // 
            this.ck_Like.Location = new System.Drawing.Point(68, 40);
            this.ck_Like.Name = "ck_Like";
            this.ck_Like.Properties.Caption = "模糊匹配";
            this.ck_Like.Size = new System.Drawing.Size(100, 19);
            this.ck_Like.TabIndex = 1;
            // 
            // sb_OK
            // 
            this.sb_OK.Location = new System.Drawing.Point(70, 70);
            this.sb_OK.Name = "sb_OK";
            this.sb_OK.Size = new System.Drawing.Size(87, 27);
            this.sb_OK.TabIndex = 2;
            this.sb_OK.Text = "确定";
            this.sb_OK.Click += new System.EventHandler(this.sb_OK_Click);
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Location = new System.Drawing.Point(190, 70);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(87, 27);
            this.sb_Cancel.TabIndex = 3;
            this.sb_Cancel.Text = "取消";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // SendSiteSelete
            // 
            this.ClientSize = new System.Drawing.Size(310, 110);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_Select);
            this.Controls.Add(this.ck_Like);
            this.Controls.Add(this.sb_OK);
            this.Controls.Add(this.sb_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendSiteSelete";
            this.ShowIcon = false;
            this.ResumeLayout(false);
        }
    }
}
