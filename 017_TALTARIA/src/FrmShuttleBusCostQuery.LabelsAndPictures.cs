using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmShuttleBusCostQuery : BaseFrm
    {
        /// <summary>
        /// 把行数据显示到容器内 Tag 为列名的标签上
        /// </summary>
        private void BindControlLabel(DataRow row, Control container)
        {
            foreach (Control c in container.Controls)
            {
                if (c is LabelControl && c.Tag != null && row.Table.Columns.Contains(c.Tag.ToString()))
                {
                    c.Text = row[c.Tag.ToString()].ToString();
                }
            }
        }

        private void Btn_send_tu_Click(object sender, EventArgs e)
        {
            ShowPicture(Btn_send_tu.ToolTip);
        }

        private void Btn_send_tu2_Click(object sender, EventArgs e)
        {
            ShowPicture(Btn_send_tu2.ToolTip);
        }

        private void Btn_send_tu1_Click(object sender, EventArgs e)
        {
            ShowPicture(Btn_Come_tu1.ToolTip);
        }

        /// <summary>
        /// 查看图片：地址为扫描记录的装载/发车情况
        /// </summary>
        private void ShowPicture(string address)
        {
            if (string.IsNullOrWhiteSpace(address) || address == "无")
            {
                XtraMessageBox.Show("暂无图片！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (WebClient client = new WebClient())
                using (Form f = new Form())
                {
                    PictureBox pic = new PictureBox();
                    pic.Dock = DockStyle.Fill;
                    pic.SizeMode = PictureBoxSizeMode.Zoom;
                    pic.Image = Image.FromStream(new MemoryStream(client.DownloadData(address)));
                    f.Text = "查看图片";
                    f.Size = new Size(800, 600);
                    f.StartPosition = FormStartPosition.CenterParent;
                    f.Controls.Add(pic);
                    f.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("图片加载失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
