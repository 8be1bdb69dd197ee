/*
 * Shows a lookup dialog for filtering goods prices by goods name, use site and sell site, sends
 * those filters to the material server, and closes. After the dialog closes, the caller reads
 * dtResult. It holds the first returned table only when the call succeeds with rows, so it stays
 * null on failure, on an empty reply, or when the user closes the dialog.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmSmallQoute : Form
    {
    public DataTable dtResult;
        public FrmSmallQoute()
        {
            InitializeComponent();

        }

        public FrmSmallQoute(DataSet ds_ApplyType, DataTable dt_Site)
        {
            InitializeComponent();
            // The site picker is fed from dt_Site, while the goods picker searches both name and
            // code, shows the name, and draws from the first table of ds_ApplyType.
            cbe_USER_SITE.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            //配置品名的查询窗口
            Dictionary<string, string> configGOODS_NAME = new Dictionary<string, string>();
            configGOODS_NAME.Add("物料编号", "GOODS_CODE");
            configGOODS_NAME.Add("物料名称", "GOODS_NAME");
            cbe_GOODS_NAME.Config = configGOODS_NAME;
            cbe_GOODS_NAME.Showtextcolumn = "GOODS_NAME";
            cbe_GOODS_NAME.Searchcolumn = "GOODS_NAME,GOODS_CODE";
            cbe_GOODS_NAME.SetAutoComplete(true);
            cbe_GOODS_NAME.SourceData = ds_ApplyType.Tables[0];
        }

        private void spbtn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void spbtn_Sel_Click(object sender, EventArgs e)
        {
            // qryType is sent as "1" when the fuzzy-match box is checked and "0" otherwise.
            var mohu = cke_Quote.Checked ? "1" : "0";

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // Blank filters are left out of the request, but MODIFY_SITE is always added from the
            // current user's owner site.
            if (!string.IsNullOrWhiteSpace(cbe_USER_SITE.Text)) parameters.Add("USE_SITE", cbe_USER_SITE.Text);
            if (!string.IsNullOrWhiteSpace(cbe_GOODS_NAME.Text)) parameters.Add("GOODS_NAME", cbe_GOODS_NAME.Text);
            if (!string.IsNullOrWhiteSpace(cboet_SELL_SITE2.Text)) parameters.Add("SELL_SITE2", cboet_SELL_SITE2.Text);
            parameters.Add("qryType", mohu);
            parameters.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);

            string json = JsonConvertHelper.DicToTableJson(parameters, "TAB_STOCK_GOODS_PRICE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.MATERIAL, MethodName.qryTAB_STOCK_GOODS_PRICE, json);
            if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
            {
                dtResult = ds.Tables[0];
            }
            this.Close();
        }
    }
}
