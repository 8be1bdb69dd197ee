/*
 * Loads per-area account settings from the server into a grid, tracks the user's edits and
 * deletions in the bound DataTable, and sends them back on Save. On Load, the area picker is
 * filled from local SQLite data when there is any, and then BindGrid runs. BindGrid builds a
 * filter from the picker, the open checkbox and the current user's site, then replaces or clears
 * dtInfo. Because BindGrid ends with AcceptChanges, every row starts Unchanged. Save and Exit then
 * find edits only through the row states of dtInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmAdvancePaymentOpen : BaseFrm
    {
        /// <summary>
        /// Table bound to the grid through curDataSource1. BindGrid replaces it when the server
        /// returns rows, and Save and Exit read its row states.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dtemp = new DataTable();

        #region 窗体加载
        public FrmAdvancePaymentOpen()
        {
            InitializeComponent();
        }

        private void FrmAdvancePaymentOpen_Load(object sender, EventArgs e)
        {
            // Lookup rows for the area picker. The picker is configured only when this local table
            // has rows; otherwise it is left as the designer set it.
            dtemp = sqlitehelper.GetSqliteData("ownerEmployee");
            if (Utility.GetRowCount(dtemp) > 0)
            {
                cur_SITE_NAME.SetButtonEditConfig(dtemp, LocalDataType.TAB_EMPLOYEE);
            }       
            BindGrid();
            // Runs after BindGrid, so it acts on the table that was just bound; Serach uses the
            // same order.
            curDataSource1.ModifyData();
        }
        #endregion

        /// <summary>
        /// 创建表头
        /// </summary>
        private void CreateColumn()
        {
            // Untyped columns whose names match the grid FieldNames. BindGrid uses them only when
            // the server returns no rows and the table has no columns yet.
            dtInfo.Columns.Add("SITE_NAME");
            dtInfo.Columns.Add("BL_OPEN");
            dtInfo.Columns.Add("START_DATE");
            dtInfo.Columns.Add("CUR_MONEY");
            dtInfo.Columns.Add("WATCH_MONEY");
            dtInfo.Columns.Add("CLOSE_MONEY");
            dtInfo.Columns.Add("BL_LOCK");
            dtInfo.Columns.Add("REMARK");
        }

        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            FrmAddContractAccount frmAddContractAccount = new FrmAddContractAccount();
            frmAddContractAccount.Owner = this;
            // The grid is reloaded only when the dialog sets flag to 1. A form shown with
            // ShowDialog is not disposed when it closes, hence the explicit Dispose.
            frmAddContractAccount.ShowDialog();
            if (frmAddContractAccount.flag == 1)
            {
                BindGrid();
            }
            frmAddContractAccount.Dispose();
            BaseFrm.Istool = false;
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.刷新.ToString());

        }

        /// <summary>
        /// 重载查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
            curDataSource1.ModifyData();
        }
        private void BindGrid()
        {
            try
            {
                // The area filter is added only when the picker text is not blank. BL_OPEN is
                // always sent, so an unchecked box asks for "0" rows and not for all rows. For
                // example, an empty picker with the box checked sends BL_OPEN "1" and CENTER_NAME
                // set to the user's site.
                Dictionary<string, string> dicque = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(cur_SITE_NAME.Text))
                {
                    dicque.Add(cur_SITE_NAME.Tag.ToString(), cur_SITE_NAME.Text);
                }

                if (ck_Open.Checked)
                {
                    dicque.Add(ck_Open.Tag.ToString(), "1");
                }
                else
                {
                    dicque.Add(ck_Open.Tag.ToString(), "0");
                }

                dicque.Add("CENTER_NAME",BaseInfoCommon.CurrentUser.OWNER_SITE);
                string json = JsonConvertHelper.DicToTableJson(dicque, "TAB_BALANCE_ACCOUNT_EMP_QRY");
                DataSet dsResult = HttpHelper.TransData(ServerName.BASECOMM, MethodName.qryTAB_BALANCE_ACCOUNT_EMP, json);

                if (Utility.IsTranOK(dsResult))
                {
                    // With no result rows, the existing table object is kept and emptied. Columns
                    // are created only the first time, so the grid still has its fields.
                    if (Utility.GetRowCount(dsResult.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                        if (dtInfo.Columns.Count <= 0)
                        {
                            CreateColumn();
                        }
                    }
                    else
                    {
                        dtInfo = dsResult.Tables[0];
                    }

                    // AcceptChanges after binding marks every row Unchanged, so Save sees only
                    // edits made afterwards.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                    dtInfo.AcceptChanges();
                }
                else
                {
                    // On a failed request, dtInfo and the grid keep their previous contents.
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 重载删除
        /// </summary>
        public override void Delete()
        {
            if (gv_Recharge.GetFocusedDataRow() == null)
            {
                XtraMessageBox.Show("请选择要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (DialogResult.Yes == XtraMessageBox.Show("详情:你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                curDataSource1.DeleteData();
                BaseFrm.Istool = false;
                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.删除.ToString());
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus off the grid lets an open cell editor post its value before the changes
            // are read.
            panelControl1.Focus();
            BaseFrm.Istool = false;
            try
            {
                // Only Modified and Deleted rows are collected; rows in the Added state are not
                // sent by this method.
                DataTable dtUpdate = dtInfo.GetChanges(DataRowState.Modified);
                DataTable dtDelete = dtInfo.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dtUpdate) <= 0 && Utility.GetRowCount(dtDelete) <= 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                // Both kinds together are refused, so each Save sends a single request and
                // dsResult holds that request's reply.
                if (Utility.GetRowCount(dtUpdate) > 0 && Utility.GetRowCount(dtDelete) > 0)
                {
                    XtraMessageBox.Show("有删除的数据，先保存删除数据再进行修改保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }

                DataSet dsResult = null;

                #region 修改的数据
                if (Utility.GetRowCount(dtUpdate) > 0)
                {
                    List<Dictionary<string, string>> tablelist = new List<Dictionary<string, string>>();

                    foreach (DataRow dr in dtUpdate.Rows)
                    {
                        Dictionary<string, string> dicSazi = new Dictionary<string, string>();
                        foreach (DataColumn column in dtUpdate.Columns)
                        {
                            // CENTER_NAME and SITE_NAME are always sent to identify the row. Any
                            // other column is sent only if its Current value differs from its
                            // Original value. For example, changing WATCH_MONEY from 100 to 200
                            // sends CENTER_NAME, SITE_NAME, WATCH_MONEY and the three modifier
                            // fields.
                            if (column.ColumnName.Equals("CENTER_NAME") || column.ColumnName.Equals("SITE_NAME"))
                            {
                                dicSazi.Add(column.ColumnName, dr[column.ColumnName].ToString());
                            }

                            else if (!dr[column.ColumnName, DataRowVersion.Current].Equals(dr[column.ColumnName, DataRowVersion.Original]))
                            {
                                dicSazi.Add(column.ColumnName, dr[column.ColumnName].ToString());
                            }
                        }
                        dicSazi.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        dicSazi.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                        dicSazi.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        tablelist.Add(dicSazi);
                    }
                    string json = JsonConvertHelper.DicToTableJson(tablelist, "TAB_BALANCE_ACCOUNT_EMP_UPT");
                    dsResult = HttpHelper.TransData(ServerName.BASECOMM, MethodName.saveTAB_BALANCE_ACCOUNT_EMP, json);
                }
                #endregion

                #region 保存 删除数据
                if (Utility.GetRowCount(dtDelete) > 0)
                {
                    List<Dictionary<string, string>> tablelist3 = new List<Dictionary<string, string>>();
                    foreach (DataRow dr in dtDelete.Rows)
                    {
                        // Reading a Deleted row's values throws, so the copy's rows are restored
                        // first. This touches only the copy; dtInfo keeps its deleted rows until
                        // AcceptChanges.
                        dtDelete.RejectChanges();
                        Dictionary<string, string> dicSazi = new Dictionary<string, string>();
                        foreach (DataColumn column in dtDelete.Columns)
                        {
                            if (column.ColumnName.Equals("CENTER_NAME") || column.ColumnName.Equals("SITE_NAME"))
                            {
                                dicSazi.Add(column.ColumnName, dr[column.ColumnName].ToString());
                            }
                        }
                        // Only the two key columns are sent for a delete. It uses the same server
                        // method as updates, told apart by the "_DEL" table name.
                        tablelist3.Add(dicSazi);
                    }
                    string json = JsonConvertHelper.DicToTableJson(tablelist3, "TAB_BALANCE_ACCOUNT_EMP_DEL");
                    dsResult = HttpHelper.TransData(ServerName.BASECOMM, MethodName.saveTAB_BALANCE_ACCOUNT_EMP, json);
                }
                #endregion


                #region 数据结果处理
                // Reached only if neither request ran.
                if (dsResult == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Committing only on success clears the pending edits and drops the deleted
                    // rows. After a failure they stay pending, so Save can be tried again.
                    dtInfo.AcceptChanges();
                    BaseFrm.Istool = false;
                    ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.刷新.ToString());
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion

            }
            catch (Exception ex)
            {
                LogHelper.Error("承包区开通预付款保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// 重载撤销
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Posts the focused row's pending edit so that GetChanges counts it. Any pending
            // change, of any kind, triggers the prompt, and Cancel keeps the form open.
            gv_Recharge.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            this.Close();
        }  
    }
}
