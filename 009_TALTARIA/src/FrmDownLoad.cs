using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 下载一条资料（TAB_DATADOWNLOAD）：文件从下载地址（SAVE_POS 为相对路径）保存到本地
    /// </summary>
    public partial class FrmDownLoad : BaseFrm
    {
        private DataRow row;

        public FrmDownLoad(DataRow row)
        {
            InitializeComponent();
            this.row = row;
        }

        private void FrmDownLoad_Load(object sender, EventArgs e)
        {
            txt_DATA_NAME.Text = Convert.ToString(row["DATA_NAME"]);
            mme_REMARK.Text = Convert.ToString(row["REMARK"]);
            txt_SavePath.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Path.GetFileName(Convert.ToString(row["DOWNLOAD_ROUTE"])));
        }

        //选择保存位置
        private void sb_Browse_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = Path.GetFileName(txt_SavePath.Text);
            dialog.Title = "请选择文件保存的位置";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txt_SavePath.Text = dialog.FileName;
            }
        }

        //下载
        private void sb_DownLoad_Click(object sender, EventArgs e)
        {
            string savePath = txt_SavePath.Text.Trim();
            if (string.IsNullOrWhiteSpace(savePath))
            {
                XtraMessageBox.Show("请选择保存位置！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                BussHelper.HttpDownLoadUrl(Utility.GetDownload() + Convert.ToString(row["SAVE_POS"]).Replace("\\", "/"), savePath);
                int count = 0;
                int.TryParse(Convert.ToString(row["DOWNLOAD_COUNT"]), out count);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("DATA_CODE", Convert.ToString(row["DATA_CODE"]));
                dic.Add("DOWNLOAD_COUNT", (count + 1).ToString());
                HttpHelper.TransData(ServerName.TAB_APPDOS_SERVER, MethodName.saveTAB_DATADOWNLOAD, JsonConvertHelper.DicToTableJson(dic, "TAB_DATADOWNLOAD_UPT"));
                XtraMessageBox.Show("下载成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                LogHelper.Error("下载资料出错：", ex);
                XtraMessageBox.Show("下载失败！" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
