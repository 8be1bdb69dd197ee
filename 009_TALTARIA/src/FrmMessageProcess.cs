using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 消息处理：查看一条公告（TAB_NOTICE），并记录本人已查看（TAB_NOTICE_SEE）
    /// </summary>
    public partial class FrmMessageProcess : BaseFrm
    {
        private string guid = string.Empty;
        private string siteStr = string.Empty;
        private SharpZip zip = new SharpZip();

        public FrmMessageProcess(string guid, string code)
        {
            InitializeComponent();
            this.guid = guid;
            this.siteStr = code;
        }

        private void FrmMessageProcess_Load(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("GUID", guid);
                DataSet ds = HttpHelper.TransData(ServerName.GService, MethodName.qryTAB_NOTICEBLikeName, JsonConvertHelper.DicToTableJson(dic, "TAB_NOTICE_QRY"));
                if (!Utility.IsTranOK(ds) || Utility.GetRowCount(ds) <= 0)
                {
                    XtraMessageBox.Show("没有找到该消息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataRow row = ds.Tables[0].Rows[0];
                txt_TITLE.Text = Convert.ToString(row["TITLE"]);
                txt_SEND_SITE.Text = Convert.ToString(row["SEND_SITE"]);
                txt_PERSON.Text = Convert.ToString(row["PERSON"]);
                txt_NOTICE_DATETIME.Text = Convert.ToString(row["NOTICE_DATETIME"]);
                string content = Convert.ToString(row["CONTENT"]) + Convert.ToString(row["CONTENT1"]) + Convert.ToString(row["CONTENT2"]);
                ure_CONTENT.RichEditControl.HtmlText = Decompress(content);

                Dictionary<string, string> see = new Dictionary<string, string>();
                see.Add("GUID", guid);
                see.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                see.Add("EMPLOYEE_NAME", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                see.Add("SEE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpHelper.TransData(ServerName.GService, MethodName.saveTAB_NOTICE_SEE, JsonConvertHelper.DicToTableJson(see, "TAB_NOTICE_SEE_ADD"));
            }
            catch (Exception ex)
            {
                LogHelper.Error("消息处理页面, 查询消息时出错.", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 解压缩消息文本（未压缩的文本原样显示）
        /// </summary>
        private string Decompress(string param)
        {
            var result = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(param))
                {
                    return param;
                }
                result = this.zip.Decompress(param);
            }
            catch (Exception ex)
            {
                result = param;
                LogHelper.Error("消息处理页面, 解压缩消息文本时出错.", ex);
            }
            return result;
        }

        //查看情况
        private void sb_View_Click(object sender, EventArgs e)
        {
            FrmViewSituation frm = new FrmViewSituation(guid, siteStr ?? BaseInfoCommon.CurrentUser.OWNER_SITE);
            frm.Owner = this;
            frm.ShowDialog();
        }

        public override void Exit()
        {
            this.Close();
        }
    }
}
