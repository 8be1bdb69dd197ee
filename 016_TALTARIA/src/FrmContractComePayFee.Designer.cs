using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    partial class FrmContractComePayFee
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                btn_AddSendSite.Text = "添加承包区";
                btn_AddDisArea.Text = "添加派件区域";
            }
            else
            {
                btn_AddSendSite.Text = "添加寄件区域";
                btn_AddDisArea.Text = "添加承包区";
            }
        }
        private void btn_AddSendSite1_Click(object sender, EventArgs e)
        {
            object SEND_NAME = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, SEND_NAME.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            BindSendArea();
            //流向起点的值没有变化
            if (!string.IsNullOrWhiteSpace(SEND_NAME.ToString()))
            {
                txt_SendArea.EditValue = SEND_NAME;
            }
        }

        private void btn_AddDisArea1_Click(object sender, EventArgs e)
        {
            try
            {
                string strValue = me_SiteText.Text;

                if (!strValue.Contains("全部"))
                {

                    DataTable dt_New = TurnDataTable(strValue);

                    FrmTreeContract frm = new FrmTreeContract();
                    frm.dt_result = dt_New;
                    frm.ShowDialog();
                    dt_New = frm.dt_result;
                    frm.Dispose();
                    strValue = DataSiteToString(dt_New);
                    me_SiteText.Text = strValue;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = strValue;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = strValue;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// 字符串多转单
        /// </summary>
        private DataTable TurnDataTable(string strDate)
        {
            DataTable dt_New = dt_Emp.Clone();  //用于加载所有权限中的子集
            //去掉首尾“；”号
            string sn_results = strDate.Trim().Trim(';');
            if (!string.IsNullOrWhiteSpace(sn_results))
            {
                string[] sn_Array = sn_results.Split(';').Distinct().ToArray();
                foreach (string str_Employee in sn_Array)
                {
                    if (string.IsNullOrWhiteSpace(str_Employee)) continue;
                    DataRow[] row = dt_Emp.Select(" EMPLOYEE_NAME = '" + str_Employee.Replace("'", "''") + "'");
                    if (row.Length == 0)
                    {
                        row = dt_Emp.Select(" EMPLOYEE_NAME like '%" + str_Employee.Replace("'", "''") + "%'");
                    }
                    if (row != null && row.Length > 0)
                    {
                        dt_New.ImportRow(row[0]);
                    }
                }
            }
            return dt_New;
        }

        /// <summary>
        /// 表转换为姓名字符串
        /// </summary>
        private string DataSiteToString(DataTable dt)
        {
            string names = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(names))
                    {
                        names += ";";
                    }
                    names += row["EMPLOYEE_NAME"].ToString();
                }
            }
            return names;
        }
    }
}
