/*
 * Registers contract-area collection and prepayment income and expense rows in a grid, then
 * submits them all in one server call. On load it fetches the employee rows for the current user's
 * site; these act as the contract-area pick list and as the reference for import checks. It then
 * builds the dtInfo schema and binds it through curDataSource1. Rows come from AddData, which adds
 * one row stamped with an id, dates and registrant, or from spreadsheet import, which checks each
 * row before copying it in. ValidateRow guards leaving a row, saving and Enter-to-add. Save posts
 * every row of dtInfo and clears the table only when the server reports success.
 */
#region NameSpace

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

#endregion

namespace TALTARIA
{
    /// <summary>
    /// 代收款预付登记
    /// </summary>
    public partial class FrmContractPaymentBalanceRegister : BaseFrm
    {

        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Rows being registered: its schema comes from CreateColumn and it is bound to the grid
        /// through curDataSource1. A successful save empties it, so Exit treats any remaining row
        /// as unsaved.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Employee rows from the load query. It stays an empty table if the query returns nothing
        /// or throws. In that case the site picker shows a warning instead of opening, and every
        /// imported row fails the contract-area check.
        /// </summary>
        DataTable dtSite = new DataTable();
        

        public FrmContractPaymentBalanceRegister()
        {
            InitializeComponent();
        }

