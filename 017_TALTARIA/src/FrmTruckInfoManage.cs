/*
 * Maintains truck master records. The filter bar builds a SQL query over TAB_TRUCK_INFO,
 * left-joined to account balances, and sends it to a server query interface; the result is bound
 * to the grid and the edit panel through curDataSource1. Toolbar overrides from BaseFrm drive add,
 * modify, delete, cancel and save. The flag field records the current toolbar mode, and valateData
 * reads it to decide whether a duplicate plate check is needed. After a successful commit, Save
 * calls Serach, which resets flag and reloads. Two more handlers call the server directly: one
 * creates an account row for the focused truck, and one resets its password.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Text;

namespace TALTARIA
{
    public partial class FrmTruckInfoManage : BaseFrm
    {
        public FrmTruckInfoManage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Table bound to the grid. InitColumn gives it a schema before the first load. BindDate
        /// either clears its rows or replaces it with the server's table. Save decides whether
        /// anything is pending from its changes.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Toolbar mode: 0 after Serach or Revocation, 1 after Add, 2 after Modify, 3 after Delete.
        /// valateData and simpleButton1_Click branch on it.
        /// </summary>
        int flag = 0;
        /// <summary>
        /// Plate number shown when Modify was pressed. valateData compares it with the edited
        /// plate.
        /// </summary>
        string nu;
        private void FrmTruckInfoManage_Load(object sender, EventArgs e)
        {
            // InitColumn runs before BindDate so that an empty first result, which only clears
            // rows, still leaves dtInfo with the columns the grid and the tagged panel editors
            // bind to.
            InitColumn();
            BindDate();
            // Holds the single account row that simpleButton1_Click sends. Its third column is
            // TRCUK_NUM, and the handler fills it from the grid's TRUCK_NUM.
            dt_info.Columns.Add("CARD_CODE");
            dt_info.Columns.Add("TRUCK_NAME");
            dt_info.Columns.Add("TRCUK_NUM");
        }

        #region 工具栏
        public override void Serach()
        {
            // Returning to mode 0 before reloading. Save relies on this after a successful commit.
            flag = 0;
            BindDate();
        }

        public override void Add()
        {
            flag = 1;
            // Only a new record gets an editable card code; Modify locks the field again.
            txt_CardCode.Enabled = true;
            txt_CardCode.Properties.ReadOnly = false;
            curDataSource1.AddData(null);
        }
        public override void Modify()
        {
            flag = 2;
            // Captured before editing starts. If the plate is still "A123" when saving and nu is
            // "A123", the duplicate query is skipped.
            nu = txt_TruckNum.Text;
            txt_CardCode.Enabled = false;
            txt_CardCode.Properties.ReadOnly = true;
            curDataSource1.ModifyData();
        }
        public override void Delete()
        {
            // In mode 3 valateData runs only the required-field checks, against whatever the panel
            // editors show, and only if rows remain in the grid.
            flag = 3;
            curDataSource1.DeleteData();
        }
        public override void Revocation()
        {
            flag = 0;
            curDataSource1.CancelData();
        }
        public override void Exit()
        {
            this.Close();
        }

        public override void Save()
        {
            // Posts the grid's pending cell edit into dtInfo, so the change-count check below sees
            // it.
            gv_info.UpdateCurrentRow();
            // Stops when fewer than one row of dtInfo has pending changes.
            if (Utility.GetRowCount(dtInfo.GetChanges()) < 1)
            {
                XtraMessageBox.Show("没有数据保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_CardCode.Focus();
                return;
            }
            //验证当前列焦点
            labelControl1.Focus();

            // Validation reads the panel editors. With an empty grid, for example after deleting
            // the last row, the commit goes ahead unchecked.
            if (gv_info.RowCount > 0)
            {
                if (!valateData())
                {
                    Istool = false;
                    return;
                }
            }

            try
            {
                // Sends the pending changes of the bound table to the save service under the
                // TAB_TRUCK_INFO table name.
                DataSet ds = curDataSource1.CommitData("TAB_TRUCK_INFO", "saveTAB_TABLES");
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Commit bookkeeping comes first, then the menu status update, and Serach
                    // last; Serach resets flag and reloads dtInfo from the server.
                    curDataSource1.SucceedData();
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.SaveCompleted.ToString());
                    Serach();
                }
                else
                {
                    Istool = false;
                    // The failure text is taken from the first table of the returned DataSet.
                    XtraMessageBox.Show("保存失败！" + Utility.GetError(ds.Tables[0]), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("班车基本资料保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 自定义方法
        private void BindDate()
        {
            StringBuilder sb = new StringBuilder();
            // NVL turns a missing account row into a balance of 0. The empty UPT_PASSWORD column
            // gives the hyperlink column a field to bind to. WHERE 1=1 lets each filter simply
            // append "and".
            sb.Append(@" SELECT T.*, NVL(A.CUR_MONEY, 0) AS CUR_MONEY,'' AS UPT_PASSWORD
  FROM TAB_TRUCK_INFO T
  LEFT JOIN TAB_TRUCK_ACCOUNT A
    ON T.CARD_CODE = A.CARD_CODE WHERE 1=1");
            if (!string.IsNullOrWhiteSpace(txtTruckName.Text))
            {
                // Single quotes are doubled inside the literal, so input A'B becomes like'%A''B%'.
                // Matching is a substring match.
                sb.Append(" and T.truck_name like'%" + txtTruckName.Text.Replace("'", "''") + "%'");
            }

            if (!string.IsNullOrWhiteSpace(txtCardCode.Text))
            {
                sb.Append(" and T.CARD_CODE like '%" + txtCardCode.Text.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrWhiteSpace(txtTruckNum.Text))
            {
                sb.Append(" and T.TRUCK_NUM like'%" + txtTruckNum.Text.Replace("'", "''") + "%'");
            }
            Dictionary<string, string> data = new Dictionary<string, string>();
            // Line breaks and tabs are removed from the verbatim query. Tokens stay separated only
            // because each continuation line begins with spaces.
            data.Add("SQL", sb.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            string jsonValue = JsonConvertHelper.DicToTableJson(data, "DATABASE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryDATABASE_INTERFACE, jsonValue);

            if (Utility.IsTranOK(ds))
            {
                // On an empty result the existing table, with its columns, is kept and only its
                // rows are cleared. Otherwise the server's table replaces it.
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo.Rows.Clear();
                }
                else
                {
                    dtInfo = ds.Tables[0];
                }
                curDataSource1.RemoveFilter();
                // AcceptChanges runs after binding, so freshly loaded rows do not count as pending
                // changes in Save.
                curDataSource1.DataSource = dtInfo;
                dtInfo.AcceptChanges();
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
        private void InitColumn()
        {
            // Guard so a second call leaves the schema alone instead of adding duplicate column
            // names, which DataTable rejects.
            if (dtInfo.Columns.Count < 1)
            {
                dtInfo.Columns.Add("GUID");
                dtInfo.Columns.Add("CARD_CODE");
                dtInfo.Columns.Add("TRUCK_NAME");
                dtInfo.Columns.Add("TRUCK_NUM");
                dtInfo.Columns.Add("TRUCK_OWER");
                dtInfo.Columns.Add("PHONE");
                dtInfo.Columns.Add("TRUCK_LINE");
                dtInfo.Columns.Add("TRUCK_ADDLINE");
                dtInfo.Columns.Add("REMARK");
                dtInfo.Columns.Add("TRCUK_MODELS");
                dtInfo.Columns.Add("CUR_MONEY");
                dtInfo.Columns.Add("UPT_PASSWORD");
                dtInfo.Columns.Add("HEAVY_LOAD");
            }
        }
        /// <summary>
        /// 验证输入数据
        /// </summary>
        /// <returns></returns>
        private bool valateData()
        {
            // Checks run in order: card code, name, owner, plate. The first empty one shows a
            // message, takes focus and stops validation.
            if (string.IsNullOrWhiteSpace(txt_CardCode.Text.Trim()))
            {
                XtraMessageBox.Show("卡号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_CardCode.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_TruckName.Text.Trim()))
            {
                XtraMessageBox.Show("班车名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_TruckName.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_TruckOwer.Text.Trim()))
            {
                XtraMessageBox.Show("车主不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_TruckOwer.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_TruckNum.Text.Trim()))
            {
                XtraMessageBox.Show("车牌号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_TruckNum.Focus();
                return false;
            }

            // For a new record, any existing row with the same plate number rejects the save.
            if (flag == 1)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" select * from tab_truck_info where TRUCK_NUM='" + txt_TruckNum.Text.Replace("'", "''") + "'");
                Dictionary<string, string> data = new Dictionary<string, string>();
                data.Add("SQL", sb.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                string jsonValue = JsonConvertHelper.DicToTableJson(data, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryDATABASE_INTERFACE, jsonValue);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    XtraMessageBox.Show("车牌号重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_TruckNum.Focus();
                    return false;
                }
            }

            if (flag == 2)
            {
                // For an edit, the server is queried only when the plate differs from the one
                // captured in Modify.
                if (!nu.Equals(txt_TruckNum.Text))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(" select * from tab_truck_info where TRUCK_NUM='" + txt_TruckNum.Text.Replace("'", "''") + "'");
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("SQL", sb.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                    string jsonValue = JsonConvertHelper.DicToTableJson(data, "DATABASE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryDATABASE_INTERFACE, jsonValue);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        XtraMessageBox.Show("车牌号重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txt_TruckNum.Focus();
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion

        private void txt_TruckLine_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmSelectLine f = new FrmSelectLine();
            // The picker dialog is seeded with the current route. Its strResult is written back
            // after it closes, whichever way it was closed.
            f.strResult = txt_TruckLine.Text.Trim();
            f.ShowDialog();
            txt_TruckLine.Text = f.strResult;
        }

        DataTable dt_info = new DataTable();

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Accounts are generated only in browse mode, so the focused row reflects saved data
            // rather than an edit in progress.
            if (flag != 0)
            {
                XtraMessageBox.Show("请撤回操作状态后生成账户!");
                Istool = false;
                return;
            }
            DataRow row = gv_info.GetFocusedDataRow();
            if (row != null)
            {
                StringBuilder sb = new StringBuilder();
                // A card code that already has a row in TAB_TRUCK_ACCOUNT is refused before the
                // user is asked to confirm.
                sb.Append(" SELECT CARD_CODE FROM TAB_TRUCK_ACCOUNT WHERE CARD_CODE ='" + row["CARD_CODE"].ToString().Replace("'", "''") + "'");
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SQL", sb.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
                string josnValue = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                DataSet ds_info = HttpHelper.TransData(ServerName.BASE, MethodName.qryDATABASE_INTERFACE, josnValue);
                if (ds_info.Tables[0].Rows.Count > 0)
                {
                    XtraMessageBox.Show("该卡号的账户信息已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (DialogResult.OK == XtraMessageBox.Show("您确定要生成当前账户信息吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    // Copies card code, name and plate from the focused grid row into the one-row
                    // table that is serialized for the account service.
                    DataRow rows = dt_info.NewRow();
                    rows["CARD_CODE"] = row["CARD_CODE"].ToString();
                    rows["TRUCK_NAME"] = row["TRUCK_NAME"].ToString();
                    rows["TRCUK_NUM"] = row["TRUCK_NUM"].ToString();
                    dt_info.Rows.Add(rows);
                    string josnData = JsonConvertHelper.DicToTableJson(dt_info, "TAB_TRUCK_ACCOUNT_ADD");
                    DataSet ds = HttpHelper.TransData(ServerName.BASE, "saveTAB_TABLES", josnData);
                    // Clearing right after the call keeps dt_info to one row per request, whatever
                    // the outcome.
                    dt_info.Clear();
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("生成成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("生成失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void sb_cz_Click(object sender, EventArgs e)
        {

        }

        private void gv_info_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // The reset column is recognized by its caption, so renaming the column caption also
            // disables this handler. Negative row handles, such as group or new-item rows, are
            // ignored.
            if (e.Column != null && e.Column.Caption.Equals("重置密码") && e.RowHandle >= 0)
            {
                try
                {
                    if (e.RowHandle < 0)
                    {
                        return;
                    }
                    if (XtraMessageBox.Show("确定要重置密码吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                    {
                        return;
                    }
                    DataRow row = gv_info.GetFocusedDataRow();
                    if (row != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("CARD_CODE", row["CARD_CODE"].ToString());
                        // The password is reset to a fixed default, encrypted by Utility.Encrypt
                        // before sending, and keyed by the focused row's card code.
                        dic.Add("PASSWORD", Utility.Encrypt("888888"));
                        string josnValue = JsonConvertHelper.DicToTableJson(dic, "TAB_TRUCK_INFO_UPT");
                        DataSet ds = HttpHelper.TransData(ServerName.BASE, "saveTAB_TABLES", josnValue);
                        if (Utility.IsTranOK(ds))
                        {
                            XtraMessageBox.Show("重置密码成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            XtraMessageBox.Show("重置密码失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("重置密码报错：", ex);
                    XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
