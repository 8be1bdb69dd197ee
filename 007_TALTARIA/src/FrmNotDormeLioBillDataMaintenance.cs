/*
 * Keeps a grid of bill records in sync with an editable detail panel and sends the collected
 * changes to the server in one batch. BindGrid loads the rows into dt_notDormelio, which backs the
 * grid through bs_notDormelio. Add, Modify, Delete, Save and Revocation override BaseFrm actions;
 * on failure or cancel they set Istool to false. The hidden EDIT column is set to "1" on new or
 * edited rows. That value triggers validateBox before the row can be left or saved, and is reset
 * to "0" once the row passes. Leaving a detail box writes its text back into the cell named by its
 * Tag, and focus or cell changes copy the row back into the boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmNotDormeLioBillDataMaintenance : BaseFrm
    {
        #region --参数
        /// <summary>
        /// Rows shown in the grid; BindGrid replaces it with each reload, and Save reads its
        /// pending changes.
        /// </summary>
        DataTable dt_notDormelio = new DataTable();
        BindingSource bs_notDormelio = new BindingSource();
        string frmFullName = "";
        /// <summary>
        /// Set to 1 by Add and 2 by Modify, and reset to 0 by a successful Save or by Revocation.
        /// </summary>
        int flag = 0;    //为判断新增,修改而做 = 0时什么都不做
        #endregion
        public FrmNotDormeLioBillDataMaintenance()
        {
            InitializeComponent();
        }

        //加载窗体
        private void FrmNotDormeLioBillDataMaintenance_Load(object sender, EventArgs e)
        {
            // Widens the row indicator before the grid is filled; the detail boxes start read-only
            // until Add or Modify unlocks them.
            this.gv_Count.IndicatorWidth = 30;
            IsReadOnly();
            BindGrid();
        }

        #region 绑定数据
        //绑定GRID
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Sends an empty filter dictionary, serialized under the table name the query
                // method expects.
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.qryTAB_BILL_PROVIDE_ELECTRONIC, JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_PROVIDE_ELECTRONIC_QRY"));
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // When the reply has no rows, InitTable supplies an empty table with the expected
                // columns, so the grid and detail bindings still find their fields.
                dt_notDormelio = Utility.GetRowCount(ds.Tables[0]) > 0 ? ds.Tables[0] : InitTable();
                // EDIT is a client-side marker that is absent from InitTable's columns, so it is
                // added here before any row can be flagged.
                if (!dt_notDormelio.Columns.Contains(EDIT.FieldName))
                {
                    dt_notDormelio.Columns.Add(EDIT.FieldName);
                }
                // Marks every loaded row Unchanged, so GetChanges in Save later reports only what
                // the user did after this load.
                dt_notDormelio.AcceptChanges();
                bs_notDormelio.DataSource = dt_notDormelio;
                gc_Count.DataSource = bs_notDormelio;
                gv_Count.OptionsBehavior.Editable = false;
                gv_Count.OptionsCustomization.AllowSort = true;
                // Fills the detail boxes from whichever row the grid focuses after rebinding.
                ShowDetail();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("非星驰面单资料查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //初始化DataTable
        private DataTable InitTable()
        {
            // Schema only, without EDIT; BindGrid adds that column afterwards.
            DataTable dt = new DataTable("TAB_BILL_PROVIDE_ELECTRONIC")
            {
                Columns = { "NLB_ID", "BILL_CODE", "BILL_NAME", "NOTLBEX_BILL_FEE", "BILLNUMBER_RULE" }
            };
            return dt;
        }
        #endregion

        #region --重写父类中的方法
        /// <summary>
        /// 新增时执行
        /// </summary>
        public override void Add()
        {
            Clear();
            IsNotReadOnly();
            //清除排序
            gv_Count.OptionsBehavior.Editable = true;
            // Sorting is turned off and cleared so the appended row stays at the end, where
            // MoveLast can reach it.
            gv_Count.OptionsCustomization.AllowSort = false;
            int columnCount = gv_Count.SortedColumns.Count;
            // Walks from the last sorted column down because clearing a sort removes that column
            // from SortedColumns; with two sorted columns it clears index 1, then index 0.
            for (int i = columnCount; i > 0; i--)
            {
                gv_Count.SortedColumns[i - 1].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            //添加一行空白记录
            DataRow dr = dt_notDormelio.NewRow();
            // Flags the new row so BeforeLeaveRow and Save run validateBox on it.
            dr["EDIT"] = "1";
            dt_notDormelio.Rows.Add(dr);
            gv_Count.MoveLast();
            // The detail boxes were just cleared, so the user starts filling the new row from the
            // code box.
            txt_BillCode.Focus();
            flag = 1;
        }

        //修改数据 只实现可编辑
        public override void Modify()
        {
            gv_Count.OptionsCustomization.AllowSort = false;
            int columnCount = gv_Count.SortedColumns.Count;
            for (int i = columnCount; i > 0; i--)
            {
                gv_Count.SortedColumns[i - 1].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            // Flags the focused row as edited so validation runs before leaving or saving it.
            gv_Count.SetFocusedRowCellValue(EDIT, "1");
            gv_Count.OptionsBehavior.Editable = true;
            IsNotReadOnly();
            flag = 2;
        }

        public override void Delete()
        {
            DataRow dr = gv_Count.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                // Only marks the row; it reaches the server when Save collects the Deleted
                // changes, and Revocation can still bring it back.
                dr.Delete();
                return;
            }
            Istool = false;
        }

        //保存
        public override void Save()
        {
            try
            {
                // Posts any pending in-grid edit into the DataRow so GetChanges sees it.
                gv_Count.UpdateCurrentRow();
                //编辑行保存前检查输入
                object edit = gv_Count.GetFocusedRowCellValue("EDIT");
                // validateBox checks the detail boxes, which show the focused row, so only a
                // flagged focused row is validated here.
                if (edit != null && edit.ToString() == "1")
                {
                    string errorinfo = validateBox();
                    if (!string.IsNullOrWhiteSpace(errorinfo))
                    {
                        XtraMessageBox.Show(errorinfo, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }

                DataSet ds_save = new DataSet();
                // Each change kind goes in its own table, and the table name tells the server
                // whether to add, update or delete those rows.
                DataTable dt_added = dt_notDormelio.GetChanges(DataRowState.Added);
                DataTable dt_modified = dt_notDormelio.GetChanges(DataRowState.Modified);
                DataTable dt_deleted = dt_notDormelio.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_added) > 0)
                {
                    dt_added.TableName = "TAB_BILL_PROVIDE_ELECTRONIC_ADD";
                    ds_save.Tables.Add(dt_added);
                }
                if (Utility.GetRowCount(dt_modified) > 0)
                {
                    dt_modified.TableName = "TAB_BILL_PROVIDE_ELECTRONIC_UPT";
                    ds_save.Tables.Add(dt_modified);
                }
                if (Utility.GetRowCount(dt_deleted) > 0)
                {
                    // Deleted rows in the copy cannot be read; rejecting the copy's changes
                    // restores their original values so they can be serialized for the delete.
                    dt_deleted.RejectChanges();
                    dt_deleted.TableName = "TAB_BILL_PROVIDE_ELECTRONIC_DEL";
                    ds_save.Tables.Add(dt_deleted);
                }
                // Nothing added, modified or deleted, so no request is sent.
                if (ds_save.Tables.Count == 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.saveTAB_BILL_PROVIDE_ELECTRONIC, JsonConvertHelper.MassDataSetConvertJson(ds_save));
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a good save the form returns to its read-only state and reloads, which
                    // also resets every row to Unchanged.
                    flag = 0;
                    IsReadOnly();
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
                LogHelper.Error("非星驰面单资料保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //撤销
        public override void Revocation()
        {
            flag = 0;
            // Drops added rows, restores modified values and brings back deleted rows since the
            // last AcceptChanges.
            dt_notDormelio.RejectChanges();
            gv_Count.OptionsBehavior.Editable = false;
            IsReadOnly();

        }
        #endregion

        //初始化右侧录入栏位
        public void ShowDetail()
        {
            // Nothing is copied when the grid has no focused data row, so the boxes keep their
            // current text.
            DataRow dataRow = gv_Count.GetDataRow(gv_Count.FocusedRowHandle);
            if (dataRow != null)
            {
                foreach (Control c in pc_Detail.Controls)
                {
                    // Each detail box's Tag names the column it mirrors; SpinEdit derives from
                    // TextEdit, so the cost box is included.
                    if (c is TextEdit && c.Tag != null && dataRow.Table.Columns.Contains(c.Tag.ToString()))
                    {
                        c.Text = dataRow[c.Tag.ToString()].ToString();
                    }
                }
            }
        }

        //录入框控制只读
        public void IsReadOnly()
        {
            // Applies to every editor in the detail panel; labels fall through to continue.
            foreach (Control c in pc_Detail.Controls)
            {
                // The TextEdit test runs first, so any control deriving from TextEdit is handled
                // by this branch.
                if (c is TextEdit)
                {
                    TextEdit t = (TextEdit)c;
                    t.Properties.ReadOnly = true;
                }
                else if (c is CheckEdit)
                {
                    CheckEdit t = (CheckEdit)c;
                    t.Properties.ReadOnly = true;
                }
                else if (c is LookUpEdit)
                {
                    LookUpEdit t = (LookUpEdit)c;
                    t.Properties.ReadOnly = true;
                }
                else
                    continue;
            }
        }

        //录入框控制可编辑
        public void IsNotReadOnly()
        {
            // Mirror of IsReadOnly, called when Add or Modify makes the detail boxes editable.
            foreach (Control c in pc_Detail.Controls)
            {
                if (c is TextEdit)
                {
                    TextEdit t = (TextEdit)c;
                    t.Properties.ReadOnly = false;
                }
                else if (c is CheckEdit)
                {
                    CheckEdit t = (CheckEdit)c;
                    t.Properties.ReadOnly = false;
                }
                else if (c is LookUpEdit)
                {
                    LookUpEdit t = (LookUpEdit)c;
                    t.Properties.ReadOnly = false;
                }
                else
                    continue;
            }
        }

        //录入框清空
        public void Clear()
        {
            // Empties the detail boxes so Add starts from blank input.
            foreach (Control c in pc_Detail.Controls)
            {
                if (c is TextEdit)
                {
                    TextEdit t = (TextEdit)c;
                    t.Text = "";
                }
                else if (c is CheckEdit)
                {
                    CheckEdit t = (CheckEdit)c;
                    t.Checked = false;
                }
                else if (c is LookUpEdit)
                {
                    LookUpEdit t = (LookUpEdit)c;
                    t.Text = "";
                    t.EditValue = "";
                }
                else
                    continue;
            }
        }

        #region 编辑GRID
        private void txt_Leave(object sender, EventArgs e)
        {
            // Shared Leave handler of all four detail boxes; the Tag gives the target column.
            TextEdit texbox = (TextEdit)sender;
            if (gv_Count.RowCount > 0)
            {
                // A DBNull cell turns into an empty string here, so an empty box on a new row
                // counts as unchanged.
                string cell_vaule = gv_Count.GetFocusedRowCellValue(texbox.Tag.ToString()).ToString();
                // Writing only on a real difference avoids raising CellValueChanged when nothing
                // was edited.
                if (texbox.Text != cell_vaule)
                {
                    gv_Count.SetFocusedRowCellValue(texbox.Tag.ToString(), texbox.Text);
                }
            }

        }

        private void gv_Count_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gv_Count.SelectedRowsCount > 0)
            {
                // Reloads the detail boxes so they describe the newly focused row.
                ShowDetail();
            }
        }

        private void gv_Count_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Also runs after txt_Leave writes a cell, so the boxes show the value as stored.
            ShowDetail();
        }

        private void gv_Count_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Marks the row as edited as soon as a cell starts to change in the grid.
            gv_Count.SetFocusedRowCellValue(EDIT, "1");
        }

        private void gv_Count_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (gv_Count.SelectedRowsCount > 0)
            {
                if (gv_Count.GetFocusedRowCellValue("EDIT") != null)
                {
                    string EDIT_VALUE = gv_Count.GetFocusedRowCellValue("EDIT").ToString();
                    // "0" or blank means the row is not in edit, so only flagged rows are checked.
                    if (EDIT_VALUE != "0" && !string.IsNullOrWhiteSpace(EDIT_VALUE))
                    {
                        string errorinfo = validateBox();
                        if (!string.IsNullOrWhiteSpace(errorinfo))
                        {
                            MessageBox.Show(errorinfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Keeps focus on the invalid row until it is corrected.
                            e.Allow = false;
                        }
                        else
                        {
                            // The row passed, so leaving it again will not validate it.
                            gv_Count.SetFocusedRowCellValue(EDIT, "0");
                        }
                    }
                }
            }
        }

        //验证方法
        private string validateBox()
        {
            // An empty result means every check passed; otherwise the first failing check sets the
            // grid column and box focus and returns its message.
            string errorinfo = "";
            double cost;

            if (string.IsNullOrWhiteSpace(txt_BillCode.Text))
            {
                errorinfo = "详细：‘编号’不能为空！";
                gv_Count.FocusedColumn = BILL_CODE;
                txt_BillCode.Focus();
                return errorinfo;
            }
            else if (string.IsNullOrWhiteSpace(txt_BillName.Text))
            {
                errorinfo = "详细：‘名称’不能为空！";
                gv_Count.FocusedColumn = BILL_NAME;
                txt_BillName.Focus();
                return errorinfo;
            }
            else if (string.IsNullOrWhiteSpace(txt_Cost.Text))
            {
                errorinfo = "详细：‘非星驰面单系统费’不能为空！";
                gv_Count.FocusedColumn = NOTLBEX_BILL_FEE;
                txt_Cost.Focus();
                return errorinfo;
            }
            else if (!double.TryParse(txt_Cost.Text, out cost) || cost <= 0)
            {
                errorinfo = "详细：‘非星驰面单系统费’需要大于0！";
                gv_Count.FocusedColumn = NOTLBEX_BILL_FEE;
                txt_Cost.Focus();
                return errorinfo;
            }
            else if (string.IsNullOrWhiteSpace(txt_Rules.Text))
            {
                errorinfo = "详细：‘单号规则’不能为空！";
                gv_Count.FocusedColumn = BILLNUMBER_RULE;
                txt_Rules.Focus();
                return errorinfo;
            }
            return errorinfo;
        } 
        #endregion

        private void FrmNotDormeLioBillDataMaintenance_Activated(object sender, EventArgs e)
        {

        }
    }
}
