using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 费用调整登记：IsType 2 新增，3 修改查询界面（Owner）选中的记录；保存到 TAB_FEE_APPLY 后把数据回传给 Owner
    /// </summary>
    public partial class FrmCostAdjustment : XtraForm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        private int isType = 0;
        /// <summary>
        /// 操作类型：2 新增，3 修改
        /// </summary>
        public int IsType
        {
            get { return isType; }
            set { isType = value; }
        }

        public FrmCostAdjustment()
        {
            InitializeComponent();
        }

        private void FrmCostAdjustment_Load(object sender, EventArgs e)
        {
            DataSet ds = sqlitehelper.GetSqliteDataSet("TAB_SITE", "");
            if (Utility.GetRowCount(ds) > 0)
            {
                cb_DEST_SITE.SetButtonEditConfig(ds.Tables[0], LocalDataType.TAB_SITE);
            }
            if (IsType == 3)
            {
                //修改：带出选中的记录，运单编号不可改
                DataRow dr = Owner is FrmCostAdjustmentQuery ? ((FrmCostAdjustmentQuery)Owner).GetGridRow() : ((FrmCostAdjustmentCenterQuery)Owner).GetGridRow();
                txt_BILL_CODE.Text = dr["BILL_CODE"].ToString();
                txt_BILL_CODE.Properties.ReadOnly = true;
                cb_DEST_SITE.BindText(dr["DEST_SITE"].ToString());
                cb_APPLY_TYPE.Text = dr["APPLY_TYPE"].ToString();
                txt_OLD_FEE.Text = dr["OLD_FEE"].ToString();
                txt_NEW_FEE.Text = dr["NEW_FEE"].ToString();
                me_APPLY_MEMO.Text = dr["APPLY_MEMO"].ToString();
                this.Text = "费用调整修改";
            }
        }

        //保存
        private void sb_Save_Click(object sender, EventArgs e)
        {
            try
            {
                string billCode = txt_BILL_CODE.Text.Trim();
                if (string.IsNullOrWhiteSpace(billCode))
                {
                    XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_BILL_CODE.Focus();
                    return;
                }
                //判断运单是否录单
                Dictionary<string, string> dicBill = new Dictionary<string, string>();
                dicBill.Add("BILL_CODE", billCode);
                DataSet dsBill = HttpHelper.TransData(ServerName.WAYBILL, MethodName.qryTAB_BILL, JsonConvertHelper.DicToTableJson(dicBill, "TAB_BILL_QRY"));
                if (Utility.IsTranOK(dsBill) && Utility.GetRowCount(dsBill.Tables[0]) <= 0)
                {
                    XtraMessageBox.Show("此运单编号未录单：" + billCode + "！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_BILL_CODE.Focus();
                    return;
                }
                string destSite = cb_DEST_SITE.Text.Trim();
                if (string.IsNullOrWhiteSpace(destSite))
                {
                    XtraMessageBox.Show("接收网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_DEST_SITE.Focus();
                    return;
                }
                DataSet dsSite = sqlitehelper.GetSqliteDataSet("TAB_SITE", " and SITE_NAME='" + destSite.Replace("'", "''") + "'");
                if (!(Utility.GetRowCount(dsSite) > 0))
                {
                    XtraMessageBox.Show("接收网点不存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_DEST_SITE.Focus();
                    return;
                }
                if (destSite == BaseInfoCommon.CurrentUser.OWNER_SITE)
                {
                    XtraMessageBox.Show("接收网点不能等于登记网点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_DEST_SITE.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(cb_APPLY_TYPE.Text))
                {
                    XtraMessageBox.Show("调整类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_APPLY_TYPE.Focus();
                    return;
                }
                double d = 0;
                if (!string.IsNullOrWhiteSpace(txt_OLD_FEE.Text) && !double.TryParse(txt_OLD_FEE.Text.Trim(), out d))
                {
                    XtraMessageBox.Show("调整前金额只能为数值类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_OLD_FEE.Focus();
                    return;
                }
                if (!double.TryParse(txt_NEW_FEE.Text.Trim(), out d))
                {
                    XtraMessageBox.Show("调整后金额只能为数值类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_NEW_FEE.Focus();
                    return;
                }

                //回传给查询界面的数据
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("BILL_CODE", billCode);
                dic.Add("DEST_SITE", destSite);
                dic.Add("APPLY_TYPE", cb_APPLY_TYPE.Text);
                if (!string.IsNullOrWhiteSpace(txt_OLD_FEE.Text))
                {
                    dic.Add("OLD_FEE", txt_OLD_FEE.Text.Trim());
                }
                dic.Add("NEW_FEE", txt_NEW_FEE.Text.Trim());
                dic.Add("APPLY_MEMO", me_APPLY_MEMO.Text);
                dic.Add("DEST_CENTERSITE", dsSite.Tables[0].Rows[0]["SUPERIOR_FINANCE_CENTER"].ToString());

                Dictionary<string, string> dicSave = new Dictionary<string, string>(dic);
                if (IsType == 2)
                {
                    //登记网点为当前用户所属网点
                    dicSave.Add("APPLY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicSave.Add("APPLYER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    dicSave.Add("APPLY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dicSave.Add("APPLY_CENTERSITE", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                }
                string json = JsonConvertHelper.DicToTableJson(dicSave, IsType == 2 ? "TAB_FEE_APPLY_ADD" : "TAB_FEE_APPLY_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.CUSTOMERSERVICE, MethodName.saveTAB_FEE_APPLY, json);
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存失败:" + Utility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                //查询界面还没有数据表时重新查询，否则把数据写入表格（1 新增，其它为修改）
                if (Owner is FrmCostAdjustmentQuery)
                {
                    FrmCostAdjustmentQuery frm = (FrmCostAdjustmentQuery)Owner;
                    frm.dicData = frm.dt_fee_Apply.Columns.Count > 0 ? dic : new Dictionary<string, string>();
                    frm.IsType = IsType == 2 ? 1 : IsType;
                    frm.dateTableChange();
                }
                else
                {
                    FrmCostAdjustmentCenterQuery frm = (FrmCostAdjustmentCenterQuery)Owner;
                    frm.dicData = frm.dt_fee_Apply.Columns.Count > 0 ? dic : new Dictionary<string, string>();
                    frm.IsType = IsType == 2 ? 1 : IsType;
                    frm.dateTableChange();
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogHelper.Error("费用调整登记，保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //关闭
        private void sb_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
