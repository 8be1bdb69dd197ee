using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 网点资料审核
    /// </summary>
    public partial class FrmSiteAudit : BaseFrm
    {
        /// <summary>
        /// 审核明细窗体保存或审核后置为true
        /// </summary>
        public bool isSaveTure = false;
        private DataTable dt_data = new DataTable();

        public FrmSiteAudit()
        {
            InitializeComponent();
        }

        private void FrmSiteAudit_Load(object sender, EventArgs e)
        {
            Serach();
        }

        public override void Serach()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(txt_SITE_NAME.Text))
                    dic.Add("SITE_NAME", txt_SITE_NAME.Text.Trim());
                if (cbx_BL_CONFIRM.Text == "未审核")
                    dic.Add("BL_CONFIRM", "0");
                else if (cbx_BL_CONFIRM.Text == "已审核")
                    dic.Add("BL_CONFIRM", "1");
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_CONFIRM_SITE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K3CServer, MethodName.qryTAB_CONFIRM_SITE, json);
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                dt_data = ds.Tables[0];
                gc_SiteAudit.DataSource = dt_data;
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询网点资料审核报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 审核：打开明细，保存或审核后提交
        /// </summary>
        public override void Modify()
        {
            Istool = false;
            DataRow row = gv_SiteAudit.GetFocusedDataRow();
            if (row == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            isSaveTure = false;
            FrmSiteAuditSetail frm = new FrmSiteAuditSetail(dt_data, row, 1);
            frm.Owner = this;
            frm.ShowDialog();
            if (!isSaveTure)
                return;
            DataTable dt = dt_data.Clone();
            dt.ImportRow(row);
            string json = JsonConvertHelper.DicToTableJson(dt, "TAB_CONFIRM_SITE_UPT");
            DataSet ds = HttpHelper.TransData(ServerName.K3CServer, MethodName.saveTAB_CONFIRM_SITE, json);
            if (Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Serach();
            }
            else
            {
                XtraMessageBox.Show("保存失败！" + Utility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 双击查看明细
        /// </summary>
        private void gv_SiteAudit_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = gv_SiteAudit.GetFocusedDataRow();
            if (row != null)
            {
                FrmSiteAuditSetail frm = new FrmSiteAuditSetail(dt_data, row, 0);
                frm.ShowDialog();
            }
        }

        public override void Exit()
        {
            this.Close();
        }
    }
}
