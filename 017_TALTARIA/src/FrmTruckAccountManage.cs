/*
 * Loads rows of tab_truck_account from the server into dtInfo and binds them through
 * curDataSource1 to the grid and to the edit boxes whose Tag names a column. The three boxes in
 * the top panel narrow the query, and the Search toolbar action re-runs it. Add, Modify, Delete
 * and Revocation hand straight off to curDataSource1. Save checks dtInfo for pending changes,
 * validates the edit boxes and commits through curDataSource1. On load, InitColumn must run before
 * BindDate, and dtInfo is the state every method shares.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 班车账户管理
    /// </summary>
    public partial class FrmTruckAccountManage : BaseFrm
    {
        public FrmTruckAccountManage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 班车信息
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// InitColumn runs first so that, if the first query returns no rows, the kept dtInfo still
        /// has the four columns the grid and editors bind to.
        /// </summary>
        private void FrmTruckAccountManage_Load(object sender, EventArgs e)
        {           
            InitColumn();
            BindDate();
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        public override void Serach()
        {
            BindDate();

        }
        /// <summary>
        /// 增加方法
        /// </summary>
        public override void Add()
        {
              curDataSource1.AddData(null);
        }
        /// <summary>
        /// 修改方法
        /// </summary>
        public override void Modify()
        {
            curDataSource1.ModifyData();
        }
        /// <summary>
        /// 删除方法
        /// </summary>
        public override void Delete()
        {           
            curDataSource1.DeleteData();        
        }
        /// <summary>
        /// 撤销方法
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
        }
        /// <summary>
        /// 退出方法
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
        /// <summary>
        /// 保存方法
        /// </summary>
        public override void Save()
        {
            // Changes are counted since the AcceptChanges call in BindDate, so rows that were only
            // loaded never count as something to save.
            bool hasData = Utility.GetRowCount(dtInfo.GetChanges()) >= 1;
            if (!hasData)
            {
                XtraMessageBox.Show("没有数据保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_CardCode.Focus();
                return;
            }
            labelControl1.Focus();
            // hasData now means the grid has no rows. The edit boxes are validated only when the
            // grid shows at least one row, so with zero rows the commit goes ahead unchecked.
            hasData = gv_info.RowCount <= 0;
            if (!hasData)
            {
                hasData = valateData();
                if (!hasData)
                {
                    Istool = false;
                    return;
                }
            }      
            try
            {
               
                // Only the changed rows of the bound table are sent, under the name
                // TAB_TRUCK_ACCOUNT. SucceedData and the menu reset to OK run only when IsTranOK
                // accepts the returned DataSet.
                DataSet resultDs = curDataSource1.CommitData("TAB_TRUCK_ACCOUNT",MethodName.saveTAB_TRUCK_ACCOUNT);
                hasData = Utility.IsTranOK(resultDs);
                if (hasData)
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource1.SucceedData();                    
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.OK.ToString());
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // On an exception SucceedData is never reached, so the edits remain pending and
                // the user can try Save again.
                LogHelper.Error("班车基本资料保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// The query starts from "where 1=1" so each filter can be appended with " and". For
        /// example, a truck name of A'B becomes truck_name='A''B', because single quotes are
        /// doubled.
        /// </summary>
        private void BindDate()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select * from tab_truck_account where 1=1");
            if (!string.IsNullOrWhiteSpace(txtTruckName.Text))
            {
                sb.Append(" and truck_name='" + txtTruckName.Text.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrWhiteSpace(txtCardCode.Text))
            {
                sb.Append(" and CARD_CODE='" + txtCardCode.Text.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrWhiteSpace(txtTruckNum.Text))
            {
                sb.Append(" and TRCUK_NUM='" + txtTruckNum.Text.Replace("'", "''") + "'");
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Carriage returns, tabs and newlines are stripped, and the SQL travels under the key
            // "SQL" in a table named DATABASE_QRY.
            dic.Add("SQL", sb.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            string json = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.System, MethodName.qryDATABASE_INTERFACE, json);
            bool tranOk = Utility.IsTranOK(ds);
            if (tranOk)
            {
                // On an empty result, the current dtInfo is kept and only its rows are cleared, so
                // its column set survives. Otherwise the server's table replaces dtInfo entirely.
                bool b = Utility.GetRowCount(ds.Tables[0]) == 0;
                if (b)
                {
                    dtInfo.Rows.Clear();
                }
                else {
                    dtInfo = ds.Tables[0];
                }
                // The filter is cleared and the source rebound on every successful query, because
                // dtInfo may now be a different DataTable object.
                curDataSource1.RemoveFilter();
                (curDataSource1 as BindingSource).DataSource = dtInfo;
                dtInfo.AcceptChanges();
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
        /// <summary>
        /// 给dtInfo列绑定数据
        /// </summary>
        private void InitColumn()
        {
            // The guard adds the columns only while the table has none. Their names match the grid
            // FieldNames and the edit box Tags.
            if (dtInfo.Columns.Count < 1)
            {
                dtInfo.Columns.Add("CARD_CODE");
                dtInfo.Columns.Add("TRUCK_NAME");
                dtInfo.Columns.Add("TRCUK_NUM");
                dtInfo.Columns.Add("CUR_MONEY");
                
            }
        }
        /// <summary>
        /// 验证一下输入数据的格式是否合法
        /// </summary>
        /// <returns></returns>
        private bool valateData()
        {
            // The checks run in the order card code, truck name, then plate number. The first
            // empty box gets focus and the method returns false. The amount box is not checked.
            bool hasData = !string.IsNullOrWhiteSpace(txt_CardCode.Text.Trim());
            if (!hasData)
            {
                XtraMessageBox.Show("卡号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_CardCode.Focus();
                return false;
            }
            hasData = !string.IsNullOrWhiteSpace(txt_TruckName.Text.Trim());
            if (!hasData)
            {
                XtraMessageBox.Show("班车名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_TruckName.Focus();
                return false;
            }
            hasData = !string.IsNullOrWhiteSpace(txt_TruckNum.Text.Trim());
            if (!hasData)
            {
                XtraMessageBox.Show("车牌号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_TruckNum.Focus();
                return false;
            }
            return true;
        }
    }
}
