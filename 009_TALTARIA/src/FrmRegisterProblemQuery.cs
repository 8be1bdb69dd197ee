using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 登记的问题件回复查询：消息通知（问题件回复）里的运单，本网点登记的问题件及其回复
    /// </summary>
    public partial class FrmRegisterProblemQuery : BaseFrm
    {
        /// <summary>
        /// 通知 GUID -> 运单编号
        /// </summary>
        private Dictionary<string, string> bills;

        public FrmRegisterProblemQuery(Dictionary<string, string> bills)
        {
            InitializeComponent();
            this.bills = bills;
        }

        private void FrmRegisterProblemQuery_Load(object sender, EventArgs e)
        {
            Serach();
        }

        public override void Serach()
        {
            try
            {
                DataTable dt = null;
                foreach (string billCode in new HashSet<string>(bills.Values))
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("BILL_CODE", billCode);
                    dic.Add("REGISTER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    DataSet ds = HttpHelper.TransData(ServerName.AddBillServerName, MethodName.qryTAB_PROBLEMLOG, JsonConvertHelper.DicToTableJson(dic, "TAB_PROBLEMLOG_QRY"));
                    if (!Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Istool = false;
                        return;
                    }
                    if (dt == null)
                    {
                        dt = ds.Tables[0].Clone();
                    }
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        dt.ImportRow(row);
                    }
                }
                gc_Problem.DataSource = dt;
            }
            catch (Exception ex)
            {
                LogHelper.Error("问题件回复查询出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Exit()
        {
            this.Close();
        }
    }
}
