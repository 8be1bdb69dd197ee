/*
 * Lets the user enter a batch of income and expense entries for contract areas (承包区) in a grid and
 * posts them to the server in one request. On load it fetches the employees of the current user's
 * site and keeps those typed 承包区 as the lookup set dtSite. It reads balance types from local
 * SQLite into blType and builds the in-memory table dtInfo, which backs the grid through
 * curDataSource1. Rows come from the toolbar Add, from Enter in the remark box, or from an Excel
 * import, and each path stamps the same operator, site, date and zero-counter fields plus a new
 * GUID. ValidateRow gates adding, leaving a row and saving; imported rows are checked by
 * ImportValite instead, and Save sends every row and clears the table only when the server reports
 * success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmAdvancePaymentRegister : BaseFrm
    {
        #region 构造函数
        public FrmAdvancePaymentRegister()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载

        /// <summary>
        /// Holds the unsaved batch shown in the grid; Save serialises all of its rows, and it is
        /// emptied only after a successful save.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        /// <summary>
        /// Contract-area employees used by the picker, by typed-name validation and by import
        /// checks; it stays an empty table when the load query returns no 承包区 rows.
        /// </summary>
        private DataTable dtSite = new DataTable();
        /// <summary>
        /// Valid balance types from local SQLite, used both to fill the two combo editors and to
        /// check imported BALANCE_TYPE values.
        /// </summary>
        private DataTable blType = new DataTable();
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Carries the failure reason out of ImportValite to btn_Import_Click, and is only
        /// meaningful right after ImportValite returns false.
        /// </summary>
        string SMG = string.Empty;

        private void FrmAdvancePaymentRegister_Load(object sender, EventArgs e)
        {
            var dicValues = new Dictionary<string, string>();
            dicValues.Add("OWNER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            string strdicValues = JsonConvertHelper.DicToTableJson(dicValues, "TAB_EMPLOYEE_QRY");
            //查询数据
            var dsSource = HttpHelper.TransData(ServerName.DB_LDI, MethodName.qryTAB_EMPLOYEEJoinTAB_BALANCE_ACCOUNT_EMP, strdicValues);
            if (dsSource.GetRowCount() > 0)
            {
                // Only rows whose EMPLOYEE_TYPE is exactly '承包区' become selectable; with no match,
                // dtSite stays empty and the picker later reports that there is nothing to choose.
                var coll = dsSource.Tables[0].Select("EMPLOYEE_TYPE = '承包区'");
                if (coll.Length > 0)
                {
                    dtSite = coll.CopyToDataTable<DataRow>();
                    cur_SITE_NAME.SetButtonEditConfig(dtSite, LocalDataType.TAB_EMPLOYEE);
                }
            }

            // The same type list feeds the header combo and the grid's in-cell combo, so both
            // offer identical choices.
            blType = sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE");
            if (blType.GetRowCount() > 0)
            {
                Utility.SetCombox(blType, "BALANCE_TYPE", cb_BALANCE_TYPE);
                Utility.SetCombox(blType, "BALANCE_TYPE", rep_Type);
            }

            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Add.ToString());
            // Columns are added before the table is bound, so the bound source already carries the
            // fields named by the grid columns.
            CreateColumn();
            curDataSource1.DataSource = dtInfo;
            dtInfo.AcceptChanges();
        }

        /// <summary>
        /// 创建表字段
        /// </summary>
        private void CreateColumn()
        {
            // Apart from BALANCE_CUR_MONEY, every column is a string column, so the zero counters,
            // dates and flags set later are stored as text such as "0" and "1".
            dtInfo.Columns.Add("GUID");
            dtInfo.Columns.Add("SITE_NAME");
            dtInfo.Columns.Add("CENTER_NAME");
            dtInfo.Columns.Add("BALANCE_TYPE");
            // BALANCE_CUR_MONEY is typed double, which lets the footer's Sum summary total it
            // numerically; a positive value means site income and a negative one an expense.
            dtInfo.Columns.Add("BALANCE_CUR_MONEY", Type.GetType("System.Double"));
            dtInfo.Columns.Add("BALANCE_CONFIRM_MONEY");

            dtInfo.Columns.Add("BILL_CODE");
 
            dtInfo.Columns.Add("BALANCE_MAN");
            dtInfo.Columns.Add("REMARK");
            dtInfo.Columns.Add("BALANCE_DATE");
            dtInfo.Columns.Add("BALANCE_PRE_CUR_MONEY");
            dtInfo.Columns.Add("BALANCE_PRE_CONFIRM_MONEY");
            dtInfo.Columns.Add("FINANCE_DATE");
            dtInfo.Columns.Add("SOURCE_TYPE");
            dtInfo.Columns.Add("BALANCE_BACK_CUR_MONEY");
            dtInfo.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");
            dtInfo.Columns.Add("BALANCE_ORDER");
            dtInfo.Columns.Add("BL_CONFIRM");
            dtInfo.Columns.Add("BALANCE_SITE");
            dtInfo.Columns.Add("BALANCE_MAN_CODE");
        }

        /// <summary>
        /// 添加行数据
        /// </summary>
        private void AddData()
        {

            // These keys are the fields the user does not type: operator name and code, the user's
            // site as both CENTER_NAME and BALANCE_SITE, the current time as both dates, zero pre
            // and back amounts, BL_CONFIRM "1" and SOURCE_TYPE "用户".
            var dicValues = new Dictionary<string, string>();

            dicValues.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dicValues.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dicValues.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dicValues.Add("BALANCE_PRE_CUR_MONEY", "0");
            dicValues.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
            dicValues.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dicValues.Add("BALANCE_BACK_CUR_MONEY", "0");
            dicValues.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
            dicValues.Add("BALANCE_ORDER", "0");
            dicValues.Add("BL_CONFIRM", "1");
            dicValues.Add("SOURCE_TYPE", "用户");
            dicValues.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dicValues.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            // The GUID is a new Guid with dashes removed and uppercased, giving 32 hex characters.
            dicValues.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());

            curDataSource1.AddData(dicValues);
            txt_REMARK.Text = string.Empty;
            cur_SITE_NAME.Focus();
            // When the new row is the only one, it is accepted at once and becomes Unchanged, so a
            // later Revocation on it reverts edits rather than dropping the row.
            if (dtInfo.Rows.Count == 1)
            {
                dtInfo.AcceptChanges();
            }

        }

        /// <summary>
        /// 行数据验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateRow()
        {

            // Only the focused row is checked; with no focused row the check passes, and an empty
            // amount is not rejected here.
            DataRow dr = gv_Recharge.GetFocusedDataRow();
            if (dr != null)
            {
                if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                {
                    XtraMessageBox.Show("承包区不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cur_SITE_NAME.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(dr["BALANCE_TYPE"].ToString()))
                {
                    XtraMessageBox.Show("收支类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_BALANCE_TYPE.Focus();
                    return false;
                }
            }
            return true;


        }


        #endregion


        #region 自定义保存
        /// <summary>
        /// 新增操作
        /// </summary>
        public override void Add()
        {
            // A new row is added only when the current one has a site and a type; accepting first
            // marks the finished rows Unchanged before the new one is appended.
            if (ValidateRow())
            {
                dtInfo.AcceptChanges();
                AddData();
            }

            Istool = false;
        }
        /// <summary>
        /// 删除操作
        /// </summary>
        public override void Delete()
        {
            // After the deletion, accepting changes commits it, so a deleted row cannot be brought
            // back through Revocation.
            curDataSource1.DeleteData();
            dtInfo.AcceptChanges();
            Istool = false;
        }
        /// <summary>
        /// 撤销当前行修改
        /// </summary>
        public override void Revocation()
        {
            if (gv_Recharge.GetFocusedDataRow() != null)
            {
                // RejectChanges restores the row to its state at the last AcceptChanges; a row
                // still in Added state is removed from the table, as ADO.NET does for added rows.
                gv_Recharge.GetFocusedDataRow().RejectChanges();
            }
            Istool = false;
        }
        /// <summary>
        /// 退出操作
        /// </summary>
        public override void Exit()
        {
            // Pending cell edits are pushed into the row before counting, and because a successful
            // save clears the table, any remaining row counts as unsaved.
            gv_Recharge.UpdateCurrentRow();
            if (dtInfo.Rows.Count > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            this.Close();
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Focus is moved from the grid to the header editor before the focused row is
            // validated.
            cur_SITE_NAME.Focus();
            if (ValidateRow())
            {
                if (dtInfo.Rows.Count > 0)
                {
                    try
                    {
                        foreach (DataRow dr in this.dtInfo.Rows)
                        {
                            // Every row's confirmed amount is set equal to the entered amount, so
                            // for example 150.5 in BALANCE_CUR_MONEY is sent as 150.5 in
                            // BALANCE_CONFIRM_MONEY as well.
                            dr["BALANCE_CONFIRM_MONEY"] = dr["BALANCE_CUR_MONEY"];
                        }

                        // The whole table is serialised, including imported rows and rows already
                        // marked Unchanged, as one TAB_BALANCE_DETAIL_EMP_ADD request.
                        string strJson = JsonConvertHelper.DicToTableJson(dtInfo, "TAB_BALANCE_DETAIL_EMP_ADD");
                        DataSet dsResult = HttpHelper.TransData(ServerName.DB_LDI, MethodName.saveTAB_BALANCE_DETAIL_EMP, strJson);
                        if (Utility.IsTranOK(dsResult))
                        {
                            XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            curDataSource1.SucceedData();
                            // Rows are cleared only on success; on a failure or an exception the
                            // batch stays in the grid so it can be corrected and saved again.
                            dtInfo.Rows.Clear();
                            dtInfo.AcceptChanges();
                        }
                        else
                        {
                            string ErrMessage = string.Empty;
                            // The error text is built from the first result table: every non-blank
                            // cell except the Result_sql column is appended with a trailing comma.
                            if (dsResult.Tables[0].GetRowCount() > 0)
                            {
                                foreach (DataRow dr in dsResult.Tables[0].Rows)
                                {
                                    foreach (DataColumn dc in dr.Table.Columns)
                                    {
                                        if (!string.IsNullOrWhiteSpace(dr[dc.ColumnName].ToString()) && !dc.ToString().Equals("Result_sql"))
                                        {
                                            ErrMessage = ErrMessage + dr[dc.ColumnName] + ",";
                                        }
                                    }
                                }
                                // For a result row with Result_sql "x", MSG "a" and CODE "b", the
                                // loop gives "a,b," and trimming the commas leaves "a,b".
                                ErrMessage = ErrMessage.Trim(',');
                            }
                            XtraMessageBox.Show("保存失败！" + ErrMessage, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error("承包区预付款收支保存报错：", ex);
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            Istool = false;
        }

        /// <summary>
        /// 控制行的跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void gv_Recharge_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // The grid refuses to move focus to another row until the focused row has a site and a
            // type.
            e.Allow = ValidateRow();
        }

        #endregion

        #region 弹出框

        #region 承包区

        /// <summary>
        /// 承包区选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rep_siteName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The picker needs the lookup list; with no contract-area employees only a warning is
            // shown.
            if (dtSite.GetRowCount() > 0)
            {
                var ShowColumn = new Dictionary<string, string>();
                ShowColumn.Add("员工编号", "EMPLOYEE_CODE");
                ShowColumn.Add("员工名称", "EMPLOYEE_NAME");
                ShowColumn.Add("网点名称", "OWNER_SITE");
                // The dialog lists employee code, name and owning site from dtSite, keyed by the
                // captions shown to the user.
                FrmCutSearchCombox frmSearchRecharge = new FrmCutSearchCombox(dtSite, ShowColumn);
                frmSearchRecharge.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearchRecharge.ShowDialog() == DialogResult.OK)
                {
                    if (frmSearchRecharge.Result != null)
                    {
                        // Only the employee name is written into SITE_NAME, so import checks and
                        // typed validation both match on EMPLOYEE_NAME.
                        gv_Recharge.SetFocusedRowCellValue(SITE_NAME, frmSearchRecharge.Result["EMPLOYEE_NAME"].ToString());
                    }
                }
                frmSearchRecharge.Close();
                frmSearchRecharge.Dispose();

            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// 输入验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rep_siteName_Validating(object sender, CancelEventArgs e)
        {
            DataRow editContact = null;
            TextEdit tx = sender as TextEdit;
            var EditValue = tx.Text;
            // Single quotes are doubled because the text is placed inside a DataTable.Select
            // filter literal; for example A'B becomes A''B.
            var filterValue = EditValue.Replace("'", "''");
            DataRow dr = gv_Recharge.GetDataRow(gv_Recharge.FocusedRowHandle);
            if (dr != null)
            {
                if (dtSite.GetRowCount() > 0)
                {
                    DataRow[] drs = dtSite.Select("EMPLOYEE_NAME ='" + filterValue + "'");
                    if (drs.Length > 0)
                    {
                        editContact = drs[0];
                    }
                    else
                    {
                        DataRow[] drs1 = dtSite.Select("EMPLOYEE_NAME ='" + filterValue + "'");
                        if (drs1.Length > 0)
                        {
                            editContact = drs1[0];
                        }
                    }
                }
            }
            // Text that does not exactly match an EMPLOYEE_NAME is cleared, as it is when there is
            // no focused row or dtSite is empty, so a free-typed site name cannot stay in the
            // cell.
            if (editContact == null)
            {
                tx.Text = "";
            }

        }

        #endregion

        #endregion


        #region  快捷键
        private void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the current row and, if it passes ValidateRow, accepts changes and
            // starts a new row, which is the same path as the Add command.
            if (e.KeyCode == Keys.Enter)
            {
                //当点击Enter时，更新当前行，并新增一行
                gv_Recharge.UpdateCurrentRow();
                if (ValidateRow())
                {
                    dtInfo.AcceptChanges();
                    AddData();
                }
            }
            // Ctrl+S is handled only here in the remark box and runs the same Save as the toolbar.
            if (e.Control && e.KeyCode == Keys.S)
            {
                Save();
            }
        }
        #endregion

        #region 导入
        /// <summary>
        /// The checks run in a fixed order: site present, site found in dtSite, amount present,
        /// type present, type found in blType; the first failure sets SMG and returns false.
        /// </summary>
        public bool ImportValite(DataRow row)
        {

            if (string.IsNullOrWhiteSpace(row["SITE_NAME"].ToString()))
            {
                SMG = "详细：承包区不能为空！";
                return false;
            }
            else
            {
                bool isTrue = false;
                DataRow ObjRow;
                foreach (object ob in dtSite.Rows)
                {
                    ObjRow = (DataRow)ob;
                    // Both sides are trimmed, so an imported " A " matches an employee named "A";
                    // the cell value itself is not trimmed.
                    if (row["SITE_NAME"].ToString().Trim() == ObjRow["EMPLOYEE_NAME"].ToString().Trim())
                    {
                        isTrue = true;
                        break;
                    }
                }
                if (!isTrue)
                {
                    SMG = "详细：承包区不存在！";
                    return isTrue;
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(row["BALANCE_CUR_MONEY"].ToString()))
                    {
                        SMG = "详细：金额不能为空！";
                        return false;

                    }
                    else if (string.IsNullOrWhiteSpace(row["BALANCE_TYPE"].ToString()))
                    {
                        SMG = "详细：收支类型不能为空！";
                        return false;

                    }
                    else
                    {

                        // True is returned on the first type that matches after trimming, and only
                        // a missing match reaches the 不存在 message.
                        foreach (object ob in blType.Rows)
                        {
                            ObjRow = (DataRow)ob;
                            if (row["BALANCE_TYPE"].ToString().Trim() == ObjRow["BALANCE_TYPE"].ToString().Trim())
                            {
                                return true;
                            }
                        }
                        SMG = "详细：收支类型不存在！";
                        return false;
                    }

                }
            }
        }

        private void btn_Import_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Clone copies dtInfo's columns and types but no rows, so the import dialog fills a
            // table with the same schema as the grid.
            dt = dtInfo.Clone();

            FrmExcelImport frmExcelImport = new FrmExcelImport();
            frmExcelImport.Gdt = dt;
            frmExcelImport.View = gv_Recharge;
            frmExcelImport.ShowDialog();
            frmExcelImport.Dispose();

            // Accepting marks the imported rows Unchanged, and ImportRow keeps that state when
            // they are copied into dtInfo.
            dt.AcceptChanges();

            string str = string.Empty;
            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Invalid rows are skipped and reported, while valid rows are imported, so one
                    // file can partly succeed.
                    if (!ImportValite(dr))
                    {
                        // Each failure adds one line of the form "site name:reason", for example
                        // "A:详细：承包区不存在！".
                        str = str + dr["SITE_NAME"].ToString() + ":" + SMG + "\r\n";
                    }
                    else
                    {
                        // Valid rows receive the same system fields as AddData, with a fresh GUID,
                        // overwriting any values the file gave for these columns.
                        dr["GUID"] = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                        dr["BALANCE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["CENTER_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["BALANCE_PRE_CUR_MONEY"] = "0";
                        dr["BALANCE_PRE_CONFIRM_MONEY"] = "0";
                        dr["FINANCE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["BALANCE_BACK_CUR_MONEY"] = "0";
                        dr["BALANCE_BACK_CONFIRM_MONEY"] = "0";
                        dr["BALANCE_ORDER"] = "0";
                        dr["BL_CONFIRM"] = "1";
                        dr["SOURCE_TYPE"] = "用户";
                        dr["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        this.dtInfo.ImportRow(dr);
                    }
                }
                // The tip dialog appears only when at least one row failed, and it lists all
                // failures together.
                if (!string.IsNullOrWhiteSpace(str))
                {
                    FrmExcelTip frmExcelTip = new FrmExcelTip(str);
                    frmExcelTip.StartPosition = FormStartPosition.CenterParent;
                    frmExcelTip.ShowDialog();
                    frmExcelTip.Dispose();
                }
            }
        }
        #endregion



    }


}
