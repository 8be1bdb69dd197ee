using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 签收率时效设置：签收时效在明细窗体 FrmSignAgingSetOpaB 中编辑
    /// </summary>
    public partial class FrmSignAgingSet : BaseFrm
    {
        DataTable dt_data = new DataTable();

        /// <summary>
        /// 明细窗体确定后置为true
        /// </summary>
        public bool isSaveTure = false;

        public FrmSignAgingSet()
        {
            InitializeComponent();
        }

        private void FrmSignAgingSet_Load(object sender, EventArgs e)
        {
            foreach (string column in new string[] { "SIGN_TIME_NAME", "SIGN_TIME_NAME_OLD", "TRANSFER_CENTER", "BILL_RULE", "USER_SITE", "GROUP_NAME",
                "TRANSPORT_WAY", "PENALTY", "BL_SHOW", "BL_CONTAIN", "BL_MON", "BL_TUE", "BL_WED", "BL_THU", "BL_FRI", "BL_SAT", "BL_SUN",
                "MON_DELAY", "TUE_DELAY", "WED_DELAY", "THU_DELAY", "FRI_DELAY", "SAT_DELAY", "SUN_DELAY", "START_TIME", "END_DATE", "END_TIME",
                "PROBLEM_START_DATE", "PROBLEM_START_TIME", "PROBLEM_END_DATE", "PROBLEM_END_TIME", "SIGN_END_DATE", "SIGN_END_TIME",
                "PDA_END_DATE", "PDA_END_TIME", "SIGN_TIME", "END_INTERVAL", "PROBLEM_START_INTERVAL", "PROBLEM_END_INTERVAL",
                "SIGN_END_INTERVAL", "SIGN_TYPE", "START_SCOPE1", "END_SCOPE1", "CREATE_DATE" })
            {
                dt_data.Columns.Add(column);
            }
            curDataSource1.DataSource = dt_data;
            Serach();
        }

        public override void Serach()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SIGN_TYPE", "签收");
                if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                {
                    dic.Add("USER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                }
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SIGN_TIME1_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.qryTAB_SIGN_TIME1, json);
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                if (Utility.GetRowCount(ds) > 0)
                {
                    dt_data = ds.Tables[0];
                }
                else
                {
                    dt_data.Rows.Clear();
                }
                if (!dt_data.Columns.Contains("SIGN_TIME_NAME_OLD"))
                {
                    dt_data.Columns.Add("SIGN_TIME_NAME_OLD");
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                dt_data.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询签收率时效设置报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Add()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("SIGN_TYPE", "签收");
            curDataSource1.AddData(dic);
            DataRow row = gv_SignAgingSet.GetFocusedDataRow();
            if (row == null)
            {
                Istool = false;
                return;
            }
            isSaveTure = false;
            FrmSignAgingSetOpaB frm = new FrmSignAgingSetOpaB(row, 1);
            frm.Owner = this;
            frm.ShowDialog();
            if (!isSaveTure)
            {
                curDataSource1.CancelData();
                Istool = false;
            }
            gv_SignAgingSet.OptionsBehavior.Editable = false;
        }

        public override void Modify()
        {
            DataRow row = gv_SignAgingSet.GetFocusedDataRow();
            if (row == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            isSaveTure = false;
            FrmSignAgingSetOpaB frm = new FrmSignAgingSetOpaB(row, 2);
            frm.Owner = this;
            frm.ShowDialog();
            if (!isSaveTure)
            {
                Istool = false;
            }
        }

        public override void Delete()
        {
            if (gv_SignAgingSet.GetFocusedDataRow() == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            if (DialogResult.OK != XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                Istool = false;
                return;
            }
            curDataSource1.DeleteData();
        }

        public override void Save()
        {
            try
            {
                DataSet ds = curDataSource1.CommitData("TAB_SIGN_TIME1", MethodName.saveTAB_SIGN_TIME1, "SIGN_TIME_NAME");
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource1.SucceedData();
                }
                else if (Utility.IsBreachUnique(ds))
                {
                    XtraMessageBox.Show("时效名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("签收率时效设置保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Revocation()
        {
            curDataSource1.CancelData();
        }

        public override void Export()
        {
            curDataSource1.ExportData(Name);
        }

        public override void Exit()
        {
            Close();
        }
    }
}
