/*
 * Shows one site record for review, in a dialog built from a data table, a row of it and an
 * operation flag. On load the row is bound to the editable panel, and the server is queried by
 * site name for the site's current center record, which is kept in dt_site. The second tab is
 * filled from dt_site only when it is selected. Save and audit write the panel's values back into
 * the caller's row, and audit also marks the row confirmed. Both then set the owning
 * FrmSiteAudit's isSaveTure and close, while the Validated handlers clear phone or fax input that
 * is not a non-negative number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmSiteAuditSetail : BaseFrm
    {
        /// <summary>
        /// 操作标记
        /// </summary>
        private int flag = 0;       //1为网点修改信息
        /// <summary>
        /// 查询数据集
        /// </summary>
        private DataTable dt_data = null;
        /// <summary>
        /// 站点数据
        /// </summary>
        private DataTable dt_site = new DataTable();
        /// <summary>
        /// 编辑行
        /// </summary>
        private DataRow editRow = null;

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public FrmSiteAuditSetail()
        {
            // With this constructor editRow and dt_data stay null and flag stays 0, so loading
            // skips binding and the panel is read-only.
            InitializeComponent();
        }
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="dt">网点数据</param>
        /// <param name="row">编辑行</param>
        /// <param name="flagMain">操作标记</param>
        public FrmSiteAuditSetail(DataTable dt, DataRow row, int flagMain)
        {
            InitializeComponent();
            // The table and row are the caller's objects, so Geteditrow writes straight into the
            // row the owner holds.
            this.dt_data = dt;
            this.editRow = row;
            this.flag = flagMain;
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSiteAuditSetail_Load(object sender, EventArgs e)
        {
            // Any flag other than 0 leaves the controls editable; a flag of 1 is used for site
            // modification data.
            if (0 == flag)
            {
                Utility.SetReadOnly(gc_Detail.Controls, true);
            }
            if (null != this.editRow)
            {
                // Controls carry column names in their Tag, so binding must come before the site
                // name is read back from txt_SITE_NAME.
                Utility.BindControl(dt_data, editRow, gc_Detail.Controls);//绑定数据
                string str_siteName = txt_SITE_NAME.Text;

                Dictionary<String, String> dic = new Dictionary<String, String>()
                    {
                        {"SITE_NAME",str_siteName},
                    };
                // The query looks up the site by the bound name only; dt_site keeps its empty
                // table if no row comes back, and the center tab then stays blank.
                String Str_Parm = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.SERVERQUERY1, MethodName.qryTAB_SITE, Str_Parm);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    dt_site = ds.Tables[0];
                }

            }
                txt_SITE_NAME.Focus();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Values are copied into editRow before the owner is flagged, so the owner sees the
            // edited row once isSaveTure is true.
            Geteditrow();
            if (this.Owner is FrmSiteAudit)
            {
                FrmSiteAudit f = this.Owner as FrmSiteAudit;
                f.isSaveTure = true;
            }
            this.Close();
        }

        private void Geteditrow()
        {

            // Columns are filled by column name, not by control name: mme_SALE_PHONE feeds
            // MANAGER_PHONE and mme_MANAGER_PHONE feeds PHONE, matching their Tags.
            editRow["SITE_NAME"] = txt_SITE_NAME.Text;
            editRow["PRINCIPAL"] =txt_PRINCIPAL.Text;
            editRow["MANAGER_PHONE"] = mme_SALE_PHONE.Text;
            editRow["PHONE"] = mme_MANAGER_PHONE.Text;
            editRow["FAX"] = txt_FAX.Text;
            editRow["SITE_DESC"] = txt_SITE_DESC.Text;
            editRow["DISPATCH_RANGE"] = mme_DISPATCH_RANGE.Text;
            editRow["NOT_DISPATCH_RANGE"] = mme_NOT_DISPATCH_RANGE.Text;
            editRow["DISPATCH_TIME_LIMIT"] = txt_DISPATCH_TIME_LIMIT.Text;
            editRow["PUBLIC_REMARK"] = txt_PUBLIC_REMARK.Text;
            editRow["PRIVATE_REMARK"] = txt_PRIVATE_REMARK.Text;
            // The special service area control is stored under DISPATCH_RANGE1, as its Tag names
            // it.
            editRow["DISPATCH_RANGE1"] = mme_DISPATCH_RANGE2.Text;//特殊服务区域
            // Each save or audit stamps the current user and a "yyyy-MM-dd HH:mm:ss" timestamp
            // string.
            editRow["CONFIRM_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            editRow["CONFIRM_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }


        /// <summary>
        /// tab页切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The check compares the page's Name, so renaming xt_CenterDate in the designer would
            // stop this branch from running.
            if (xt_all.SelectedTabPage.Name == "xt_CenterDate")
            {
                // Only the first row of the query result is shown, and it is re-copied each time
                // the tab is selected.
                if (dt_site != null && dt_site.Rows.Count > 0)
                {
                    txt_SE_NAME.Text = dt_site.Rows[0]["SITE_NAME"].ToString();
                    txt_SE_PRINCIPAL.Text = dt_site.Rows[0]["PRINCIPAL"].ToString();
                    mme_PHONE.Text = dt_site.Rows[0]["MANAGER_PHONE"].ToString();
                    mme_SE_MANAGEPHONE.Text = dt_site.Rows[0]["PHONE"].ToString();
                    txt_SE_FAX.Text = dt_site.Rows[0]["FAX"].ToString();
                    // The center PRIVATE_REMARK column is shown in the field labelled as the
                    // collection on delivery amount.
                    txt_SE_LIMIT_COD.Text = dt_site.Rows[0]["PRIVATE_REMARK"].ToString();
                    txt_PLACE.Text = dt_site.Rows[0]["SITE_DESC"].ToString();
                    mme_DISPATCH_RANGE1.Text = dt_site.Rows[0]["DISPATCH_RANGE"].ToString();
                    mme_NOT_DISPATCH_RANGE1.Text = dt_site.Rows[0]["NOT_DISPATCH_RANGE"].ToString();
                    mme_SPECSERVICE_RANGE1.Text = dt_site.Rows[0]["SPECSERVICE_RANGE"].ToString();
                    txt_DISPATCH_TIME_LIMIT1.Text = dt_site.Rows[0]["DISPATCH_TIME_LIMIT"].ToString();
                    txt_SE_PRIVATE_REMARK.Text = dt_site.Rows[0]["PUBLIC_REMARK"].ToString();
                }
            
            }
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_audit_Click(object sender, EventArgs e)
        {
            // Audit does everything save does and then also sets BL_CONFIRM to "1", but only after
            // the user confirms.
            if (XtraMessageBox.Show("确定审核吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Geteditrow();
                editRow["BL_CONFIRM"] = "1";
                if (this.Owner is FrmSiteAudit)
                {
                    FrmSiteAudit f = this.Owner as FrmSiteAudit;
                    f.isSaveTure = true;
                }
                this.Close();
            }

        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Cancel never calls Geteditrow and never sets isSaveTure, so the owner is not told
            // that anything was saved.
            if (XtraMessageBox.Show("确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                this.Close();
            }
        }

        private void mme_SALE_PHONE_Validated(object sender, EventArgs e)
        {
            decimal num_SALE;
            string str_SALE = mme_SALE_PHONE.Text.Trim();
            // Blank or whitespace input is accepted and left as it is.
            if (!String.IsNullOrWhiteSpace(str_SALE))
            {
                // decimal.TryParse with its default number style accepts digits with a sign, a
                // decimal point or group separators, so "138 0000" fails and is cleared, while
                // "12.5" passes.
                if (!decimal.TryParse(str_SALE, out num_SALE))
                {
                    XtraMessageBox.Show("输入的负责人手机格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    mme_SALE_PHONE.Text = "";
                    mme_SALE_PHONE.Focus();
                }
                else
                {
                    // A leading minus still parses, so "-5" gives -5 and is rejected here as a
                    // special character.
                    if (num_SALE < 0)
                    {
                        XtraMessageBox.Show("输入的负责人手机不能带有特殊字符！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        mme_SALE_PHONE.Text = "";
                        mme_SALE_PHONE.Focus();
                    }
                }
            }
        }
        private void mme_MANAGER_PHONE_Validated(object sender, EventArgs e)
        {
            decimal num_PHONE;
            string str_PHONE = mme_MANAGER_PHONE.Text.Trim();
            if (!String.IsNullOrWhiteSpace(str_PHONE))
            {
                if (!decimal.TryParse(str_PHONE, out num_PHONE))
                {
                    XtraMessageBox.Show("输入的联系手机格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    mme_MANAGER_PHONE.Text = "";
                    mme_MANAGER_PHONE.Focus();
                }
                else
                {
                    if (num_PHONE < 0)
                    {
                        XtraMessageBox.Show("输入的联系手机不能带有特殊字符！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        mme_MANAGER_PHONE.Text = "";
                        mme_MANAGER_PHONE.Focus();
                    }
                }
            }
        }
        private void txt_FAX_Validated(object sender, EventArgs e)
        {
            decimal num_FAX;
            string str_FAX = txt_FAX.Text.Trim();
            // The fax check follows the same rules as the two phone checks: blank passes,
            // unparsable input or a negative value is cleared and focus returns to the field.
            if (!String.IsNullOrWhiteSpace(str_FAX))
            {
                if (!decimal.TryParse(str_FAX, out num_FAX))
                {
                    XtraMessageBox.Show("输入的传真格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FAX.Text = "";
                    txt_FAX.Focus();
                }
                else
                {
                    if (num_FAX < 0)
                    {
                        XtraMessageBox.Show("输入的传真不能带有特殊字符！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FAX.Text = "";
                        txt_FAX.Focus();
                    }
                }
            }

        }
 
    }
}
