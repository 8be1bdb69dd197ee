/*
 * Keeps the table of sign-reward fees per financial center. It loads the table from the base-info
 * server into a grid and sends added, modified and deleted rows back in one save request. The
 * toolbar overrides drive the flow. The detail editors in the top panel show the focused grid row
 * through ShowDetail and write back to it in their Leave handlers, using each control's Tag as the
 * column name. The flag field holds the edit mode, and a trailing Edit column marks rows that must
 * pass ValidateBox before focus can leave them or a save can go ahead. Add and Modify work on the
 * table that BindGrid loads, and BindGrid returns the form to a read-only browse state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmSignRewardsFeesSet : BaseFrm
    {
        DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_YFK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraGrid.Columns.GridColumn FEE;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SJL_ID;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SignRewardsFeesSet;
        private DevExpress.XtraGrid.Columns.GridColumn Edit;
        private DevExpress.XtraGrid.GridControl gc_SignRewardsFeesSet;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txt_FEE;
        private DevExpress.XtraEditors.CheckEdit ck_BL_YFK;
        private DevExpress.XtraEditors.CheckEdit ck_BL_OPEN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurButtonEdit ubtn_CENTER_NAME;

        /// <summary>
        /// Edit mode: 0 is browsing, 1 is set by Add, 2 is set by Modify. The check-box Leave
        /// handlers only write to the grid when this is not 0, and BeforeLeaveRow only runs the
        /// unchanged-row check when it is 2.
        /// </summary>
        int flag = 0;
        DataSet ds_site = new DataSet();
        /// <summary>
        /// The table bound to the grid. Its row states (Added, Modified, Deleted) are what Save
        /// sends to the server.
        /// </summary>
        DataTable dt_tive = new DataTable();
        DataTable dt_tiveTwo = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// The separators are full-width commas, which is why CreateColumn splits on '，' rather
        /// than ','.
        /// </summary>
        string columnName = "SJL_ID，CENTER_NAME，FEE，BL_OPEN，BL_YFK，MODIFY_DATE，MODIFY_MAN，MODIFY_SITE";
        string frmFullName = string.Empty;
        /// <summary>
        /// Snapshot of the focused row's values, taken in Modify, that CheckFreeData compares
        /// against after editing.
        /// </summary>
        List<string> updateList = new List<string>();
        BindingSource bindSource = new BindingSource();
        public DataRow updateRow = null;


        public FrmSignRewardsFeesSet()
        {
            InitializeComponent();
        }

        #region =====界面初始化=======
        private void FrmSignRewardsFeesSet_Load(object sender, EventArgs e)
        {
            // Sites are read from the local SQLite store, excluding rows whose UPDATESTATUS is 1,
            // to feed the financial-center picker.
            ds_site = sqlitehelper.GetSqliteDataSet("T_BASE_SITE", " and UPDATESTATUS!=1");
            if (ds_site != null && ds_site.Tables.Count > 0)
            {
                ubtn_CENTER_NAME.SourceData = ds_site.Tables[0];
                ubtn_CENTER_NAME.Showtextcolumn = "SE_NAME";
                ubtn_CENTER_NAME.Searchcolumn = "SE_NAME,SE_CODE";
                // Config maps each picker column header to its source column, and Searchcolumn
                // lists the columns matched while typing.
                ubtn_CENTER_NAME.Config = new Dictionary<string, string> { { "网点编号", "SE_CODE" }, { "网点名称", "SE_NAME" } };
            }
        }

        #endregion

        #region ===============工具栏方法============

        /// <summary>
        /// 添加
        /// </summary>
        public override void Add()
        {
            this.gv_SignRewardsFeesSet.OptionsBehavior.Editable = true;
            // Sorting is turned off and every existing sort order is cleared, so the appended row
            // stays at the end and MoveLast can focus it.
            this.gv_SignRewardsFeesSet.OptionsCustomization.AllowSort = false;

            int columnCount = gv_SignRewardsFeesSet.SortedColumns.Count;
            // Walks the sorted columns from last to first. Setting SortOrder to None removes a
            // column from SortedColumns, so counting down keeps the index valid.
            for (; columnCount > 0; columnCount--)
            {
                gv_SignRewardsFeesSet.SortedColumns[columnCount - 1].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }

            IsNotReadOnly();
            // Clear empties the detail editors before the new row is added, so the picker and fee
            // box start blank for the new record.
            Clear();
            DataRow row = dt_tive.NewRow();
            InitNewRowData(row);
            dt_tive.Rows.Add(row);
            gv_SignRewardsFeesSet.MoveLast();
            IsNotReadOnly();
            ubtn_CENTER_NAME.Focus();
            flag = 1;
        }

        /// <summary>
        /// 构建datatable列
        /// </summary>
        /// <returns></returns>
        private DataTable CreateColumn()
        {
            DataTable dt = new DataTable("T_BASE_SIGNJL");
            string[] column = columnName.Split('，');
            foreach (string s in column)
            {
                dt.Columns.Add(s);
            }
            return dt;
        }

        /// <summary>
        /// 添加新行的时候初始化界面数据
        /// </summary>
        /// <param name="row"></param>
        private void InitNewRowData(DataRow row)
        {
            if (row != null)
            {
                row["FEE"] = "1";
                row["BL_OPEN"] = "1";
                row["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                row["MODIFY_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                row["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["Edit"] = "1";
            }
        }


        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Sorting is frozen the same way as in Add, so the row being edited keeps its position
            // while its values change.
            this.gv_SignRewardsFeesSet.OptionsCustomization.AllowSort = false;
            int columnCount = gv_SignRewardsFeesSet.SortedColumns.Count;
            for (; columnCount > 0; columnCount--)
            {
                gv_SignRewardsFeesSet.SortedColumns[columnCount - 1].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }

            this.gv_SignRewardsFeesSet.OptionsBehavior.Editable = true;

            if (gv_SignRewardsFeesSet.SelectedRowsCount > 0)
            {
                // Writing Edit "1" into the focused row marks it as under edit, which makes
                // BeforeLeaveRow and Save validate it. This also puts the row in the Modified
                // state.
                gv_SignRewardsFeesSet.SetFocusedRowCellValue(Edit.FieldName.ToString(), "1");
                updateRow = dt_tiveTwo.NewRow();
                updateRow = gv_SignRewardsFeesSet.GetFocusedDataRow();
                updateList.Clear();
                // The loop stops one column short of the end, leaving out the trailing Edit
                // column, so the snapshot holds only data columns in table order.
                for (columnCount = 0; columnCount < dt_tive.Columns.Count - 1; columnCount++)
                {
                    updateList.Add(updateRow[columnCount].ToString());
                }
                IsNotReadOnly();
                flag = 2;
            }
        }


        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // dr.Delete only marks the row as Deleted (or removes it outright if it was just
            // added). The server is not contacted until Save.
            DataRow dr = gv_SignRewardsFeesSet.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Istool is cleared on each path where the toolbar action stops without finishing:
                // no row selected here, a cancelled confirmation below.
                Istool = false;
                return;
            }
            if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                dr.Delete();
                return;
            }
            Istool = false;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// 绑定网格
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // An empty dictionary means the query sends no filter conditions, so the server
                // returns every fee setting.
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.qryT_BASE_SIGNJL, JsonConvertHelper.DicToTableJson(dic, "T_BASE_SIGNJL_QRY"));
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // When the server returns no rows, the table falls back to CreateColumn's empty
                // schema rather than an empty server table.
                dt_tive = Utility.GetRowCount(ds.Tables[0]) > 0 ? ds.Tables[0] : CreateColumn();
                //编辑标识列（放在最后）
                if (!dt_tive.Columns.Contains(Edit.FieldName))
                {
                    dt_tive.Columns.Add(Edit.FieldName);
                }
                // AcceptChanges marks every loaded row as Unchanged. Later calls to GetChanges
                // then report only what the user edited after this load.
                dt_tive.AcceptChanges();
                gc_SignRewardsFeesSet.DataSource = dt_tive;
                gv_SignRewardsFeesSet.OptionsBehavior.Editable = false;
                gv_SignRewardsFeesSet.OptionsCustomization.AllowSort = true;
                // Binding finishes in browse mode: the grid is locked, sorting is allowed again,
                // the detail editors are read-only, and they show the focused row.
                flag = 0;
                IsReadOnly();
                ShowDetail();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("签收奖励费设置查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 撤消
        /// </summary>
        public override void Revocation()
        {
            // Moving focus to the grid first lets a focused detail editor's Leave handler run
            // before the rollback, so the value it writes is also undone.
            if (dt_tive.GetChanges() != null)
            {
                gc_SignRewardsFeesSet.Focus();
                dt_tive.RejectChanges();
            }
            flag = 0;
            this.gv_SignRewardsFeesSet.OptionsBehavior.Editable = false;
            IsReadOnly();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // UpdateCurrentRow pushes any pending in-grid edit into the DataRow, so validation
                // and GetChanges both see it.
                gv_SignRewardsFeesSet.UpdateCurrentRow();
                //编辑行保存前检查输入
                if (Convert.ToString(gv_SignRewardsFeesSet.GetFocusedRowCellValue(Edit.FieldName)) == "1")
                {
                    string mes = string.Empty;
                    ValidateBox(out mes);
                    if (mes != "ok")
                    {
                        XtraMessageBox.Show(mes, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }

                DataSet ds_save = new DataSet();
                // Each GetChanges call returns a copy holding only rows in that state, or null
                // when there are none. Utility.GetRowCount is used to test these results before
                // adding a table.
                DataTable dt_added = dt_tive.GetChanges(DataRowState.Added);
                DataTable dt_modified = dt_tive.GetChanges(DataRowState.Modified);
                DataTable dt_deleted = dt_tive.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_added) > 0)
                {
                    dt_added.TableName = "T_BASE_SIGNJL_ADD";
                    ds_save.Tables.Add(dt_added);
                }
                if (Utility.GetRowCount(dt_modified) > 0)
                {
                    dt_modified.TableName = "T_BASE_SIGNJL_UPT";
                    ds_save.Tables.Add(dt_modified);
                }
                if (Utility.GetRowCount(dt_deleted) > 0)
                {
                    // The values of a deleted row cannot be read in its current version. Rejecting
                    // changes on this copy restores the rows with their original values so they
                    // can be serialized. The grid's own table is left as it is.
                    dt_deleted.RejectChanges();
                    dt_deleted.TableName = "T_BASE_SIGNJL_DEL";
                    ds_save.Tables.Add(dt_deleted);
                }
                if (ds_save.Tables.Count == 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.saveT_BASE_SIGNJL, JsonConvertHelper.MassDataSetConvertJson(ds_save));
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // A successful save reloads from the server, which accepts all changes and
                    // resets the edit mode.
                    BindGrid();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！\n" + Utility.GetError(ds.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("签收奖励费设置保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 显示详细
        /// </summary>
        public void ShowDetail()
        {
            DataRow dr = gv_SignRewardsFeesSet.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            ubtn_CENTER_NAME.Text = dr["CENTER_NAME"].ToString();
            txt_FEE.Text = dr["FEE"].ToString();
            ck_BL_OPEN.Checked = dr["BL_OPEN"].ToString() == "1";
            ck_BL_YFK.Checked = dr["BL_YFK"].ToString() == "1";
        }
        /// <summary>
        /// 清空编辑状态
        /// </summary>
        public void Clear()
        {
            // Resets the editors in the top panel by type. The center picker is blanked again
            // after the loop.
            foreach (Control c in panelControl1.Controls)
            {
                if (c is TextEdit)
                {
                    TextEdit tec = (TextEdit)c;
                    tec.Text = "";
                }
                else if (c is CheckEdit)
                {
                    CheckEdit tec = (CheckEdit)c;
                    tec.Checked = false;
                }
                else if (c is LookUpEdit)
                {
                    LookUpEdit tec = (LookUpEdit)c;
                    tec.Text = "";
                    tec.EditValue = "";
                }
                else { }
            }
            ubtn_CENTER_NAME.Text = "";
        }
        #endregion

        #region ==========网格=============
        /// <summary>
        /// 设置行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_SignRewardsFeesSet_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Row handles start at 0, so the first data row is shown as number 1.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// 重行获取焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_SignRewardsFeesSet_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

            // Refreshes the detail editors whenever a data row gains focus. Non-data rows return
            // null and are skipped.
            DataRow dr = gv_SignRewardsFeesSet.GetDataRow(gv_SignRewardsFeesSet.FocusedRowHandle);
            if (dr != null)
            {
                ShowDetail();
            }
        }

        /// <summary>
        /// 行失去焦点触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_SignRewardsFeesSet_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Runs before focus leaves a row. A flagged row that fails validation keeps focus,
            // because e.Allow is set to false.
            if (gv_SignRewardsFeesSet.SelectedRowsCount > 0)
            {

                object value = gv_SignRewardsFeesSet.GetFocusedRowCellValue(Edit.FieldName.ToString());
                string editStatus = value == null ? string.Empty : value.ToString();
                if (editStatus == "1")
                {
                    string mes = string.Empty;
                    ValidateBox(out mes);
                    if (mes != "ok")
                    {
                        XtraMessageBox.Show(mes, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Allow = false;
                        return;
                    }
                    // Only rows opened by Modify are checked against their snapshot. A row from
                    // Add keeps its Edit flag and stays in the Added state.
                    if (flag == 2)
                    {
                        CheckFreeData();
                    }
                    // A valid row ends the edit session: the mode goes back to browsing and the
                    // detail editors lock.
                    flag = 0;

                    IsReadOnly();
                }
            }
        }

        /// <summary>
        /// Sets msg to "ok" when both required fields are filled. Otherwise it reports the first
        /// missing field (center before fee) and moves focus to that editor.
        /// </summary>
        private void ValidateBox(out string msg)
        {
            msg = "ok";
            if (string.IsNullOrWhiteSpace(ubtn_CENTER_NAME.Text))
            {
                msg = "详细：财务中心不能为空！";
                ubtn_CENTER_NAME.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_FEE.Text))
            {
                msg = "详细：费用不能为空！";
                txt_FEE.Focus();
                return;
            }
        }

        /// <summary>
        /// Locks the detail editors. The center picker is disabled rather than made read-only.
        /// </summary>
        private void IsReadOnly()
        {
            txt_FEE.Properties.ReadOnly = true;
            ck_BL_OPEN.Properties.ReadOnly = true;
            ck_BL_YFK.Properties.ReadOnly = true;
            ubtn_CENTER_NAME.Enabled=false;
        }
        private void IsNotReadOnly()
        {
            txt_FEE.Properties.ReadOnly = false;
            ck_BL_OPEN.Properties.ReadOnly = false;
            ck_BL_YFK.Properties.ReadOnly = false;
            ubtn_CENTER_NAME.Enabled = true;
        }

        /// <summary>
        /// Keeps the detail panel in step whenever a cell value changes, including values written
        /// back by the editors' Leave handlers.
        /// </summary>
        private void gv_SignRewardsFeesSet_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (gv_SignRewardsFeesSet.SelectedRowsCount > 0)
                ShowDetail();
        }

        /// <summary>
        /// The Tag holds the target column name. An empty picker text is never written, so clearing
        /// the box leaves the cell's old value in place.
        /// </summary>
        private void ubtn_CENTER_NAME_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ubtn_CENTER_NAME.Text))
            {
                gv_SignRewardsFeesSet.SetFocusedRowCellValue(ubtn_CENTER_NAME.Tag.ToString(), ubtn_CENTER_NAME.Text);
            }
        }

        /// <summary>
        /// 检查修改后的值和数据库中的值是否有修改
        /// </summary>
        private void CheckFreeData()
        {
            List<bool> isTrueArray = new List<bool>();
            DataRow dr = gv_SignRewardsFeesSet.GetFocusedDataRow();
            bool keepEdits = updateRow.RowState != DataRowState.Modified;
            // The loop excludes the trailing Edit column, matching the snapshot taken in Modify,
            // so index i refers to the same column in both.
            for (int i = 0; i < dt_tive.Columns.Count - 1; i++)
            {
                isTrueArray.Add(updateList[i].Equals(dr[i].ToString()));
                if (!keepEdits && !updateRow[i].Equals(updateRow[i, DataRowVersion.Original]))
                {
                    keepEdits = true;
                }
            }
            if (!isTrueArray.Contains(false) && !keepEdits)
            {
                updateRow.RejectChanges();
            }
            else
            {
                gv_SignRewardsFeesSet.SetFocusedRowCellValue(Edit, "0");
            }
        }

        /// <summary>
        /// Like the center picker, an empty fee box is not written back to the row.
        /// </summary>
        private void txt_FEE_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_FEE.Text))
            {
                gv_SignRewardsFeesSet.SetFocusedRowCellValue(txt_FEE.Tag.ToString(), txt_FEE.Text);
            }
        }

        /// <summary>
        /// Check boxes write "1" or "0", matching the grid check editors' checked and unchecked
        /// values. They only write during an Add or Modify session.
        /// </summary>
        private void ck_BL_OPEN_Leave(object sender, EventArgs e)
        {
            if (flag != 0)
            {
                if (gv_SignRewardsFeesSet.SelectedRowsCount > 0)
                {
                    gv_SignRewardsFeesSet.SetFocusedRowCellValue(ck_BL_OPEN.Tag.ToString(), ck_BL_OPEN.Checked ? "1" : "0");
                }
            }
        }

        private void ck_BL_YFK_Leave(object sender, EventArgs e)
        {
            if (flag != 0)
            {
                if (gv_SignRewardsFeesSet.SelectedRowsCount > 0)
                {
                    gv_SignRewardsFeesSet.SetFocusedRowCellValue(ck_BL_YFK.Tag.ToString(), ck_BL_YFK.Checked ? "1" : "0");
                }
            }
        }
        #endregion

        private void FrmSignRewardsFeesSet_Activated(object sender, EventArgs e)
        {

        }


    }
}
