/*
 * Creates or edits one authority record. The constructor used sets the mode: a row and table mean
 * edit, a parent id means add under that parent, and no arguments means add with an empty parent
 * id. In edit mode, loading fills the editors from the row. Saving checks the required fields,
 * gathers each editor's value under its Tag name, sends it as JSON to the basic info service, and
 * on success refreshes an owning FrmLimitManage tree and closes. The browse button only fills the
 * image field with a chosen file name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
namespace TALTARIA
{
    /// <summary>
    /// 权限操作
    /// </summary>
    public partial class FrmAuthorityOpa : BaseFrm
    {
        #region 窗体变量
        //父级节点ID
        private string praaentId = string.Empty;
        //更新行
        private DataRow uptRow = null;
        //权限表
        private DataTable dtAuthority = new DataTable();
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAuthorityOpa()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="PARAENTID">父级节点ID</param>
        public FrmAuthorityOpa(String PARAENTID)
        {
            InitializeComponent();
            // Used only when adding; an authority saved at level "1" ignores it and gets parent
            // "0".
            praaentId = PARAENTID;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="row">需更新的行</param>
        /// <param name="dt">权限表</param>
        public FrmAuthorityOpa(DataRow row, DataTable dt)
        {
            InitializeComponent();
            // A non-null uptRow switches both loading and saving into update mode.
            uptRow = row;
            dtAuthority = dt;
        }
        #endregion
        #region 加载事件
        private void FrmAuthorityOpa_Load(object sender, EventArgs e)
        {
            // In add mode nothing is bound, so the editors keep their designer defaults, such as
            // level "2" and order number 0.
            if (uptRow != null)
            {
                Utility.BindControl(dtAuthority, uptRow, this);
            }
        }
        #endregion
        #region 保存事件
        /// <summary>
        /// 保存
        /// </summary>
        private void btn_saveAuth_Click(object sender, EventArgs e)
        {
            try
            {
                #region 验证
                // Checks run in order: code, name, path, key, level. The first empty or
                // whitespace-only field shows a warning, takes focus and stops the save, so later
                // fields are not checked.
                if (string.IsNullOrWhiteSpace(txtA_CODE.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("权限编号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtA_CODE.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtA_NAME.Text))
                {
                    XtraMessageBox.Show("权限名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtA_NAME.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtA_PATH.Text))
                {
                    XtraMessageBox.Show("权限路径不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtA_PATH.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtA_KEY.Text))
                {
                    XtraMessageBox.Show("权限关键值不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtA_KEY.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtA_LEVEL.Text))
                {
                    XtraMessageBox.Show("权限级别不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtA_LEVEL.Focus();
                    return;
                }
                #endregion

                // Keys come from each control's Tag (for example "A_CODE" or "A_DEFINE1"). Every
                // Tag added here must stay distinct, because a repeated key makes Add throw; that
                // lands in the catch below and nothing is sent.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add(txtA_CODE.Tag.ToString(), txtA_CODE.Text);//权限编号
                dic.Add(txtA_NAME.Tag.ToString(), txtA_NAME.Text);//权限名称
                dic.Add(txtA_IMG.Tag.ToString(), txtA_IMG.Text);//权限图标（图片）
                dic.Add(txtA_ICO.Tag.ToString(), txtA_ICO.Text);//权限图标（图标）
                dic.Add(txtA_PATH.Tag.ToString(), txtA_PATH.Text);//权限路径
                dic.Add(txtA_KEY.Tag.ToString(), txtA_KEY.Text);//权限关键值
                dic.Add(txtA_LEVEL.Tag.ToString(), txtA_LEVEL.Text);//权限级别
                dic.Add(txt_A_ORDERNUM.Tag.ToString(), txt_A_ORDERNUM.Text);//序号
                dic.Add(txtA_REMARK.Tag.ToString(), txtA_REMARK.Text);//权限备注

                // Each check box is stored as "1" when checked and "0" otherwise, never as a
                // boolean.
                dic.Add(chkA_Add.Tag.ToString(), chkA_Add.Checked ? "1" : "0");//新增
                dic.Add(chkA_Update.Tag.ToString(), chkA_Update.Checked ? "1" : "0");//修改
                dic.Add(chkA_Del.Tag.ToString(), chkA_Del.Checked ? "1" : "0");//删除
                dic.Add(chkA_Select.Tag.ToString(), chkA_Select.Checked ? "1" : "0");//查询
                dic.Add(chkA_Load.Tag.ToString(), chkA_Load.Checked ? "1" : "0");//导入
                dic.Add(chkA_Out.Tag.ToString(), chkA_Out.Checked ? "1" : "0");//导出
                dic.Add(chkA_Print.Tag.ToString(), chkA_Print.Checked ? "1" : "0");//打印
                dic.Add(chkA_UploadData.Tag.ToString(), chkA_UploadData.Checked ? "1" : "0");//上传数据
                dic.Add(chkA_InitScale.Tag.ToString(), chkA_InitScale.Checked ? "1" : "0");//初始化电子称
                dic.Add(chkA_define0.Tag.ToString(), chkA_define0.Checked ? "1" : "0");//是否菜单分组(菜单级别为1时使用)
                //OPA专有
                dic.Add(chkA_bills.Tag.ToString(), chkA_bills.Checked ? "1" : "0");//生成账单
                dic.Add(chkA_Save.Tag.ToString(), chkA_Save.Checked ? "1" : "0");//保存
                dic.Add(chkA_Approval.Tag.ToString(), chkA_Approval.Checked ? "1" : "0");//审批
                dic.Add(chkA_Pay.Tag.ToString(), chkA_Pay.Checked ? "1" : "0");//支付
                dic.Add(chkA_MatchBill.Tag.ToString(), chkA_MatchBill.Checked ? "1" : "0");//匹配账单
                dic.Add(chk_Revocation.Tag.ToString(), chk_Revocation.Checked ? "1" : "0");//撤销
                dic.Add(chk_Deduction.Tag.ToString(), chk_Deduction.Checked ? "1" : "0");//关闭
                dic.Add(chk_Tsettlement.Tag.ToString(), chk_Tsettlement.Checked ? "1" : "0");//转结算

                dic.Add(ck_A_ALLOW_AUTHORITY.Tag.ToString(), ck_A_ALLOW_AUTHORITY.Checked ? "1" : "0");//是否允许发权限
                dic.Add(ck_A_ALLOWOFFLINE.Tag.ToString(), ck_A_ALLOWOFFLINE.Checked ? "1" : "0");//是否允许脱机

                DataSet dsResult = new DataSet();
                string jsonData;
                if (uptRow != null)
                {
                    // In an update, the existing row's A_ID identifies the record. The parent id
                    // is not sent, so an edit cannot move the record to another parent.
                    dic.Add("A_ID", uptRow["A_ID"].ToString());//ID

                    // Updates and inserts go to the same service method. They differ only in the
                    // table name passed to the JSON helper (…_UPT or …_ADD) and in whether A_ID or
                    // A_PARAENTID is included.
                    jsonData = JsonConvertHelper.DicToTableJson(dic, "T_BASE_AUTHORITY_UPT");//将字段集合
                    dsResult = HttpHelper.TransData(ServerName.BasicInfoService, MethodName.saveT_BASE_AUTHORITY, jsonData);
                }
                else
                {
                    // Example: if the level is "1", A_PARAENTID is "0" whatever praaentId holds.
                    // If the level is "2" and the form was built with "15", it is "15". If the
                    // form was built with no arguments, it is the empty string.
                    dic.Add("A_PARAENTID", txtA_LEVEL.Text == "1" ? "0" : praaentId);//父级ID

                    jsonData = JsonConvertHelper.DicToTableJson(dic, "T_BASE_AUTHORITY_ADD");//将字段集合
                    dsResult = HttpHelper.TransData(ServerName.BasicInfoService, MethodName.saveT_BASE_AUTHORITY, jsonData);
                }

                int result = Utility.GetRowCount(dsResult);

                #region 结果集
                // A save counts as successful only when the result has rows and also passes
                // IsTranOK. A positive count alone is not enough.
                if (result > 0 && Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    //当窗体的父级是权限管理界面时
                    if (this.Owner is FrmLimitManage)
                    {
                        FrmLimitManage frm = (FrmLimitManage)this.Owner;
                        // The tree is rebuilt before closing, so the owner shows the saved record.
                        // If the form was shown without a FrmLimitManage owner, nothing is
                        // refreshed.
                        frm.BindTreeList();
                    }
                    this.Close();
                }
                else if (result > 0 && dsResult.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString().Equals("00001"))
                {
                    // Reached when rows came back but IsTranOK failed and the first ErrorList row
                    // has code "00001", which this form reports as a unique-constraint breach. The
                    // form stays open so the user can correct the value.
                    XtraMessageBox.Show("保存失败，违反唯一约束！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {

                    // Reached for any other failure, including an empty result. The form stays
                    // open with its entries kept.
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from building the dictionary, serializing or the service call is
                // logged and shown. The form stays open.
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 关闭事件
        /// <summary>
        /// 关闭
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 控件相关联的事件
        #region 浏览图片
        /// <summary>
        /// 浏览图片
        /// </summary>
        private void btnBrowser_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog Ofd = new OpenFileDialog();
                // The dialog starts in the application's base directory. RestoreDirectory puts the
                // process's current directory back after the dialog closes.
                Ofd.InitialDirectory = System.AppDomain.CurrentDomain.BaseDirectory;//设置当前路径
                //添加文件类型  
                Ofd.Filter = "图片文件|*.jpg|位图文件|*.bmp|动画文件|*.gif";
                Ofd.RestoreDirectory = true;
                //设置默认文件类型显示顺序  
                Ofd.FilterIndex = 1;
                //打开保存对话框  
                if (Ofd.ShowDialog() == DialogResult.OK)
                {
                    // SafeFileName holds only the file name and extension, without its folder. For
                    // example, choosing a file named logo.jpg stores "logo.jpg", so the image is
                    // found by name alone.
                    string wjmc = Ofd.SafeFileName;
                    txtA_IMG.Text = wjmc;
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog are logged with the exception and shown, and the image
                // field is left unchanged.
                LogHelper.Error("浏览图片报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion
    }
}
