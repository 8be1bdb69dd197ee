/*
 * Shows, in two read-only grid tabs, who has viewed a notice and which sites have not. The
 * constructor stores the notice GUID and a site string; on load, Init sends two queries to
 * GService and binds the first table of each reply to its grid. Any exception is shown in an error
 * box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmViewSituation : BaseFrm
    {
        /// <summary>
        /// 传递的参数
        /// </summary>
        string number = string.Empty;
        /// <summary>
        /// Sent as SITE_NAME in the second query only.
        /// </summary>
        string siteStr = string.Empty;

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmViewSituation(string guid, string code)
        {
            InitializeComponent();
            // Sent as GUID in both queries, so it must be set before Load runs Init.
            this.number = guid;
            this.siteStr = code;
        }

        private void FrmViewSituation_Load(object sender, EventArgs e)
        {
            Init();
        }


        /// <summary>
        /// 初始化方法
        /// </summary>
        private void Init()
        {
            try
            {
                Dictionary<string, string> paramDic = new Dictionary<string, string>();
                paramDic.Add("GUID", this.number);
                string jsonStr = JsonConvertHelper.DicToTableJson(paramDic, "TAB_NOTICE_SEE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.GService, MethodName.qryTAB_NOTICE_SEE, jsonStr);
                // A reply is bound only if the transfer check passes and it holds more than one
                // table; otherwise this grid stays unbound.
                if (Utility.IsTranOK(ds) && ds.Tables.Count > 1)
                {
                    gc_View.DataSource = ds.Tables[0];
                    gv_View.MoveFirst();
                }

                Dictionary<string, string> paramDic2 = new Dictionary<string, string>();
                paramDic2.Add("GUID", this.number);
                paramDic2.Add("SITE_NAME", this.siteStr);
                string jsonStr2 = JsonConvertHelper.DicToTableJson(paramDic2, "TAB_NOTICE_QRY");
                DataSet ds2 = HttpHelper.TransData(ServerName.GService, MethodName.qryNoNOtice, jsonStr2);
                if (Utility.IsTranOK(ds2) && ds2.Tables.Count > 1)
                {
                    gc_Site.DataSource = ds2.Tables[0];
                    gv_Site.MoveFirst();
                }
            }
            catch (Exception ex)
            {
                // An exception in the first query also skips the second, leaving both grids
                // unbound.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

    }
}
