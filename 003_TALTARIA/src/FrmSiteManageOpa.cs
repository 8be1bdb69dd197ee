/*
 * Edits one site row that the caller passes in, along with its table and a mode flag. On load,
 * mode 0 makes the editors inside groupControl1 read-only, and Utility.BindControl fills the form
 * from the row. Save copies each editor's text into the matching row column and closes the form.
 * The caller's DataRow object is changed in place; nothing here writes to storage.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmSiteManageOpa : BaseFrm
    {
        /// <summary>
        /// 0 means read-only; any other value leaves the editors editable.
        /// </summary>
        int flag = 0;
        DataTable dt_data = null;
        DataRow editRow = null;
        /// <summary>
        /// With this constructor editRow stays null, so Load binds nothing and Save does nothing.
        /// </summary>
        public FrmSiteManageOpa()
        {
            InitializeComponent();
        }

        public FrmSiteManageOpa(DataTable dt, DataRow row, int flagMain)
        {
            InitializeComponent();
            dt_data = dt;
            editRow = row;
            flag = flagMain;
        }
        private void FrmSiteManageOpa_Load(object sender, EventArgs e)
        {
            if (flag == 0)//只读
            {
                // The Save and Close buttons sit outside groupControl1, so they stay active.
                Utility.SetReadOnly(this.groupControl1.Controls, true);

            }
            if (editRow != null)
            {
                Utility.BindControl(dt_data, editRow, this);
            }
        }

        private void sb_Save_Click(object sender, EventArgs e)
        {
            // Without a row, Save neither writes anything nor closes the form.
            if (editRow != null)
            {
                editRow["PRINCIPAL"] = this.txt_SE_PRINCIPAL.Text.Trim();//负责人
                editRow["PHONE"] = this.txt_SE_TELPHONE.Text.Trim();//查询电话
                editRow["SALE_PHONE"] = this.txt_SE_SALEPHONE.Text.Trim();//业务电话
                editRow["FAX"] = this.txt_SE_FAX.Text.Trim();//传真
                editRow["DISPATCH_RANGE"] = this.mme_DISPATCH_RANGE.Text.Trim();//派送范围
                editRow["NOT_DISPATCH_RANGE"] = this.mme_NOT_DISPATCH_RANGE.Text.Trim();//不派送范围
                editRow["PUBLIC_REMARK"] = this.txt_SE_PUBLIC_REMARK.Text.Trim();//公开备注
                editRow["PLACE"] = this.txt_EMAIL.Text.Trim();//地址
                // These last six values are stored untrimmed, unlike the eight above.
                editRow["SPECSERVICE_RANGE"] = this.mem_SPECSERVICE_RANGE.Text;//特殊范围
                editRow["MANAGER_PHONE"] = this.text_MANAGER_PHONE.Text;//负责人电话
                editRow["FOUR_RANGE"] = this.me_valu.Text;//增值服务
                editRow["SEND_COST"] = this.text_fee.Text;//派送费
                editRow["ARRIVE_DEADLINE"] = this.text_dj.Text;//到件
                editRow["SIGN_DEADLINE"] = this.tex_qs.Text;//签收
                this.Close();
            }
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            // Closing here leaves editRow unchanged; only Save writes to it.
            if (XtraMessageBox.Show("确定关闭吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                this.Close();
            }
        }
    }
}
