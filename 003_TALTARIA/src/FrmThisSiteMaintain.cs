/*
 * Loads the current user's own site record from the K3C server, lets the user edit its contact,
 * dispatch and remark fields and the transfer password, and sends the edits back as a confirm-site
 * add or update. On load the form first queries TAB_CONFIRM_SITE by site name. If a row comes
 * back, it patches JY_PWD and SITE_NAME_OLD in from TAB_SITE and sets flag to 2. Otherwise it
 * falls back to TAB_SITE and sets flag to 1. ShowDetail and BindControl copy the first row into
 * the editors, and Save uses flag to pick the add or update request.
 */
using System;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace TALTARIA
{
    public partial class FrmThisSiteMaintain : BaseFrm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds the fetched site data; only its first row is ever read, and its TableName decides
        /// which column names BindControl uses.
        /// </summary>
        DataTable dt_Site = new DataTable();
        string strName = string.Empty;
        /// <summary>
        /// SITE_NAME_OLD from TAB_SITE; it is handed to the password dialog and stays empty when
        /// neither query returns that row.
        /// </summary>
        string seName = string.Empty;
        /// <summary>
        /// 0:初始状态，1：从TAB_SITE中获取数据了，2.从TAB_CONFIRM_SITE中获取数据了
        /// </summary>
        int flag = 0;

        public FrmThisSiteMaintain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The same single-key dictionary, holding only SITE_NAME, is serialised for both queries;
        /// only the table tag passed to DicToTableJson changes.
        /// </summary>
        private void FrmThisSiteMaintain_Load(object sender, EventArgs e)
        {
            try
            {
                txt_SITE_NAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                string site_code = BaseInfoCommon.CurrentUser.SITE_CODE;

                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_CONFIRM_SITE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K3CServer, MethodName.qryTAB_CONFIRM_SITE, json);
                bool isOk = Utility.IsTranOK(ds);
                if (isOk && Utility.GetRowCount(ds) > 0)
                {
                    dt_Site = ds.Tables[0];
                    #region 增加获取站点密码code
                    json = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_QRY");
                    DataSet ds_pwd = HttpHelper.TransData(ServerName.K3CServer, MethodName.qryTAB_SITE, json);
                    // The confirm row's JY_PWD is overwritten with the one from TAB_SITE, so the
                    // password shown always comes from TAB_SITE when that query succeeds.
                    if (Utility.IsTranOK(ds_pwd) && Utility.GetRowCount(ds_pwd) > 0)
                    {
                        dt_Site.Rows[0]["JY_PWD"] = ds_pwd.Tables[0].Rows[0]["JY_PWD"].ToString();
                        seName = ds_pwd.Tables[0].Rows[0]["SITE_NAME_OLD"].ToString();
                    }
                    #endregion
                    // flag becomes 2 whenever the confirm query returned rows, even if the
                    // TAB_SITE password lookup failed, so Save will then send an update.
                    flag = 2;
                    ShowDetail();
                }
                else
                {
                    json = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_QRY");
                    DataSet ds_1 = HttpHelper.TransData(ServerName.K3CServer, MethodName.qryTAB_SITE, json);
                    if (Utility.IsTranOK(ds_1) && Utility.GetRowCount(ds_1) > 0)
                    {
                        dt_Site = ds_1.Tables[0];
                        seName = dt_Site.Rows[0]["SITE_NAME_OLD"].ToString();
                        flag = 1;
                        ShowDetail();
                    }
                    else
                    {
                        // With no row from either query, the editors keep their designer defaults
                        // and flag stays 0, so Save builds no request.
                        dt_Site = new DataTable();
                    }
                }

                txt_PRINCIPAL.Focus();
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询报错：",ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
               
            }
        }

        /// <summary>
        /// Binds only when dt_Site has rows; with flag 2 it also records the confirm row's
        /// SITE_NAME in strName.
        /// </summary>
        public void ShowDetail()
        {
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                DataRow row = dt_Site.Rows[0];
                if (row != null)
                {
                    if (flag == 2)
                    {
                        strName = row["SITE_NAME"].ToString();
                    }
                    BindControl(row);
                }
            }
        }

        /// <summary>
        /// Copies columns into editors by table name. A table named anything other than
        /// TAB_CONFIRM_SITE, Table or TAB_SITE leaves every editor unchanged. The two branches
        /// differ only in the special service range: TAB_SITE's SPECSERVICE_RANGE is shown in
        /// mme_DISPATCH_RANGE1, whose Tag is DISPATCH_RANGE1, so on save it goes out under that
        /// key.
        /// </summary>
        private void BindControl(DataRow row)
        {
            //从服务器获取的  TAB_CONFIRM_SITE

            if (dt_Site.TableName.Equals("TAB_CONFIRM_SITE"))
            {
                txt_PRINCIPAL.Text = row["PRINCIPAL"].ToString();
                mme_MANAGER_PHONE.Text = row["MANAGER_PHONE"].ToString();
                mme_PHONE.Text = row["PHONE"].ToString();
                txt_FAX.Text = row["FAX"].ToString();
                txt_EMAIL.Text = row["EMAIL"].ToString();
                txt_PRIVATE_REMARK.Text = row["PRIVATE_REMARK"].ToString();
                txt_SITE_DESC.Text = row["SITE_DESC"].ToString();
                txt_JY_PWD.Text = row["JY_PWD"].ToString();
                mme_DISPATCH_RANGE.Text = row["DISPATCH_RANGE"].ToString();
                mme_NOT_DISPATCH_RANGE.Text = row["NOT_DISPATCH_RANGE"].ToString();
                mme_DISPATCH_RANGE1.Text = row["DISPATCH_RANGE1"].ToString();
                txt_DISPATCH_TIME_LIMIT.Text = row["DISPATCH_TIME_LIMIT"].ToString();
                mme_PUBLIC_REMARK.Text = row["PUBLIC_REMARK"].ToString();
            }
            else if (dt_Site.TableName.Equals("Table") || dt_Site.TableName.Equals("TAB_SITE"))
            { 
                //从服务器获取的  TAB_SITE
                txt_PRINCIPAL.Text = row["PRINCIPAL"].ToString();
                mme_MANAGER_PHONE.Text = row["MANAGER_PHONE"].ToString();
                mme_PHONE.Text = row["PHONE"].ToString();
                txt_FAX.Text = row["FAX"].ToString();
                txt_EMAIL.Text = row["EMAIL"].ToString();
                txt_PRIVATE_REMARK.Text = row["PRIVATE_REMARK"].ToString();
                txt_SITE_DESC.Text = row["SITE_DESC"].ToString();
                txt_JY_PWD.Text = row["JY_PWD"].ToString();
                mme_DISPATCH_RANGE.Text = row["DISPATCH_RANGE"].ToString();
                mme_NOT_DISPATCH_RANGE.Text = row["NOT_DISPATCH_RANGE"].ToString();
                mme_DISPATCH_RANGE1.Text = row["SPECSERVICE_RANGE"].ToString();
                txt_DISPATCH_TIME_LIMIT.Text = row["DISPATCH_TIME_LIMIT"].ToString();
                mme_PUBLIC_REMARK.Text = row["PUBLIC_REMARK"].ToString();
            
            }
        }


        #region 保存
        /// <summary>
        /// Builds the request from each editor's Tag, which is used as the column key. Blank or
        /// whitespace-only editors are left out rather than sent empty, and the values that are
        /// sent are trimmed. For example, a phone of "  138 " is sent as "138", while "  " is not
        /// sent at all.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = null;

                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(txt_PRINCIPAL.Text))
                    dic.Add(txt_PRINCIPAL.Tag.ToString(), txt_PRINCIPAL.Text.Trim());
                if(!string.IsNullOrWhiteSpace(mme_MANAGER_PHONE.Text))
                    dic.Add(mme_MANAGER_PHONE.Tag.ToString(), mme_MANAGER_PHONE.Text.Trim());
                if(!string.IsNullOrWhiteSpace(mme_PHONE.Text))
                    dic.Add(mme_PHONE.Tag.ToString(), mme_PHONE.Text.Trim());
                if(!string.IsNullOrWhiteSpace(txt_PRIVATE_REMARK.Text))
                    dic.Add(txt_PRIVATE_REMARK.Tag.ToString(), txt_PRIVATE_REMARK.Text.Trim());
                if (!string.IsNullOrWhiteSpace(txt_SITE_DESC.Text))
                    dic.Add(txt_SITE_DESC.Tag.ToString(), txt_SITE_DESC.Text.Trim());
                if (!string.IsNullOrWhiteSpace(txt_FAX.Text))
                    dic.Add(txt_FAX.Tag.ToString(), txt_FAX.Text.Trim());
                if (!string.IsNullOrWhiteSpace(txt_EMAIL.Text))
                    dic.Add(txt_EMAIL.Tag.ToString(), txt_EMAIL.Text.Trim());
                if (!string.IsNullOrWhiteSpace(mme_DISPATCH_RANGE.Text))
                    dic.Add(mme_DISPATCH_RANGE.Tag.ToString(), mme_DISPATCH_RANGE.Text.Trim());
                if (!string.IsNullOrWhiteSpace(mme_NOT_DISPATCH_RANGE.Text))
                    dic.Add(mme_NOT_DISPATCH_RANGE.Tag.ToString(), mme_NOT_DISPATCH_RANGE.Text.Trim());
                if (!string.IsNullOrWhiteSpace(mme_DISPATCH_RANGE1.Text))
                    dic.Add(mme_DISPATCH_RANGE1.Tag.ToString(), mme_DISPATCH_RANGE1.Text.Trim());
                if (!string.IsNullOrWhiteSpace(txt_DISPATCH_TIME_LIMIT.Text))
                    dic.Add(txt_DISPATCH_TIME_LIMIT.Tag.ToString(), txt_DISPATCH_TIME_LIMIT.Text.Trim());
                if (!string.IsNullOrWhiteSpace(mme_PUBLIC_REMARK.Text))
                    dic.Add(mme_PUBLIC_REMARK.Tag.ToString(), mme_PUBLIC_REMARK.Text.Trim());
                if (!string.IsNullOrWhiteSpace(txt_JY_PWD.Text))
                    dic.Add(txt_JY_PWD.Tag.ToString(), txt_JY_PWD.Text.Trim());
                
                // SITE_NAME always comes from the logged-in user, not from the read-only name box,
                // and BL_CONFIRM is always sent as "0".
                dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("BL_CONFIRM", "0");
                string json = "";
                // flag 1, meaning the data came from TAB_SITE only, creates a confirm record
                // (ADD). flag 2, meaning a confirm record already exists, updates it (UPT). Both
                // use the same server method. With flag 0 no request is built and ds stays null.
                if (flag == 1)
                {
                    json = JsonConvertHelper.DicToTableJson(dic, "TAB_CONFIRM_SITE_ADD");
                    ds = HttpHelper.TransData(ServerName.K3CServer, MethodName.saveTAB_CONFIRM_SITE, json);
                }
                else if (flag == 2)
                {
                    json = JsonConvertHelper.DicToTableJson(dic, "TAB_CONFIRM_SITE_UPT");
                    ds = HttpHelper.TransData(ServerName.K3CServer, MethodName.saveTAB_CONFIRM_SITE, json); 
                }

                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // After a successful save, flag is reset and the form closes below.
                    flag = 0;
                }
                else if(Utility.GetRowCount(ds)>0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("站点名称已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_SITE_NAME.Focus();
                    Istool = false;
                    return;
                }
                else
                {
                    // Any other failure returns without closing, so the user's edits remain in the
                    // form.
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                this.Close();
            }
            catch (Exception ex)
            {
                LogHelper.Error("本网点保存报错：",ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
        #endregion

        /// <summary>
        /// Closes without sending anything; unsaved edits are discarded.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The password box is read-only, so this dialog is the only way to change it in the form.
        /// It receives the current password and seName, and whatever its pwd holds afterwards is
        /// written back. The value reaches the server only when Save is clicked later.
        /// </summary>
        private void btn_EditPass_Click(object sender, EventArgs e)
        {
            string strPass = txt_JY_PWD.Text.Trim();
            using (FrmPasswordEdit frmPassword = new FrmPasswordEdit())
            {
                frmPassword.pwd = strPass;
                frmPassword.seName = this.seName;
                frmPassword.ShowDialog();
                txt_JY_PWD.Text = frmPassword.pwd;
            }
        }



        
    }
}
