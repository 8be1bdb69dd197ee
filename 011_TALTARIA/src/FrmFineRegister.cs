/*
 * Records one fine/reward or compensation entry and posts it to the remote finance service. On
 * load it fills the department from a local SQLite lookup of the current user, configures the two
 * site pickers, and loads the amerce types for the user's finance center; when IsType is 3 it
 * copies the row selected in the owning FrmFineEdit into the controls. Saving runs ValiDateBox,
 * builds a field dictionary keyed by each control's Tag, and sends it as an add or update table.
 * It then sends a notice to each named site and, when IsType is 2 or 3, passes the dictionary back
 * to the owner through dicData, IsType and dateTableChange. The type radio group changes the label
 * text and the wording of validation messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmFineRegister : BaseFrm
    {
        public FrmFineRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑和添加标识 1表示添加 2表示另存为 3表示编辑
        /// </summary>
        public int IsType
        {
            // Load and AddData branch on this value: 3 edits the owner's selected row, 2 adds and
            // tells the owner to insert the new row, and any other value only saves. It must be
            // set before the form loads, because Load reads it once to decide whether to copy an
            // existing row.
            get { return isType; }
            set { isType = value; }
        }

        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        SharpZip zip = new SharpZip();
        /// <summary>
        /// Filled in Load from the server reply so cb_AMERCE_TYPE_Leave can look up a reason by
        /// type name; if the reply has no rows it stays an empty table and that lookup does
        /// nothing.
        /// </summary>
        DataTable dt_AmerceType = new DataTable();//奖罚类型
        /// <summary>
        /// Cached so that save-and-continue can put the department back after Utility.ClearForm
        /// empties the panel.
        /// </summary>
        string dept_name = string.Empty;
        /// <summary>
        /// Set only in edit mode; AddData reads its GUID so the update targets the same record.
        /// </summary>
        DataRow dr = null;//要编辑的那行数据
        private int isType = 1;
        private void FrmFineRegister_Load(object sender, EventArgs e)
        {

            //绑定登记部门
            DataTable dt = sqlitehelper.GetSqliteData("ownerEmployee", " and EMPLOYEE_NAME='" + (BaseInfoCommon.CurrentUser.EMPLOYEE_NAME ?? string.Empty).Replace("'", "''") + "'");
            // Only the first matching employee row is used; with no match the department field
            // stays empty.
            if (dt != null && dt.Rows.Count > 0)
                dept_name = dt.Rows[0]["DEPT_NAME"].ToString();
            txt_OPT_DEPT.Text = dept_name;
            //绑定网点下拉
            DataSet ds = sqlitehelper.GetSqliteDataSet("loginSiteOwner", "");
            // Both pickers share the same local site table, and they are only configured when that
            // table has rows.
            if (Utility.GetRowCount(ds) > 0)
            {
                cb_SITE_NAME.SetButtonEditConfig(ds.Tables[0], LocalDataType.TAB_SITE);
                cb_REWARD_NAME.SetButtonEditConfig(ds.Tables[0], LocalDataType.TAB_SITE);
            }
            //绑定奖罚类型           
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The amerce type query is limited to the current user's superior finance center, the
            // same value AddData sends as CENTER_NAME for new entries.
            dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            string jsonstr = JsonConvertHelper.DicToTableJson(dic, "TAB_AMERCE_TYPE_QRY");
            var reply = HttpHelper.TransData(ServerName.远程财务服务端, MethodName.qryTAB_AMERCE_TYPE, jsonstr);
            if (Utility.IsTranOK(reply))
            {
                if (Utility.GetRowCount(reply.Tables[0]) > 0)
                {
                    // The same reply table serves as the picker's SourceData and is also kept in
                    // dt_AmerceType for the reason lookup on Leave.
                    dt_AmerceType = reply.Tables[0];
                    Dictionary<string, string> dicCombox = new Dictionary<string, string>();
                    // Config maps the grid caption to the column name; the picker shows TYPE_NAME
                    // in the box and searches across all three columns.
                    dicCombox.Add("编号", "TYPE_CODE");
                    dicCombox.Add("名称", "TYPE_NAME");
                    dicCombox.Add("奖罚原因", "KIND_REASON");
                    cb_AMERCE_TYPE.Config = dicCombox;
                    cb_AMERCE_TYPE.Showtextcolumn = "TYPE_NAME";
                    cb_AMERCE_TYPE.Searchcolumn = "TYPE_CODE,TYPE_NAME,KIND_REASON";
                    cb_AMERCE_TYPE.SetAutoComplete(true);
                    cb_AMERCE_TYPE.SourceData = reply.Tables[0];
                }
            }
            // A fresh serial number is generated on every load, and again after each
            // save-and-continue.
            txt_AMERCE_ORDER.Text = Utility.GetOrderNo();
            if (IsType == 3)
            {
                // Edit mode requires Owner to be a FrmFineEdit: another owner type throws
                // InvalidCastException on the cast, and a null owner gives null, so the next line
                // throws.
                FrmFineEdit frmfineedit = (FrmFineEdit)this.Owner;
                dr = frmfineedit.GetGridRow();
                Utility.BindControl(frmfineedit.dt_AMERCE, dr, this);
                //绑定其他
                cb_SITE_NAME.BindText(dr["SITE_NAME"].ToString());
                cb_REWARD_NAME.BindText(dr["REWARD_NAME"].ToString());
                // BL_MESSAGE is stored as "1" or "0", the same encoding AddData writes back.
                if (dr["BL_MESSAGE"].ToString() == "1")
                {
                    ck_BL_MESSAGE.Checked = true;
                }
                else
                {
                    ck_BL_MESSAGE.Checked = false;
                }
                // Bill codes cannot change during an edit, so AddData's edit branch sends no
                // BILL_CODE. Save-and-continue is hidden because an edit ends by closing the form.
                mem_BILL_CODE.Enabled = false;
                btnSaveAgain.Visible = false;
                labelControl9.Text = "奖罚登记-修改";
            }
            cb_SITE_NAME.Focus();
        }
        /// <summary>
        /// 保存并继续操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAgain_Click(object sender, EventArgs e)
        {
            // Type 2 keeps the form open and resets it for the next entry after a successful save.
            AddData(2);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Type 1 closes the form after a successful save.
            AddData(1);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="type">1保存 2保存且继续录入</param>
        void AddData(int type)
        {
            // Validation runs inside the try, so a non-numeric amount that makes Convert.ToDecimal
            // throw is caught here and shown as a message instead of crashing the form.
            try
            {
                //验证
                if (!ValiDateBox())
                {
                    return;
                }
                ShowWait();
                // Keys come from the controls' Tag values, so renaming a Tag in the designer
                // changes the field name sent to the server.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add(txt_AMERCE_ORDER.Tag.ToString(), txt_AMERCE_ORDER.Text);
                // SelectedIndex + 1 maps the first radio item to "1" and the second to "2",
                // matching the item values 1D and 2D; for example, choosing the compensation item
                // (index 1) sends "2".
                dic.Add(rg_TYPE_NAME.Tag.ToString(), (rg_TYPE_NAME.SelectedIndex+1).ToString());
                dic.Add(txt_OPT_DEPT.Tag.ToString(), txt_OPT_DEPT.Text);
                dic.Add(cb_SITE_NAME.Tag.ToString(), cb_SITE_NAME.Text);
                dic.Add(txt_AMERCE_MONEY.Tag.ToString(), txt_AMERCE_MONEY.Text);
                dic.Add(cb_REWARD_NAME.Tag.ToString(), cb_REWARD_NAME.Text);
                dic.Add(txt_REWARD_MONEY.Tag.ToString(), txt_REWARD_MONEY.Text);
                dic.Add(cb_AMERCE_TYPE.Tag.ToString(), cb_AMERCE_TYPE.Text);
                dic.Add(memo_AMERCE_REASON.Tag.ToString(), memo_AMERCE_REASON.Text);
                dic.Add(mem_AMERCE_REMARK.Tag.ToString(), mem_AMERCE_REMARK.Text);
                if (ck_BL_MESSAGE.Checked)
                {
                    dic.Add(ck_BL_MESSAGE.Tag.ToString(), "1");
                }
                else
                {
                    dic.Add(ck_BL_MESSAGE.Tag.ToString(), "0");
                }
                // An edit sends modify-audit fields and the existing row's GUID; a new entry
                // instead sends bill codes, new GUIDs, operator fields and the user's center.
                if (IsType == 3)
                {
                    dic.Add("MODIFY_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    dic.Add("MODIFY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("GUID", dr["GUID"].ToString());
                }
                else
                {
                    // Each non-blank line becomes a trimmed, upper-cased bill code with its own
                    // new GUID, and both lists are comma-joined in the same order. For example,
                    // the lines "ab1", "" and " cd2 " give BILL_CODE "AB1,CD2" and a GUID value of
                    // "g1,g2".
                    if (!String.IsNullOrWhiteSpace(mem_BILL_CODE.Text))
                    {
                        //将运单换行分隔符改为',分割
                        string[] BillArr = mem_BILL_CODE.Lines;
                        StringBuilder bill = new StringBuilder();
                        StringBuilder guid = new StringBuilder();
                        foreach (string item in BillArr)
                        {
                            if (!String.IsNullOrWhiteSpace(item))
                            {
                                bill.AppendFormat("{0},", item.ToUpper().Trim());
                                guid.AppendFormat("{0},", Guid.NewGuid());
                            }
                        }
                        // Trim(',') strips the trailing comma left by the last AppendFormat.
                        string tempbill = bill.ToString().Trim(',');//去除最后一个逗号
                        string tempGuid = guid.ToString().Trim(',');//去除最后一个逗号
                        dic.Add(mem_BILL_CODE.Tag.ToString(), tempbill);
                        dic.Add("GUID", tempGuid);
                    }
                    else
                    {
                        // With no bill codes, one GUID is sent and the BILL_CODE key is left out
                        // entirely.
                        dic.Add("GUID", Guid.NewGuid().ToString());
                    }
                    //操作人相关
                    dic.Add("OPT_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    dic.Add("OPT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("OPT_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                }
                // The center fields are added only when the picker's Result is non-null, copying
                // that row's SUPERIOR_FINANCE_CENTER column; otherwise the key is absent.
                if (cb_SITE_NAME.Result != null)
                {
                    dic.Add("AMERCE_CENTER", cb_SITE_NAME.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                }
                if (cb_REWARD_NAME.Result != null)
                {
                    dic.Add("REWARD_CENTER", cb_REWARD_NAME.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                }
                // The table name alone tells the server whether this is an update (edit mode) or
                // an insert.
                string json = JsonConvertHelper.DicToTableJson(dic, IsType == 3 ? "TAB_AMERCE_UPT" : "TAB_AMERCE_ADD");
                var ds = HttpHelper.TransData(ServerName.远程财务服务端, MethodName.saveTAB_AMERCE, json);
                if (Utility.IsTranOK(ds))
                {
                    // A notice is sent for each non-empty site field, so filling both sites
                    // produces two notices. A notice failure is handled inside SendMessage and
                    // does not undo the save.
                    if (!string.IsNullOrWhiteSpace(cb_SITE_NAME.Text))
                    {
                        //发送消息
                        SendMessage(cb_SITE_NAME.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cb_REWARD_NAME.Text))
                    {
                        //发送消息
                        SendMessage(cb_REWARD_NAME.Text);
                    }
                    CloseWait();
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Save-and-continue clears every control in the main panel and then restores
                    // the defaults that Load and the designer set: department, zero amounts and a
                    // checked message box.
                    if (type == 2)
                    {
                        //保存并继续操作
                        Utility.ClearForm(panelControl1.Controls);
                        //默认值
                        txt_OPT_DEPT.Text = dept_name;
                        txt_AMERCE_MONEY.Text = "0";
                        txt_REWARD_MONEY.Text = "0";
                        ck_BL_MESSAGE.Checked = true;
                        // The owner is told IsType 2 for an edited row and 1 for a newly added one
                        // before dateTableChange consumes dicData.
                        if (IsType == 3)
                        {
                            FrmFineEdit frmfineedit = (FrmFineEdit)this.Owner;
                            frmfineedit.dicData = dic;
                            frmfineedit.IsType = 2;
                            frmfineedit.dateTableChange();
                            this.Close();
                        }
                        else if (IsType == 2)
                        {
                            //新创建的
                            FrmFineEdit frmfineedit = (FrmFineEdit)this.Owner;
                            frmfineedit.dicData = dic;
                            frmfineedit.IsType = 1;
                            frmfineedit.dateTableChange();
                        }
                        // A new serial number is needed because the panel clear emptied the
                        // disabled serial field.
                        txt_AMERCE_ORDER.Text = Utility.GetOrderNo();
                    }
                    else
                    {
                        if (IsType == 3)
                        {
                            //是从编辑进来的，所以执行编辑的逻辑                        
                            FrmFineEdit frmfineedit = (FrmFineEdit)this.Owner;
                            frmfineedit.dicData = dic;
                            frmfineedit.IsType = 2;
                            frmfineedit.dateTableChange();
                        }
                        else if (IsType == 2)
                        {
                            //新创建的
                            FrmFineEdit frmfineedit = (FrmFineEdit)this.Owner;
                            frmfineedit.dicData = dic;
                            frmfineedit.IsType = 1;
                            frmfineedit.dateTableChange();
                        }
                        this.Close();
                    }
                }
                else
                {
                    // On a failed reply the form stays open with all input kept, so the user can
                    // retry.
                    CloseWait();
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // The wait indicator is closed here as well, since the exception may occur after
                // ShowWait.
                CloseWait();
                LogHelper.Error("奖罚登记保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        //验证登记界面的数据
        bool ValiDateBox()
        {
            // Checks run in order; the first failure shows a message, focuses the offending
            // control and returns false. When the second radio item is selected, the message
            // wording switches to payment and receipt terms.
            string mes = "";
            //被罚 和 奖励网点不能同时为空
            if (string.IsNullOrWhiteSpace(cb_SITE_NAME.Text) && string.IsNullOrWhiteSpace(cb_REWARD_NAME.Text))
            {
                mes = "被罚网点和奖励网点不能同时为空，请选择!";
                if (rg_TYPE_NAME.SelectedIndex == 1)
                {
                    mes = "付款网点和收款网点不能同时为空，请选择！";
                }
                XtraMessageBox.Show(mes, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cb_SITE_NAME.Focus();
                return false;
            }
            //如果被罚网点不为空，则罚款金额必须大于0
            if (!string.IsNullOrWhiteSpace(cb_SITE_NAME.Text))
            {
                // A blank amount or one of zero or less fails. Text that Convert.ToDecimal cannot
                // parse throws, and AddData's catch handles it.
                if (string.IsNullOrWhiteSpace(txt_AMERCE_MONEY.Text) || Convert.ToDecimal(txt_AMERCE_MONEY.Text.Trim()) <= 0)
                {
                    mes = "被罚网点不为空，罚款金额必须大于0！";
                    if (rg_TYPE_NAME.SelectedIndex == 1)
                    {
                        mes = "付款网点不为空，付款金额必须大于0！";
                    }
                    XtraMessageBox.Show(mes, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_AMERCE_MONEY.Focus();
                    return false;
                }
            }
            // This is the reverse rule: a positive amount needs a penalised site. For example, an
            // empty site with "50" fails, while an empty site with "0" passes this check.
            if (!string.IsNullOrWhiteSpace(txt_AMERCE_MONEY.Text) && Convert.ToDecimal(txt_AMERCE_MONEY.Text.Trim()) > 0)//金额大于0，必须输入网点
            {
                if (string.IsNullOrWhiteSpace(cb_SITE_NAME.Text))
                {
                    mes = "罚款金额大于0，被罚网点则不能为空，请选择!";
                    if (rg_TYPE_NAME.SelectedIndex == 1)
                    {
                        mes = "付款金额大于0，付款网点则不能为空，请选择！";
                    }
                    XtraMessageBox.Show(mes, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_SITE_NAME.Focus();
                    return false;
                }
            }
            //如果奖励网点不为空，则奖励金额必须大于0
            if (!string.IsNullOrWhiteSpace(cb_REWARD_NAME.Text))
            {
                if (string.IsNullOrWhiteSpace(txt_REWARD_MONEY.Text) || Convert.ToDecimal(txt_REWARD_MONEY.Text) <= 0)
                {
                    mes = "奖励网点不为空，奖励金额必须大于0！";
                    if (rg_TYPE_NAME.SelectedIndex == 1)
                    {
                        mes = "收款网点不为空，收款金额必须大于0！";
                    }
                    XtraMessageBox.Show(mes, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_REWARD_MONEY.Focus();
                    return false;
                }
            }
            // This mirrors the two penalty checks for the reward side, so each side is either
            // fully filled or left empty and zero.
            if (!string.IsNullOrWhiteSpace(txt_REWARD_MONEY.Text) && Convert.ToDecimal(txt_REWARD_MONEY.Text.Trim()) > 0)//金额大于0，必须输入网点
            {
                if (string.IsNullOrWhiteSpace(cb_REWARD_NAME.Text))
                {
                    mes = "奖励金额大于0，奖励网点则不能为空，请选择!";
                    if (rg_TYPE_NAME.SelectedIndex == 1)
                    {
                        mes = "收款金额大于0，收款网点则不能为空，请选择！";
                    }
                    XtraMessageBox.Show(mes, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_REWARD_NAME.Focus();
                    return false;
                }
            }
            //奖罚类型、奖罚原因
            if (string.IsNullOrWhiteSpace(cb_AMERCE_TYPE.Text))
            {
                mes = "罚款类型";
                if (rg_TYPE_NAME.SelectedIndex == 1)
                {
                    mes = "赔款类型";
                }
                XtraMessageBox.Show(mes + "不能为空，请选择！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cb_AMERCE_TYPE.Focus();
                return false;
            }
            // The reason is required even though leaving the type picker can fill it from
            // KIND_REASON.
            if (string.IsNullOrWhiteSpace(memo_AMERCE_REASON.Text))
            {
                XtraMessageBox.Show("奖罚原因不能为空，请输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                memo_AMERCE_REASON.Focus();
                return false;
            }
            return true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //奖罚/赔款切换显示类型
        private void rg_TYPE_NAME_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 uses fine and reward captions, and any other index uses payment, receipt and
            // compensation captions; ValiDateBox applies the same split to its messages.
            if (rg_TYPE_NAME.SelectedIndex == 0)
            {
                this.lbl_one.Text = "被罚网点";
                this.lbl_two.Text = "罚款金额";
                this.lbl_there.Text = "奖励网点";
                this.lbl_four.Text = "奖励金额";
                this.lbl_five.Text = "罚款类型";        
            }
            else
            {
                this.lbl_one.Text = "付款网点";
                this.lbl_two.Text = "付款金额";
                this.lbl_there.Text = "收款网点";
                this.lbl_four.Text = "收款金额";
                this.lbl_five.Text = "赔款类型";              
            }

        }
        private void cb_AMERCE_TYPE_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cb_AMERCE_TYPE.Text))
            {
                if (Utility.GetRowCount(dt_AmerceType) > 0)
                {
                    // The lookup needs an exact TYPE_NAME match. Single quotes are doubled so that
                    // the DataTable.Select filter expression stays valid.
                    DataRow[] drs = dt_AmerceType.Select("TYPE_NAME='" + cb_AMERCE_TYPE.Text.Replace("'", "''") + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        // The first match's KIND_REASON overwrites whatever reason was already
                        // typed. With no match, the reason is left unchanged.
                        memo_AMERCE_REASON.Text = drs[0]["KIND_REASON"].ToString();
                    }
                }
            }
        }
        /// <summary>
        /// 查询运单
        /// </summary>
        /// <param name="billCode"></param>
        /// <returns></returns>
        DataSet queryBill(string billCode)
        {
            // Queries a single bill code through the same remote service used for saving.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("BILL_CODE", billCode);
            string json = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY");
            return HttpHelper.TransData(ServerName.远程财务服务端, MethodName.qryTAB_BILL, json);
        }
        /// <summary>
        /// 验证运单号
        /// </summary>
        /// <returns></returns>
        bool ValidateBillCode()
        {
            // Only the last line of the bill memo is checked. A blank last line passes, and only a
            // successful reply with zero rows counts as "bill not found"; a failed call passes.
            if (!string.IsNullOrWhiteSpace(mem_BILL_CODE.Text))
            {
                string[] billArray = mem_BILL_CODE.Lines;
                if (billArray.Length > 0)//取最后一行验证
                {
                    string temp = billArray[billArray.Length - 1];
                    if (string.IsNullOrWhiteSpace(temp))
                    {
                        return true;
                    }
                    DataSet ds = queryBill(temp);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) <= 0)//有返回值，但结果为0标识不存在
                    {
                        XtraMessageBox.Show("该运单不存在，请核对运单编号是否正确！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mem_BILL_CODE.Focus();
                        return false;
                    }
                }

            }
            return true;

        }
        /// <summary>
        /// 发送消息
        /// </summary>
        private void SendMessage(string siteName)
        {
            try
            {
                // The notice body lists the type, the raw bill memo text and the reason, and is
                // then compressed; the length limits below apply to the compressed text.
                string content = "\r\n奖罚类型为："+cb_AMERCE_TYPE.Text;
                content = content + "\r\n运单编号：" + mem_BILL_CODE.Text;
                content = content + "\r\n罚款原因：" + memo_AMERCE_REASON.Text;
                content = Compress(content);

                // Compress returns an empty string both for empty input and when compression
                // throws, so either case stops the notice here.
                if (string.IsNullOrEmpty(content))
                {
                    XtraMessageBox.Show("压缩消息内容失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (content.Length > 10000)
                {
                    XtraMessageBox.Show("消息内容字符数不得超过10000个字符！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var con1 = "";
                var con2 = "";
                var con3 = "";
                // The compressed text is split into up to three 4000-character fields. For
                // example, a length of 9000 gives CONTENT 0–3999, CONTENT1 4000–7999 and CONTENT2
                // 8000–8999; the 10000 limit above keeps CONTENT2 within 2000 characters.
                if (content.Length <= 4000)
                {
                    con1 = content;
                }
                else if (content.Length > 4000 && content.Length <= 8000)
                {
                    con1 = content.Substring(0, 4000);
                    con2 = content.Substring(4000);
                }
                else
                {
                    con1 = content.Substring(0, 4000);
                    con2 = content.Substring(4000, 4000);
                    con3 = content.Substring(8000);
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("GUID", Guid.NewGuid().ToString());
                dic.Add("SEND_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("PERSON", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                dic.Add("NOTICE_NAME", "奖罚");
                // The title uses the selected radio item's caption and the current serial number,
                // so it must be built before save-and-continue clears the form.
                dic.Add("TITLE", "奖罚通知：你有一个" + rg_TYPE_NAME.Properties.Items[rg_TYPE_NAME.SelectedIndex].Description + "的通知，流水号：" + txt_AMERCE_ORDER.Text);
                dic.Add("NOTICE_DATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add("BL_MUST_SEE", "1");
                dic.Add("BL_MUST_REPLY", "0");
                dic.Add("ALLOW_RESTORE", "1");
                dic.Add("CONTENT", con1);
                dic.Add("CONTENT1", con2);
                dic.Add("CONTENT2", con3);
                DataSet reply = null;
                dic.Add("SPECIFY_PERSON", "ALL"); //为了兼容老版本  
                // The receiving site is wrapped in semicolons on both sides.
                dic.Add("REC_SITE", ";" + siteName + ";"); 
                string jsonstr = JsonConvertHelper.DicToTableJson(dic, "TAB_NOTICE_ADD");
                reply = HttpHelper.TransData(ServerName.远程财务服务端, MethodName.saveTAB_NOTICE, jsonstr);
                if (Utility.IsTranOK(reply))
                {
                    CloseWait();
                    LogHelper.Error("消息发送成功！");
                }
                else
                {
                    CloseWait();
                    LogHelper.Error("消息发送失败！");
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown but not rethrown, so AddData still reports the save
                // as successful.
                LogHelper.Error("发送消息出错!", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 消息压缩
        /// </summary>
        /// <param name="text">文本内容</param>
        /// <returns></returns>
        private string Compress(string text)
        {
            // Returns an empty string when the input is empty or when zip.Compress throws; the
            // exception is only logged.
            string cotent = string.Empty;
            try
            {
                if (String.IsNullOrEmpty(text))
                {
                    return cotent;
                }
                cotent = zip.Compress(text);
            }
            catch (Exception ex)
            {
                LogHelper.Error("消息处理页面, 压缩消息文本时出错.", ex);
            }
            return cotent;
        }

        private void mem_BILL_CODE_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


    }
}