        private void FrmContractPaymentBalanceRegister_Load(object sender, EventArgs e)
        {
            // Only the employee query is inside the try, so a failure shows its message but the
            // grid is still built and bound below.
            try
            {
                Dictionary<string, string> conditions = new Dictionary<string, string>();
                conditions.Add("OWNER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                // The query is filtered by the current user's OWNER_SITE and sent as a
                // table-shaped JSON string named TAB_EMPLOYEE_QRY.
                string conditionString = JsonConvertHelper.DicToTableJson(conditions, "TAB_EMPLOYEE_QRY");

                DataSet ds = HttpHelper.TransData(ServerName.Default, MethodName.qryTAB_EMPLOYEEJoinTAB_BALANCE_ACCOUNT_EMP, conditionString);
                if (Utility.GetRowCount(ds) > 0)
                {
                    dtSite = ds.Tables[0];
                    // The header contract-area editor is configured from the same table the grid
                    // picker and import checks use.
                    cur_Contract.SetButtonEditConfig(dtSite, LocalDataType.TAB_EMPLOYEE);
                }

            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Columns must exist before binding, because the grid columns find their data by
            // FieldName.
            CreateColumn();
            curDataSource1.DataSource = dtInfo;
            dtInfo.AcceptChanges();


        }

        /// <summary>
        /// Every column is a string except MONEY, which is Double so the footer sum can add it up.
        /// Columns not shown in the grid are filled in AddData or on import. FLOW_NO and
        /// LOCKED_DATE are never set in this form.
        /// </summary>
        private void CreateColumn()
        {
            dtInfo.Columns.Add("GUID");
            dtInfo.Columns.Add("SETTLEMENT_DATE");
            dtInfo.Columns.Add("SITE_NAME");
            dtInfo.Columns.Add("MONEY", Type.GetType("System.Double"));
            dtInfo.Columns.Add("GOODS_TYPE");
            dtInfo.Columns.Add("REMARK");
            dtInfo.Columns.Add("REGISTER_MAN");
            dtInfo.Columns.Add("REGISTER_DATE");
            dtInfo.Columns.Add("REGISTER_SITE");
            dtInfo.Columns.Add("BILL_CODE");
            dtInfo.Columns.Add("FLOW_NO");
            dtInfo.Columns.Add("LOCKED_DATE");
            
        }
        /// <summary>
        /// 增加一行新数据
        /// </summary>
        private void AddData()
        {
            Dictionary<string, string> dicValue = new Dictionary<string, string>();
            // A 32-character uppercase hex id with the dashes removed.
            dicValue.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
            // Settlement and register dates are both local time to the second, as text.
            dicValue.Add("SETTLEMENT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dicValue.Add("REGISTER_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dicValue.Add("REGISTER_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dicValue.Add("REGISTER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            curDataSource1.AddData(dicValue);
            // Focus returns to the first header field so the new row can be typed from the start.
            cur_Contract.Focus();
        }
        /// <summary>
        /// 校验行列值是否都满足条件
        /// </summary>
        /// <returns></returns>
        private bool ValidateRow()
        {
            // Only the focused row is checked, and with no focused row the result is true. The
            // checks run in order: contract area, then type, then money. The first blank field
            // shows its message, focuses its header editor and returns false. A null MONEY prints
            // as empty and fails, while a zero amount passes.
            DataRow focusRow = gv_Recharge.GetFocusedDataRow();
            if (focusRow != null)
            {
                if (string.IsNullOrWhiteSpace(focusRow["SITE_NAME"].ToString()))
                {
                    XtraMessageBox.Show("承包区不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cur_Contract.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(focusRow["GOODS_TYPE"].ToString()))
                {
                    XtraMessageBox.Show("收支类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ddl_PayType.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(focusRow["MONEY"].ToString()))
                {
                    XtraMessageBox.Show("金额不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_Money.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 重写父类的新增方法
        /// </summary>
        public override void Add()
        {
            AddData();
        }
        /// <summary>
        /// 重写父类的删除方法
        /// </summary>
        public override void Delete()
        {
            // With cell selection on, a row counts as selected when any of its cells is selected.
            // Both branches reset Istool.
            if (gv_Recharge.SelectedRowsCount > 0)
            {
                curDataSource1.DeleteData();
                // Committing the delete takes removed rows out of dtInfo.Rows, so the counts in
                // Exit and Save match what the grid shows.
                dtInfo.AcceptChanges();
                Istool = false;

            }
            else
            {
                XtraMessageBox.Show("请选择删除行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
        /// <summary>
        /// 重写父类的撤销方法
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
        }
        /// <summary>
        /// 重写父类的修改方法
        /// </summary>
        public override void Modify()
        {
            curDataSource1.ModifyData();
        }
        /// <summary>
        /// 重写父类的退出方法
        /// </summary>
        public override void Exit()
        {
            // Pending grid edits are pushed into the row before counting. Any row left means
            // unsaved data, because a successful save clears the table.
            gv_Recharge.UpdateCurrentRow();
            if (dtInfo.Rows.Count > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            this.Close();
        }
        /// <summary>
        /// 重写父类的保存方法
        /// </summary>
        public override void Save()
        {
            // Focus leaves the active editor before the focused row is read and checked.
            labelControl4.Focus();
            // Only the focused row is checked here. Other rows were checked when focus left them,
            // and imported rows by ImportValite.
            if (ValidateRow())
            {
                // With no rows, nothing is sent and no message is shown.
                if (dtInfo.Rows.Count > 0)
                {
                    try
                    {
                        //值转json
                        string strJson = JsonConvertHelper.DicToTableJson(dtInfo, "TAB_GOODS_SETTLEMENT1_ADD");
                        DataSet respond = HttpHelper.TransData(ServerName.Default, MethodName.saveTAB_GOODS_SETTLEMENT1, strJson);
                        if (Utility.IsTranOK(respond))
                        {
                            XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Rows are cleared only on success. On failure they stay in the grid
                            // so the save can be retried.
                            curDataSource1.SucceedData();
                            dtInfo.Rows.Clear();
                            dtInfo.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        //	记录日志
                        LogHelper.Error("代收款预付款收支登记报错：", ex);
                        XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                Istool = false;
            }
        }
        /// <summary>
        /// 承包区选择按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rep_siteName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens a search dialog over dtSite showing employee code, employee name and site. The
            // picked EMPLOYEE_NAME is written into the focused row's SITE_NAME, which is the same
            // value ImportValite compares against.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                Dictionary<string, string> dit = new Dictionary<string, string>();
                //名称，绑定字段
                dit.Add("员工编号", "EMPLOYEE_CODE");
                dit.Add("员工名称", "EMPLOYEE_NAME");
                dit.Add("网点名称", "OWNER_SITE");

                FrmCutSearchCombox frmCutSearchCombox = new FrmCutSearchCombox(dtSite, dit);
                frmCutSearchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSearchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSearchCombox.Result != null)
                    {
                        gv_Recharge.SetFocusedRowCellValue(SITE_NAME, frmCutSearchCombox.Result["EMPLOYEE_NAME"].ToString());
                    }
                }
                // The dialog is closed and disposed whatever the user chose.
                frmCutSearchCombox.Close();
                frmCutSearchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 校验输入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rep_siteName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears the editor text unless dtSite has a row whose EMPLOYEE_NAME matches it
            // exactly. With no focused row or an empty dtSite, the text is cleared as well.
            DataRow rowValues = null;
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            string strPos = edit.Text;
            DataRow rowVal = gv_Recharge.GetDataRow(gv_Recharge.FocusedRowHandle);
            if (rowVal != null)
            {
                if (Utility.GetRowCount(dtSite) > 0)
                {
                    // Single quotes are doubled for the DataTable.Select filter syntax, e.g. a'b
                    // becomes EMPLOYEE_NAME ='a''b'.
                    string filterValue = (strPos ?? string.Empty).Replace("'", "''");
                    DataRow[] rows = dtSite.Select(string.Format("EMPLOYEE_NAME ='{0}'", filterValue));
                    if (rows.Length > 0)
                    {
                        rowValues = rows[0];
                    }
                    else
                    {
                        DataRow[] rows1 = dtSite.Select(string.Format("EMPLOYEE_NAME ='{0}'", filterValue));
                        if (rows1.Length > 0)
                        {
                            rowValues = rows1[0];
                        }

                    }
                }
            }
            if (rowValues == null)
            {
                edit.Text = "";
            }
        }
        /// <summary>
        /// 关闭界面事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 回车直接增加一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the row and checks it. Only a valid row is accepted, and then a new
            // blank row is added.
            if (e.KeyCode == Keys.Enter)
            {
                gv_Recharge.UpdateCurrentRow();
                if (ValidateRow())
                {
                    dtInfo.AcceptChanges();
                    AddData();
                }
            }
            //Ctrl+S保存
            if (e.Control && e.KeyCode == Keys.S)// Ctrl+S保存
            {
                // The Ctrl+S path saves, cancels curDataSource1's edit state, then updates the
                // parent window's menu status.
                this.Save();
                curDataSource1.CancelData();
                (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Print.ToString());
            }
        }
    
        #region Excel导入相关
        /// <summary>
        /// Returns false at the first rule that fails and leaves the detail text in SMG. The rules
        /// run in this order: contract area not blank, contract area equal to some trimmed
        /// EMPLOYEE_NAME in dtSite, money not blank, type not blank, and type equal to one of the
        /// ddl_PayType items after trimming.
        /// </summary>
        public  bool  ImportValite(DataRow row)
        {
            if (string.IsNullOrWhiteSpace(row["SITE_NAME"].ToString()))
            {
                SMG = "详细：承包区不能为空！";
                return false;
            }
            else
            {
                bool ishasname = false;
                foreach (DataRow site_Row in dtSite.Rows)
                {
                    if (row["SITE_NAME"].ToString().Trim() == site_Row["EMPLOYEE_NAME"].ToString().Trim())
                    {
                        ishasname = true;
                        break;
                    }
                }
                if (!ishasname)
                {
                    SMG = "详细：承包区不存在！";
                    return ishasname;
                }
            }
            if (string.IsNullOrWhiteSpace(row["MONEY"].ToString()))
            {
                SMG = "详细：金额不能为空！";
                return false;
            }
            if (string.IsNullOrWhiteSpace(row["GOODS_TYPE"].ToString()))
            {
                SMG = "详细：收支类型不能为空！";
                return false;
            }

            for (int i = 0; i < ddl_PayType.Properties.Items.Count; i++)
            {
                if (row["GOODS_TYPE"].ToString().Trim() == ddl_PayType.Properties.Items[i].ToString().Trim())
                {
                    return true;
                }
            }
            SMG = "详细：收支类型不存在！";
            return false;

        }
        /// <summary>
        /// Set by ImportValite and read by btn_Import_Click; it only means something right after a
        /// false return.
        /// </summary>
        string SMG = string.Empty;
        private void btn_Import_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // The clone shares dtInfo's schema, including the Double MONEY column, so imported
            // rows fit ImportRow unchanged.
            dt = dtInfo.Clone();
            FrmExcelImport impor = new FrmExcelImport();
            impor.Gdt = dt;
            impor.View = gv_Recharge;
            impor.ShowDialog();
            dt.AcceptChanges();
            string str = string.Empty;
            // Each valid row is stamped the same way AddData stamps a new row, then copied into
            // dtInfo. Each invalid row adds a "site:detail" line instead. For example, a row with
            // a blank contract area adds ":详细：承包区不能为空！".
            if (Utility.GetRowCount(dt)>0)
            {
                foreach (DataRow imRow in dt.Rows)
                {
                    if (!ImportValite(imRow))
                    {
                        str = str + imRow["SITE_NAME"].ToString() + ":" + SMG + "\r\n";
                    }
                    else
                    {
                        imRow["GUID"] = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                        imRow["SETTLEMENT_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        imRow["REGISTER_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        imRow["REGISTER_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        imRow["REGISTER_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dtInfo.ImportRow(imRow);
                    }                  
                   
                }
              
                // Errors are shown once, after every row has been processed. Valid rows are
                // already in dtInfo at this point.
                if (!string.IsNullOrWhiteSpace(str))
                {
                    FrmExcelTip frm = new FrmExcelTip(str);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }
            }
                          

        }
        #endregion
        /// <summary>
        /// 离开行前校验当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Recharge_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Focus cannot move to another row while the focused row fails ValidateRow, so each
            // row left behind has a contract area, type and amount.
            e.Allow = ValidateRow();
        }
        /// <summary>
        /// 行样式加工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Recharge_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Only the focused row is painted salmon; other rows keep the default style.
            if (e.RowHandle == gv_Recharge.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.Salmon;
            }
        }

       

    }
}
