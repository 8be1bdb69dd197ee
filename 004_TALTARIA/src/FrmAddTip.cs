using System;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 新增寄件区域时选择费用类型：只能为中转费(承包区)或派件费(承包区)
    /// </summary>
    public class FrmAddTip : Form
    {
        /// <summary>
        /// 选择的费用类型，取消时为空
        /// </summary>
        public string strFee = string.Empty;

        public FrmAddTip()
        {
            InitializeComponent();
        }

        private void sb_OK_Click(object sender, EventArgs e)
        {
            strFee = cb_Fee.Text.Trim();
            this.Close();
        }

        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            strFee = string.Empty;
            this.Close();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Fee;
        private DevExpress.XtraEditors.SimpleButton sb_OK;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_Fee = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.Text = "费用类型";
            // 
            // cb_Fee
            // 
            this.cb_Fee.Location = new System.Drawing.Point(70, 13);
            this.cb_Fee.Name = "cb_Fee";
            this.cb_Fee.Properties.Items.AddRange(new object[] {
            "中转费(承包区)",
            "派件费(承包区)"});
            this.cb_Fee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_Fee.Size = new System.Drawing.Size(180, 20);
            this.cb_Fee.TabIndex = 0;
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
            // FrmAddTip
            // 
            this.ClientSize = new System.Drawing.Size(270, 90);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cb_Fee);
            this.Controls.Add(this.sb_OK);
            this.Controls.Add(this.sb_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddTip";
            this.ShowIcon = false;
            this.Text = "新增类型";
            this.ResumeLayout(false);
        }
    }
}
