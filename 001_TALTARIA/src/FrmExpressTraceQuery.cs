using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 运单跟踪查询
    /// </summary>
    public partial class FrmExpressTraceQuery : BaseFrm
    {
        #region 实例变量
        private DataTable dt_data = new DataTable();//HTTP获取数据
        private string billCode = string.Empty;//打开时传入的运单编号
        #endregion

        public FrmExpressTraceQuery(string billCode)
        {
            InitializeComponent();
            this.billCode = billCode;
        }

        private void FrmExpressTraceQuery_Load(object sender, EventArgs e)
        {
            txt_BILL_CODE.Text = billCode;
            if (!string.IsNullOrWhiteSpace(billCode)) Serach();
        }

        /// <summary>
        /// 窗体再次激活时，Tag 带入新的运单编号
        /// </summary>
        private void FrmExpressTraceQuery_Activated(object sender, EventArgs e)
        {
            if (this.Tag != null && !string.IsNullOrWhiteSpace(this.Tag.ToString()))
            {
                txt_BILL_CODE.Text = this.Tag.ToString();
                this.Tag = null;
                Serach();
            }
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        public override void Serach()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txt_BILL_CODE.Text))
                {
                    XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_BILL_CODE.Focus();
                    return;
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();//获取界面传入参数
                dic.Add(txt_BILL_CODE.Tag.ToString(), txt_BILL_CODE.Text.Trim());
                string str = JsonConvertHelper.DicToTableJson(dic, "T_OS_FOLLOW_BILL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.SERVER, MethodName.qryFOLLOW_BILL, str);
                if (Utility.IsTranOK(ds))//通讯成功
                {
                    if (Utility.GetRowCount(ds) == 0)//判断是否有数据
                    {
                        this.dt_data.Rows.Clear();
                    }
                    else
                    {
                        this.dt_data = ds.Tables[0];
                    }
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_data;//绑定数据源
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("运单跟踪查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// 导出文件
        /// </summary>
        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
    }
}
