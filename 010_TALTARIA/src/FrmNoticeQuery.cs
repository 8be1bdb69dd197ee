using System;
using System.Data;

namespace TALTARIA
{
    /// <summary>
    /// 查看一条资源公告（首页资源下载列表双击）
    /// </summary>
    public partial class FrmNoticeQuery : BaseFrm
    {
        /// <summary>
        /// 要查看的行（TAB_SHARED_RESOURCES）
        /// </summary>
        public DataRow Row { get; set; }

        public FrmNoticeQuery()
        {
            InitializeComponent();
        }

        private void FrmNoticeQuery_Load(object sender, EventArgs e)
        {
            if (Row == null)
            {
                return;
            }
            txt_Name.Text = Convert.ToString(Row["NAME"]);
            txt_UploadMan.Text = Convert.ToString(Row["UPLOAD_MAN"]);
            txt_UploadDate.Text = Convert.ToString(Row["UPLOAD_DATE"]);
            txt_UploadSite.Text = Convert.ToString(Row["UPLOAD_SITE"]);
            mem_Content.Text = Convert.ToString(Row["CONTENT"]);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
