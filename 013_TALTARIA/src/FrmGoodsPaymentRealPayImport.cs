/*
 * Imports fee rows from an Excel sheet, checks them and shows the valid ones in a grid so they can
 * be saved. Load sets up the column layout, the site list and the allowed fee types. Each import
 * click refills dt_struct through FrmExcelImport, checks every row with Validate, fills the system
 * fields on rows that pass and copies them into dt_data. Rows that fail are listed in one warning.
 * Save commits dt_data through curDataSource1 and clears it on success, and Exit asks for
 * confirmation while changes are pending.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace TALTARIA
{
    /// <summary>
    /// 代收款实收实付导入
    /// </summary>
    public partial class FrmGoodsPaymentRealPayImport : BaseFrm
    {
        /// <summary>
        /// Receives the raw rows from the Excel dialog; it is emptied at the start of every import,
        /// so it only ever holds the latest file.
        /// </summary>
        DataTable dt_struct = new DataTable();
        /// <summary>
        /// Grid-bound table of rows that passed validation; it keeps rows across several imports
        /// until it is cleared or saved.
        /// </summary>
        DataTable dt_data = new DataTable();
        SQLiteBusiness sqlHpptler = new SQLiteBusiness();
        /// <summary>
        /// Sites loaded once at form load; Validate only accepts site names found here.
        /// </summary>
        DataTable dt_site = new DataTable();
        /// <summary>
        /// Allowed fee types; Validate requires an exact, case-sensitive match against one of these
        /// entries.
        /// </summary>
        List<string> list = new List<string>();
        public FrmGoodsPaymentRealPayImport()
        {
            InitializeComponent();
        }

        #region 加载
        private void FrmGoodsPaymentRealPayImport_Load(object sender, EventArgs e)
        {
            dt_struct.Columns.Add("GUID");
            dt_struct.Columns.Add("BALANCE_DATE");
            dt_struct.Columns.Add("SITE_NAME");
            dt_struct.Columns.Add("BALANCE_TYPE");
            dt_struct.Columns.Add("BALANCE_CUR_MONEY");
            dt_struct.Columns.Add("BALANCE_CONFIRM_MONEY");
            dt_struct.Columns.Add("BALANCE_MAN");
            dt_struct.Columns.Add("BALANCE_PRE_CUR_MONEY");
            dt_struct.Columns.Add("REMARK");
            dt_struct.Columns.Add("BALANCE_PRE_CONFIRM_MONEY");
            dt_struct.Columns.Add("FINANCE_DATE");
            dt_struct.Columns.Add("SOURCE_TYPE");
            dt_struct.Columns.Add("CENTER_NAME");
            dt_struct.Columns.Add("BALANCE_BACK_CUR_MONEY");
            dt_struct.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");
            dt_struct.Columns.Add("BALANCE_ORDER");
            dt_struct.Columns.Add("BL_CONFIRM");
            dt_struct.Columns.Add("BALANCE_MAN_CODE");
            dt_struct.Columns.Add("BALANCE_SITE");
            // Clone copies only the schema, so dt_data starts empty with the same column names
            // that ImportRow later relies on.
            dt_data = dt_struct.Clone();
            curDataSource1.RemoveFilter();
            curDataSource1.DataSource = dt_data;
            // Marks the empty table as unchanged so Exit's pending-change check starts from a
            // clean baseline.
            dt_data.AcceptChanges();
            //网点
            dt_site = sqlHpptler.GetSqliteData("loginSiteOwner");
            //费用类型
            list.Add("寄件货款");
            list.Add("派件货款");
            list.Add("货款调整");
            list.Add("货款充值");
            list.Add("货款提现");
        }
        #endregion

        #region 导入Excel
        private void sb_ImportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows from an earlier import are dropped here, but rows already accepted into
                // dt_data stay, so a second import appends to them.
                dt_struct.Rows.Clear();
                FrmExcelImport excelImport = new FrmExcelImport();
                excelImport.Owner = this;
                excelImport.Gdt = dt_struct;
                excelImport.View = gv_Import;
                excelImport.ShowDialog();
                StringBuilder sbError = new StringBuilder();
                if (Utility.GetRowCount(dt_struct) > 0)
                {
                    string res = "";
                    foreach (DataRow drow in dt_struct.Rows)
                    {
                        // An empty result means the row is valid; otherwise it is all of that
                        // row's messages joined together.
                        res = Validate(drow);
                        if (!string.IsNullOrWhiteSpace(res))
                        {
                            // One line per failed row, keyed by site name, e.g.
                            // "A：网点不能为空！费用类型不能为空！" when both checks fail.
                            sbError.Append(drow["SITE_NAME"] + "：" + res + "\n");
                        }
                        else
                        {
                            // A new GUID without hyphens and in upper case, i.e. 32 hex
                            // characters.
                            drow["GUID"] = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                            drow["BALANCE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            drow["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            drow["FINANCE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            drow["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            // The confirmed amount starts equal to the imported amount, stored as
                            // text like every column here.
                            drow["BALANCE_CONFIRM_MONEY"] = drow["BALANCE_CUR_MONEY"].ToString();
                            drow["BALANCE_PRE_CUR_MONEY"] = "0";
                            drow["BALANCE_PRE_CONFIRM_MONEY"] = "0";
                            drow["SOURCE_TYPE"] = "用户";
                            drow["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                            drow["BALANCE_BACK_CUR_MONEY"] = "0";
                            drow["BALANCE_BACK_CONFIRM_MONEY"] = "0";
                            drow["BALANCE_ORDER"] = "0";
                            drow["BL_CONFIRM"] = "1";
                            drow["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                            // Copies the completed row into the grid table; invalid rows never
                            // reach this point.
                            dt_data.ImportRow(drow);
                        }

                    }
                    // Shown only when at least one row failed; the valid rows have already been
                    // added to the grid.
                    if (!string.IsNullOrWhiteSpace(sbError.ToString()))
                    {
                        XtraMessageBox.Show(sbError.ToString(), "以下是导入失败的数据及错误信息：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("Excel导入报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 清除数据
        private void sb_Clear_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid is already empty; otherwise rebinds the cleared table
            // with no filter.
            if (Utility.GetRowCount(dt_data) > 0)
            {
                dt_data.Rows.Clear();
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                // Leaves the cleared table with no pending changes, so Exit will not warn about
                // unsaved data.
                dt_data.AcceptChanges();
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Pushes any pending edit of the focused row into the data source before
                // committing.
                gv_Import.UpdateCurrentRow();
                // A null result is treated as nothing to save and produces a warning instead of an
                // error.
                DataSet temp = curDataSource1.CommitData("TAB_BALANCE_DETAIL1", MethodName.saveTAB_BALANCE_DETAIL1);
                if (temp == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Istool is set to false on every path that does not end in a successful save.
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(temp))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After the success message, the grid is emptied through the same handler as
                    // the clear button.
                    curDataSource1.SucceedData();
                    //清空数据
                    sb_Clear_Click(null, null);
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
                LogHelper.Error("代收款实收实付导入保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // A confirmed delete returns at once; cancelling or having no selection falls through
            // and sets Istool to false.
            if (gv_Import.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    curDataSource1.DeleteData();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择需要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;
        }
        #endregion

        #region 导入Excel导入数据验证
        private string Validate(DataRow row)
        {
            StringBuilder sb = new StringBuilder();
            //网点
            if (string.IsNullOrWhiteSpace(row["SITE_NAME"].ToString()))
            {
                sb.Append("网点不能为空！");
            }
            else
            {
                // Single quotes in the name are doubled so the filter stays valid, e.g. O'Neil
                // becomes SITE_NAME = 'O''Neil'.
                DataRow[] matchedRows = dt_site.Select(" SITE_NAME = '" + row["SITE_NAME"].ToString().Replace("'", "''") + "'");
                if (matchedRows.Length == 0)
                {
                    sb.Append("网点只能为当前登录网点及下属网点！");
                }
            }
            //费用类型
            if (string.IsNullOrWhiteSpace(row["BALANCE_TYPE"].ToString()))
            {
                sb.Append("费用类型不能为空！");
            }
            else
            {
                // The message below lists the same five values that Load adds to the list.
                if (!list.Contains(row["BALANCE_TYPE"].ToString()))
                {
                    sb.Append("费用类型错误，应为以下几类（寄件货款、派件货款、货款调整、货款充值、货款提现）！");
                }
            }
            //收付金额
            if (string.IsNullOrWhiteSpace(row["BALANCE_CUR_MONEY"].ToString()))
            {
                sb.Append("收付金额不能为空！");
            }
            else
            {
                decimal money = new decimal(0);
                // Any value decimal.TryParse accepts passes, e.g. "12.5" passes and "abc" is
                // rejected; the parsed value itself is not used.
                if (!decimal.TryParse(row["BALANCE_CUR_MONEY"].ToString(), out money))
                {
                    sb.Append("收付金额格式错误，应输入数字类型值！");
                }
            }
            return sb.ToString();
        }
        #endregion

        #region 退出
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            gv_Import.UpdateCurrentRow();
            // Asks only when dt_data has changes since its last AcceptChanges; choosing Cancel
            // keeps the form open.
            if (Utility.GetRowCount(dt_data.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        #endregion

        #region 导出
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        #endregion

        /// <summary>
        /// Paints only the focused row salmon; all other rows keep the default appearance.
        /// </summary>
        private void gv_Import_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle == gv_Import.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }

    }
}
