using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 添加出售网点区域：区域名称 + 出售网点（";网点1;网点2;"），存入 TAB_STOCK_GOODS_AREA
    /// </summary>
    public partial class FrmSendMaterialPriceMaintenance : Form
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private string areaType;

        public FrmSendMaterialPriceMaintenance(string areaType)
        {
            InitializeComponent();
            this.areaType = areaType;
            DataTable dt_Site = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                cbe_SITE.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
        }

        private void spbtn_AddSite_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cbe_SITE.Text)) return;
            mme_SEND_AREA_SITE.Text = (string.IsNullOrWhiteSpace(mme_SEND_AREA_SITE.Text) ? ";" : mme_SEND_AREA_SITE.Text) + cbe_SITE.Text + ";";
            cbe_SITE.Text = "";
        }

        private void spbtn_Save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_QUOTE_AREA_ID.Text))
            {
                XtraMessageBox.Show("区域名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QUOTE_AREA_ID.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(mme_SEND_AREA_SITE.Text))
            {
                XtraMessageBox.Show("出售网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbe_SITE.Focus();
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("GUID", Guid.NewGuid().ToString());
            dic.Add("QUOTE_AREA_ID", txt_QUOTE_AREA_ID.Text.Trim());
            dic.Add("SEND_AREA_SITE", mme_SEND_AREA_SITE.Text.Trim());
            dic.Add("AREA_TYPE", areaType);
            dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            string json = JsonConvertHelper.DicToTableJson(dic, "TAB_STOCK_GOODS_AREA_ADD");
            DataSet ds = HttpHelper.TransData(ServerName.TranService, MethodName.saveTAB_STOCK_GOODS_AREA, json);
            if (Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                XtraMessageBox.Show("保存失败:" + Utility.GetErrorMsg(ds), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void spbtn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
