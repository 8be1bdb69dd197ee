/*
 * Keeps a list of records that each hold a name, four numeric values (TIMES to TIMES4) and a
 * semicolon-separated site list, shown in a grid with an edit panel above it. Records come from
 * the server and go back to it through HttpHelper.TransData. BindGrid loads them into
 * dt_timesDefance, and Save sends only the rows the DataTable reports as added, modified or
 * deleted. Each panel editor carries a column name in its Tag, so ShowDetail copies the focused
 * row into the panel and the Leave handlers copy edits back into the grid. The flag field and the
 * hidden Edit column track whether a row is being added or changed, and BeforeLeaveRow blocks
 * leaving an edited row until validateBox passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using TALTARIA;
namespace TALTARIA
{
    /// <summary>
    /// 外省件签收时效设置
    /// </summary>
    public class FrmProvincialSignAgingSet : BaseFrm
    {
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Grid data source. BindGrid replaces it on each load, Add appends rows to it, and Save
        /// collects its pending row changes, so it must not be swapped out between an edit and
        /// Save.
        /// </summary>
        DataTable dt_timesDefance = new DataTable();
        /// <summary>
        /// Edit mode: 0 when browsing, 1 after Add, 2 after Modify. txt_Leave copies panel text
        /// into the grid only while it is 1 or 2, and Save, Serach and Revocation set it back to 0.
        /// </summary>
        private int flag = 0;


        #region 变量

        /// <summary>
        /// Site selection returned by FrmTreeSite. It is handed back to the dialog on the next
        /// click, so earlier choices carry over.
        /// </summary>
        private DataTable table = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Row created by Add or picked by Modify. Revocation calls RejectChanges on it, and a
        /// successful Save clears it.
        /// </summary>
        private DataRow addRow = null;

        #endregion    

        #region 构造函数

        public FrmProvincialSignAgingSet()
        {
            InitializeComponent();
        }

        #endregion

        #region 加载

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmProvincialSignAgingSet_Load(object sender, EventArgs e)
        {
            // BindGrid loads the data and sets the panel read-only, and ShowDetail fills the panel
            // for the focused row. InitTextLeave then hooks every TextEdit in the panel to
            // txt_Leave.
            BindGrid();
            ShowDetail();
            gv_Count.IndicatorWidth = 30;
            InitTextLeave();
        }

        #endregion

        #region 按钮方法

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Reloading replaces dt_timesDefance, so any unsaved added, changed or deleted rows
            // are dropped.
            BindGrid();
            flag = 0;
        }
        #endregion

        #region 增加
        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {
            // Sorting is turned off and every sort order cleared so that the new row stays at the
            // bottom, where MoveLast can focus it.
            gv_Count.OptionsBehavior.Editable = true;
            gv_Count.OptionsCustomization.AllowSort = false;
            // Runs from the last index down because setting SortOrder to None removes the column
            // from SortedColumns. Counting upward would skip columns as the indexes shift.
            for (int i = gv_Count.SortedColumns.Count; i > 0; i--)
            {
                gv_Count.SortedColumns[i - 1].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            // Empties and unlocks the panel before the blank row is added, so the user types into
            // fresh fields.
            ClearInfo(pc_Info);
            SetNotReadOnly(pc_Info);
            flag = 1;
            addRow = dt_timesDefance.NewRow();
            // Edit = "1" marks the new row as under edit, so BeforeLeaveRow and Save validate it
            // before focus can leave or data is sent.
            addRow["Edit"] = "1";
            dt_timesDefance.Rows.Add(addRow);
            gv_Count.MoveLast();
            txtName.Focus();
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // addRow is reused here so that Revocation can undo changes to this existing row.
            // RejectChanges restores its last accepted values.
            addRow = gv_Count.GetFocusedDataRow();
            if (addRow == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Istool is set to false on each path where the requested action did not happen.
                Istool = false;
                return;
            }
            gv_Count.OptionsCustomization.AllowSort = false;
            // Marks the focused row as under edit, which turns on validation in BeforeLeaveRow and
            // Save.
            gv_Count.SetFocusedRowCellValue(Edit, "1");
            gv_Count.OptionsBehavior.Editable = true;
            SetNotReadOnly(pc_Info);
            flag = 2;
            txtName.Focus();
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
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
                // Delete only marks the row, and it stays in the table as Deleted until Save sends
                // it. A row added since the last load is removed outright, because deleting an
                // Added row detaches it.
                dr.Delete();
                return;
            }
            Istool = false;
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
                // Commits any open cell edit so that the focused row's values and Edit flag are
                // current before validation and GetChanges run.
                gv_Count.UpdateCurrentRow();
                //编辑行保存前检查输入
                if (Convert.ToString(gv_Count.GetFocusedRowCellValue("Edit")) == "1")
                {
                    // Only a row flagged Edit = "1" is validated. validateBox reads the panel
                    // editors, not the grid row, and returns an empty string when every field
                    // passes.
                    string returnStr = validateBox();
                    if (!string.IsNullOrWhiteSpace(returnStr))
                    {
                        XtraMessageBox.Show(returnStr, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }

                DataSet ds_save = new DataSet();
                // GetChanges returns null when no row has the given state. Each set is added to
                // ds_save only when Utility.GetRowCount reports rows in it.
                DataTable dt_added = dt_timesDefance.GetChanges(DataRowState.Added);
                DataTable dt_modified = dt_timesDefance.GetChanges(DataRowState.Modified);
                DataTable dt_deleted = dt_timesDefance.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_added) > 0)
                {
                    // Each change set goes into ds_save under its own table name (ADD, UPT or DEL
                    // suffix), and all of them travel in one request.
                    dt_added.TableName = "TAB_PROVINCIAL_SIGN_TIME_ADD";
                    ds_save.Tables.Add(dt_added);
                }
                if (Utility.GetRowCount(dt_modified) > 0)
                {
                    dt_modified.TableName = "TAB_PROVINCIAL_SIGN_TIME_UPT";
                    ds_save.Tables.Add(dt_modified);
                }
                if (Utility.GetRowCount(dt_deleted) > 0)
                {
                    // RejectChanges on the copy turns its Deleted rows back into Unchanged rows.
                    // The current values of a Deleted row cannot be read, so without this step the
                    // deleted records could not be serialized. dt_timesDefance itself still holds
                    // them as Deleted.
                    dt_deleted.RejectChanges();
                    dt_deleted.TableName = "TAB_PROVINCIAL_SIGN_TIME_DEL";
                    ds_save.Tables.Add(dt_deleted);
                }
                // Nothing was added, changed or deleted, so no request is sent.
                if (ds_save.Tables.Count == 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

                // The whole DataSet is serialized to JSON and sent in one call. On success
                // BindGrid reloads from the server, which also resets every row's state.
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.saveTAB_PROVINCIAL_SIGN_TIME, JsonConvertHelper.MassDataSetConvertJson(ds_save));
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    flag = 0;
                    addRow = null;
                    SetReadOnly(pc_Info);
                    BindGrid();
                }
                else
                {
                    // On failure the local rows keep their pending states, so the user can correct
                    // them and save again.
                    XtraMessageBox.Show("保存失败！\n" + Utility.GetError(ds.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("外省件签收时效保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 撤消
        /// <summary>
        /// 撤消
        /// </summary>
        public override void Revocation()
        {
            if (addRow != null)
            {
                // For a row added by Add, RejectChanges removes it from the table. For a row
                // chosen by Modify, it restores the last accepted values.
                addRow.RejectChanges();
            }

            flag = 0;
            SetReadOnly(pc_Info);
            // Refills the panel from whichever row is now focused.
            ShowDetail();
            gv_Count.OptionsBehavior.Editable = false;
        }
        #endregion

        #endregion

        #region 方法

        /// <summary>
        /// 绑定查询列表
        /// </summary>
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The first table of the result holds the records. If the call fails, the current
                // grid data is left as it was.
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.qryTAB_PROVINCIAL_SIGN_TIME, JsonConvertHelper.DicToTableJson(dic, "TAB_PROVINCIAL_SIGN_TIME_QRY"));
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // When no rows are returned, InitTable supplies an empty table with the expected
                // columns, so the grid and panel still bind.
                dt_timesDefance = Utility.GetRowCount(ds.Tables[0]) > 0 ? ds.Tables[0] : InitTable();
                // Edit exists only on the client, to flag rows under edit. Adding it when absent
                // keeps GetFocusedRowCellValue("Edit") and the Edit grid column working.
                if (!dt_timesDefance.Columns.Contains("Edit"))
                {
                    dt_timesDefance.Columns.Add("Edit");
                }
                // AcceptChanges marks all loaded rows, and the added column's empty values, as
                // Unchanged. Save's GetChanges then sees only what the user does afterwards.
                dt_timesDefance.AcceptChanges();
                gc_Count.DataSource = dt_timesDefance;
                gv_Count.OptionsBehavior.Editable = false;
                gv_Count.OptionsCustomization.AllowSort = true;
                SetReadOnly(pc_Info);
                ShowDetail();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("外省件签收时效查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 生成一个表结构
        /// </summary>
        /// <returns></returns>
        private DataTable InitTable()
        {
            // Column names match the grid FieldNames and the panel Tags, so ShowDetail and
            // txt_Leave work on an empty result too.
            DataTable dt = new DataTable("TAB_BILL_PROVIDE_ELECTRONIC");
            dt.Columns.AddRange(new DataColumn[] {
                                                        new DataColumn("NAME"),
                                                        new DataColumn("TIMES"),
                                                        new DataColumn("TIMES2"),
                                                        new DataColumn("TIMES3"),
                                                        new DataColumn("TIMES4"),
                                                        new DataColumn("USER_SITE"),
                                                        new DataColumn("Edit")
                                                        });
            return dt;
        }

        /// <summary>
        /// 当值发生改变后开始编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Count_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any cell change flags the focused row with Edit = "1", so BeforeLeaveRow validates
            // it before focus moves.
            this.gv_Count.SetFocusedRowCellValue(this.Edit, "1");
        }

        private void gv_Count_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Keeps the panel in step with the grid after a cell value changes.
            ShowDetail();
        }


        private void gv_Count_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Switching rows returns the panel and grid to a read-only display of the new row.
            if (gv_Count.SelectedRowsCount > 0)
            {
                ShowDetail();
                SetReadOnly(pc_Info);
                gv_Count.OptionsBehavior.Editable = false;
            }
        }

        /// <summary>
        /// 取消焦点时触发（验证未通过则不允许切换持续焦点）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Count_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {

            // An Edit value of "1" triggers validation, while "0", empty or null skip it. When
            // validation passes, Edit is reset to "0", so the row is not checked again until it
            // changes.
            if (gv_Count.SelectedRowsCount > 0)
            {
                if (gv_Count.GetFocusedRowCellValue("Edit") != null)
                {
                    string edit = gv_Count.GetFocusedRowCellValue("Edit").ToString();
                    if (edit != "0" && !string.IsNullOrWhiteSpace(edit))
                    {
                        string returnStr = validateBox();

                        if (!string.IsNullOrWhiteSpace(returnStr))
                        {
                            XtraMessageBox.Show(returnStr, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Allow = false;//切换行焦点结果取消
                        }
                        else
                        {
                            this.gv_Count.SetFocusedRowCellValue(this.Edit, "0");
                        }
                    }
                }
            }


        }
        /// <summary>
        /// 输入框验证
        /// </summary>
        /// <returns></returns>
        private string validateBox()
        {
            // Checks fields in a fixed order and stops at the first failure: the name, then TIMES
            // to TIMES4 (each for empty, then negative), then the site list. On failure it moves
            // grid column focus and keyboard focus to that field and returns the message. For
            // example, name "A", txtTime1 "3" and txtTime2 "" return the TIMES2 empty message and
            // focus txtTime2.
            string returnStr = "";
            if (string.IsNullOrWhiteSpace(this.txtName.Text))
            {
                returnStr = "详细：‘时效名称’不能为空！";
                this.gv_Count.FocusedColumn = Time_NAME;
                this.txtName.Focus();
                return returnStr;
            }
            if (string.IsNullOrWhiteSpace(this.txtTime1.Text))
            {
                returnStr = "详细：‘一次时效’不能为空！";
                this.gv_Count.FocusedColumn = TIMES;
                this.txtTime1.Focus();
                return returnStr;
            }
            if (Convert.ToDouble(this.txtTime1.Text) < 0)
            {
                returnStr = "详细：‘一次时效’不能为负数！";
                this.gv_Count.FocusedColumn = TIMES;
                this.txtTime1.Focus();
                return returnStr;
            }
            if (string.IsNullOrWhiteSpace(this.txtTime2.Text))
            {
                returnStr = "详细：‘二次时效’不能为空！";
                this.gv_Count.FocusedColumn = TIMES2;
                this.txtTime2.Focus();
                return returnStr;
            }
            if (Convert.ToDouble(this.txtTime2.Text) < 0)
            {
                returnStr = "详细：‘二次时效’不能为负数！";
                this.gv_Count.FocusedColumn = TIMES2;
                this.txtTime2.Focus();
                return returnStr;
            }
            if (string.IsNullOrWhiteSpace(this.txtTime3.Text))
            {
                returnStr = "详细：‘三次时效’不能为空！";
                this.gv_Count.FocusedColumn = TIMES3;
                this.txtTime3.Focus();
                return returnStr;
            }
            if (Convert.ToDouble(this.txtTime3.Text) < 0)
            {
                returnStr = "详细：‘三次时效’不能为负数！";
                this.gv_Count.FocusedColumn = TIMES3;
                this.txtTime3.Focus();
                return returnStr;
            }
            if (string.IsNullOrWhiteSpace(this.txtTime4.Text))
            {
                returnStr = "详细：‘四次时效’不能为空！";
                this.gv_Count.FocusedColumn = TIMES4;
                this.txtTime4.Focus();
                return returnStr;
            }
            if (Convert.ToDouble(this.txtTime4.Text) < 0)
            {
                returnStr = "详细：‘四次时效’不能为负数！";
                this.gv_Count.FocusedColumn = TIMES4;
                this.txtTime4.Focus();
                return returnStr;
            }
            // memo_Site is only checked for being non-blank. Repeated or clashing sites are found
            // by btn_Check_Click.
            if (string.IsNullOrWhiteSpace(this.memo_Site.Text))
            {
                returnStr = "详细：‘使用网点’不能为空！";
                this.gv_Count.FocusedColumn = USER_SITE;
                this.memo_Site.Focus();
                return returnStr;
            }
            return returnStr;
        }


        #region 绑定数据
        /// <summary>
        /// 给panel中文本框绑定离开事件
        /// </summary>
        private void InitTextLeave()
        {
            // Matches every TextEdit directly inside pc_Info, which includes memo_Site because
            // MemoEdit derives from TextEdit. Each match gets txt_Leave as a Leave handler.
            Control.ControlCollection cc = this.pc_Info.Controls;

            foreach (Object o in cc)
            {

                if (o is DevExpress.XtraEditors.TextEdit)
                {
                    (o as DevExpress.XtraEditors.TextEdit).Leave += new EventHandler(this.txt_Leave);
                }
            }
        }

        /// <summary>
        /// 文本框离开修改Grid值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Leave(object sender, EventArgs e)
        {
            // The editor's Tag holds the grid FieldName it mirrors, for example Tag TIMES on
            // txtTime1. Text is written back only while adding or modifying, and only when it
            // differs from the cell, so an unchanged field does not rewrite the cell.
            DevExpress.XtraEditors.TextEdit txt = sender as DevExpress.XtraEditors.TextEdit;
            if (gv_Count.RowCount > 0 && (flag == 1 || flag == 2))
            {
                string gridOriginalValue = this.gv_Count.GetFocusedRowCellValue(txt.Tag.ToString()).ToString();
                if (gridOriginalValue != txt.Text)
                {
                    this.gv_Count.SetFocusedRowCellValue(txt.Tag.ToString(), txt.Text);
                }
            }
        }

        /// <summary>
        /// 使用网点建议离开修改Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memo_Site_Leave(object sender, EventArgs e)
        {
            // Writes the trimmed site list back to the focused row. Unlike txt_Leave it does not
            // check flag, and InitializeComponent attaches it to memo_Site's Click event.
            if (gv_Count.RowCount > 0)
            {
                string gridOriginalValue = this.gv_Count.GetFocusedRowCellValue(this.memo_Site.Tag.ToString()).ToString();
                if (gridOriginalValue != this.memo_Site.Text)
                {
                    this.gv_Count.SetFocusedRowCellValue(this.memo_Site.Tag.ToString(), this.memo_Site.Text.Trim());
                }
            }
        }

        /// <summary>
        /// 设置只读
        /// </summary>
        /// <param name="pc"></param>
        private void SetReadOnly(PanelControl pc)
        {
            // Locks the TextEdit, CheckEdit and LookUpEdit controls directly inside the panel and
            // leaves labels and buttons alone.
            Control.ControlCollection cc = pc.Controls;

            foreach (Control c in cc)
            {
                if (c is DevExpress.XtraEditors.TextEdit)
                {
                    DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)c;
                    txt.Properties.ReadOnly = true;
                }
                else if (c is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)c;
                    chk.Properties.ReadOnly = true;
                }
                else if (c is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit Lue = (DevExpress.XtraEditors.LookUpEdit)c;
                    Lue.Properties.ReadOnly = true;
                }
                else { }
            }
        }

        /// <summary>
        /// 清空详细
        /// </summary>
        /// <param name="pc"></param>
        private void ClearInfo(PanelControl pc)
        {
            // Blanks the same editor types in the panel and does not touch the grid row.
            Control.ControlCollection cc = pc.Controls;

            foreach (Control c in cc)
            {
                if (c is DevExpress.XtraEditors.TextEdit)
                {
                    DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)c;
                    txt.Text = "";
                }
                else if (c is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)c;
                    chk.Checked = false;
                }
                else if (c is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit Lue = (DevExpress.XtraEditors.LookUpEdit)c;
                    Lue.Text = "";
                    Lue.EditValue = "";
                }
                else { }
            }
        }


        /// <summary>
        /// 设置不只读
        /// </summary>
        /// <param name="pc"></param>
        private void SetNotReadOnly(PanelControl pc)
        {
            // Same control walk as SetReadOnly, but unlocks the editors.
            Control.ControlCollection cc = pc.Controls;

            foreach (Control c in cc)
            {
                if (c is DevExpress.XtraEditors.TextEdit)
                {
                    DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)c;
                    txt.Properties.ReadOnly = false;
                }
                else if (c is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)c;
                    chk.Properties.ReadOnly = false;
                }
                else if (c is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit Lue = (DevExpress.XtraEditors.LookUpEdit)c;
                    Lue.Properties.ReadOnly = false;
                }
                else { }
            }
        }


        /// <summary>
        /// 获取焦点行
        /// </summary>
        public void ShowDetail()
        {
            // Copies each column named by a TextEdit's Tag from the focused row into that editor.
            // Editors with no Tag, or a Tag that is not a column, keep their text, and with no
            // focused data row nothing changes.
            DataRow focusRow = this.gv_Count.GetDataRow(this.gv_Count.FocusedRowHandle);
            if (focusRow != null)
            {
                foreach (Control c in pc_Info.Controls)
                {
                    if (c is DevExpress.XtraEditors.TextEdit && c.Tag != null && focusRow.Table.Columns.Contains(c.Tag.ToString()))
                    {
                        c.Text = focusRow[c.Tag.ToString()].ToString();
                    }
                }
            }
        }


        /// <summary>
        /// 从PANEL中取数据到集合
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="pc"></param>
        private void GetDataByPanel(Dictionary<string, string> dic, PanelControl pc)
        {
            // Collects editor values keyed by the trimmed Tag: TextEdit and LookUpEdit give their
            // text, and CheckEdit gives "1" or "0". Controls with no Tag or an empty Tag are
            // skipped. A later control with the same Tag overwrites an earlier one, so txtName's
            // text wins over txt_GetFocus for NAME.
            Control.ControlCollection cc = pc.Controls;

            foreach (Control c in cc)
            {
                if (c.Tag == null)
                {
                    continue;
                }
                if (c.Tag.ToString() == "")
                {
                    continue;
                }

                if (c is DevExpress.XtraEditors.TextEdit)
                {
                    DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)c;
                    dic[c.Tag.ToString().Trim()] = txt.Text;
                }
                else if (c is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)c;
                    dic[c.Tag.ToString().Trim()] = chk.Checked ? "1" : "0";
                }
                else if (c is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit Lue = (DevExpress.XtraEditors.LookUpEdit)c;
                    dic[c.Tag.ToString().Trim()] = Lue.Text;
                }
                else { }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 添加使用网点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSite_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = string.Empty;
                // The previous selection is passed in, and dt_result is read back after ShowDialog
                // returns and before the dialog is disposed.
                FrmTreeSite frmtree = new FrmTreeSite("0");
                frmtree.dt_result = table;
                frmtree.ShowDialog();
                table = frmtree.dt_result;
                frmtree.Dispose();
                // Joins the SE_NAME of each selected row with semicolons, so rows S1 and S2 give
                // "S1;S2". A null or empty selection leaves memo_Site unchanged.
                if (table != null && table.Rows.Count > 0)
                {
                    foreach (DataRow dr in table.Rows)
                    {
                        if (!string.IsNullOrWhiteSpace(strSite))
                        {
                            strSite += ";";
                        }
                        strSite += dr["SE_NAME"].ToString();//取定义的列名
                    }
                    memo_Site.Text = strSite;
                    // Focusing the memo means that leaving it later runs txt_Leave, which writes
                    // the new list to the grid while in edit mode.
                    memo_Site.Focus();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 点击检查按钮做的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Check_Click(object sender, EventArgs e)
        {
            // The check runs only when the focused row is not flagged Edit = "1", that is, after a
            // pending edit has passed validation or before any edit.
            if (Convert.ToString(this.gv_Count.GetFocusedRowCellValue(Edit.FieldName)) != "1")
            {
                // Trims spaces and the outer semicolons, then splits, so "A;B;A;" becomes [A, B,
                // A].
                string removeSemicolon = memo_Site.Text.Trim().Trim(';');
                string[] array_SiteName = removeSemicolon.Split(';');
                //将用;分隔的使用网点分开放到集合中，检查集合中是否有相同的字符（在当前使用网点的输入框内是否有相同的字符）
                List<string> list_SiteName = new List<string>();
                StringBuilder sb = new StringBuilder();
                string checkSite = string.Empty;//匹配到的网点
                string timesName = null;

                foreach (var items in array_SiteName)
                {
                    // Counts how often each entry occurs. With [A, B, A] both A entries are added,
                    // so list_SiteName is [A, A], and Distinct below reduces it to [A].
                    int length = array_SiteName.Count(o => o == items);
                    if (length > 1)
                        list_SiteName.Add(items);
                }
                //在当前输入框判断
                if (list_SiteName.Count > 0)
                {
                    // Builds a comma list that names each repeated site once. [A] gives "A" in the
                    // message, which also shows the focused row's NAME.
                    var list_SingleSiteName = list_SiteName.Distinct();//去重集合并遍历
                    foreach (var sitemanid in list_SingleSiteName)
                    {
                        var tep = sitemanid;
                        foreach (var str in array_SiteName)
                        {
                            if (str == tep)
                            {
                                checkSite += tep.ToString() + ",";
                                break;
                            }
                        }
                    }
                    sb.AppendFormat("详细:时效设置重复,使用网点:{0} 时效名称:{1}", checkSite.TrimEnd(','), this.gv_Count.GetFocusedRowCellValue(txtName.Tag.ToString()));
                    XtraMessageBox.Show(sb.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sb.Remove(0, sb.Length);
                    if (checkSite != null && !string.IsNullOrWhiteSpace(checkSite))
                        checkSite.Remove(0);
                    // A duplicate inside the box ends the check before other rows are compared.
                    return;
                }

                //获取时效设置数据集
                foreach (var items in array_SiteName)
                {
                    var temp = items;
                    // Compares each site with the semicolon-split USER_SITE of every other row,
                    // skipping the focused row. It stops at the first row holding the site, and
                    // once timesName is set it stops checking further sites, so at most one clash
                    // is reported. Example: box "A;B" and another row X with "B;C": A finds
                    // nothing, B matches X, giving site B and name X.
                    foreach (DataRow dr in dt_timesDefance.Rows)
                    {
                        if (this.gv_Count.GetFocusedDataRow() == dr)
                        {
                            continue;
                        }
                        // An empty entry is never matched, so "A;;B" does not report the blank
                        // between the semicolons.
                        if (!string.IsNullOrEmpty(temp) && dr["USER_SITE"].ToString().Split(';').Contains(temp))
                        {
                            checkSite += temp.ToString() + ",";
                            timesName = dr["NAME"].ToString();
                            break;//避免添加项不是最后一个导致只检测其中一个此外集合的数据
                        }
                    }
                    if (timesName != null && !string.IsNullOrWhiteSpace(timesName))
                    {
                        break;
                    }
                }
                // checkSite is still empty on reaching this point because the duplicate branch
                // returned, so it holds only a clash found against other rows.
                if (checkSite != null && !string.IsNullOrWhiteSpace(checkSite))
                {
                    sb.AppendFormat("详细:时效设置重复,使用网点:{0} 时效名称:{1}", checkSite.TrimEnd(','), timesName);
                    XtraMessageBox.Show(sb.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show("时效设置没有重复", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Lets through digits, Backspace (8), Enter (13) and one decimal point. A minus sign is
        /// blocked by the first test. A second "." is rejected when the editor's text already
        /// contains one.
        /// </summary>
        private void txtTime1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString().Equals("-") || e.KeyChar.ToString().Equals("-"))
            {
                e.Handled = true;
            }
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8 && e.KeyChar != (char)13 && e.KeyChar != '-' && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (((DevExpress.XtraEditors.TextEdit)sender).Text.IndexOf(".") >= 0)) //小数点只能输入一次
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 在最后一行使用网点上按回车，触发保存事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memo_Site_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Enter counts, because KeyData includes modifiers, so Shift+Enter does
            // not save.
            if (e.KeyData == Keys.Return)
            {
                Save();
            }
        }

        private void FrmProvincialSignAgingSet_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void gv_Count_EndSorting(object sender, EventArgs e)
        {
            // After any sort, focus returns to the first row.
            this.gv_Count.MoveFirst();
        }

        #region 窗体设计

        /// <summary>
        /// Holds components registered by the designer, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.Columns.GridColumn TIMES2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Hidden editor (Visible = false) tagged NAME like txtName, so ShowDetail and txt_Leave
        /// treat it as a second NAME field.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_GetFocus;
        private DevExpress.XtraEditors.SimpleButton btn_Check;
        private DevExpress.XtraEditors.SimpleButton btn_AddSite;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtTime4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtTime3;
        private DevExpress.XtraGrid.Columns.GridColumn TIMES3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn TIMES4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtTime2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtTime1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Grid column bound to the client-side Edit flag. InitializeComponent sets no Visible
        /// value for it, so it is not shown.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Edit;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraGrid.Columns.GridColumn TIMES;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn Time_NAME;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Count;
        private DevExpress.XtraGrid.Columns.GridColumn USER_SITE;
        private DevExpress.XtraGrid.GridControl gc_Count;
        private DevExpress.XtraEditors.MemoEdit memo_Site;
        private DevExpress.XtraEditors.PanelControl pc_Info;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form: pc_Info, docked at the top, holds the editors and buttons, and gc_Count
        /// fills the rest. Tags link each editor to a column (txtName and txt_GetFocus to NAME,
        /// txtTime1–4 to TIMES–TIMES4, memo_Site to USER_SITE). The four time editors use a RegEx
        /// mask that accepts a value starting with 1–9 with at most two decimals, so 12.5 passes
        /// while 0.5 and 1.234 do not. Grid time cells use a numeric mask instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.TIMES2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txt_GetFocus = new DevExpress.XtraEditors.TextEdit();
            this.btn_Check = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddSite = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtTime4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTime3 = new DevExpress.XtraEditors.TextEdit();
            this.TIMES3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TIMES4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTime2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTime1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.TIMES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Time_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gv_Count = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.USER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Count = new DevExpress.XtraGrid.GridControl();
            this.memo_Site = new DevExpress.XtraEditors.MemoEdit();
            this.pc_Info = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GetFocus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Info)).BeginInit();
            this.pc_Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // TIMES2
            // 
            this.TIMES2.AppearanceCell.Options.UseTextOptions = true;
            this.TIMES2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TIMES2.Caption = "二次时效";
            this.TIMES2.ColumnEdit = this.repositoryItemTextEdit2;
            this.TIMES2.FieldName = "TIMES2";
            this.TIMES2.Name = "TIMES2";
            this.TIMES2.Visible = true;
            this.TIMES2.VisibleIndex = 2;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "n";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.MaxLength = 30;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // txt_GetFocus
            // 
            this.txt_GetFocus.EnterMoveNextControl = true;
            this.txt_GetFocus.Location = new System.Drawing.Point(402, 43);
            this.txt_GetFocus.Name = "txt_GetFocus";
            this.txt_GetFocus.Size = new System.Drawing.Size(37, 20);
            this.txt_GetFocus.TabIndex = 14;
            this.txt_GetFocus.Tag = "NAME";
            this.txt_GetFocus.Visible = false;
            this.txt_GetFocus.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // btn_Check
            // 
            this.btn_Check.Location = new System.Drawing.Point(576, 68);
            this.btn_Check.Name = "btn_Check";
            this.btn_Check.Size = new System.Drawing.Size(97, 28);
            this.btn_Check.TabIndex = 13;
            this.btn_Check.Text = "检查";
            this.btn_Check.Click += new System.EventHandler(this.btn_Check_Click);
            // 
            // btn_AddSite
            // 
            this.btn_AddSite.Location = new System.Drawing.Point(576, 35);
            this.btn_AddSite.Name = "btn_AddSite";
            this.btn_AddSite.Size = new System.Drawing.Size(96, 27);
            this.btn_AddSite.TabIndex = 12;
            this.btn_AddSite.Text = "添加使用网点";
            this.btn_AddSite.Click += new System.EventHandler(this.btn_AddSite_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(613, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "使用网点";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(206, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "四次时效";
            // 
            // txtTime4
            // 
            this.txtTime4.EnterMoveNextControl = true;
            this.txtTime4.Location = new System.Drawing.Point(259, 42);
            this.txtTime4.Name = "txtTime4";
            this.txtTime4.Properties.DisplayFormat.FormatString = "f2";
            this.txtTime4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTime4.Properties.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.\\d{1,2}))";
            this.txtTime4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTime4.Properties.MaxLength = 10;
            this.txtTime4.Size = new System.Drawing.Size(117, 20);
            this.txtTime4.TabIndex = 4;
            this.txtTime4.Tag = "TIMES4";
            this.txtTime4.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "三次时效";
            // 
            // txtTime3
            // 
            this.txtTime3.EnterMoveNextControl = true;
            this.txtTime3.Location = new System.Drawing.Point(67, 42);
            this.txtTime3.Name = "txtTime3";
            this.txtTime3.Properties.DisplayFormat.FormatString = "f2";
            this.txtTime3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTime3.Properties.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.\\d{1,2}))";
            this.txtTime3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTime3.Properties.MaxLength = 10;
            this.txtTime3.Size = new System.Drawing.Size(117, 20);
            this.txtTime3.TabIndex = 3;
            this.txtTime3.Tag = "TIMES3";
            this.txtTime3.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // TIMES3
            // 
            this.TIMES3.AppearanceCell.Options.UseTextOptions = true;
            this.TIMES3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TIMES3.Caption = "三次时效";
            this.TIMES3.ColumnEdit = this.repositoryItemTextEdit3;
            this.TIMES3.FieldName = "TIMES3";
            this.TIMES3.Name = "TIMES3";
            this.TIMES3.Visible = true;
            this.TIMES3.VisibleIndex = 3;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "n";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit3.MaxLength = 30;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // TIMES4
            // 
            this.TIMES4.AppearanceCell.Options.UseTextOptions = true;
            this.TIMES4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TIMES4.Caption = "四次时效";
            this.TIMES4.ColumnEdit = this.repositoryItemTextEdit4;
            this.TIMES4.FieldName = "TIMES4";
            this.TIMES4.Name = "TIMES4";
            this.TIMES4.Visible = true;
            this.TIMES4.VisibleIndex = 4;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Mask.EditMask = "n";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit4.MaxLength = 30;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(402, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "二次时效";
            // 
            // txtTime2
            // 
            this.txtTime2.EnterMoveNextControl = true;
            this.txtTime2.Location = new System.Drawing.Point(456, 12);
            this.txtTime2.Name = "txtTime2";
            this.txtTime2.Properties.DisplayFormat.FormatString = "f2";
            this.txtTime2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTime2.Properties.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.\\d{1,2}))";
            this.txtTime2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTime2.Properties.MaxLength = 10;
            this.txtTime2.Size = new System.Drawing.Size(117, 20);
            this.txtTime2.TabIndex = 2;
            this.txtTime2.Tag = "TIMES2";
            this.txtTime2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(206, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "一次时效";
            // 
            // txtTime1
            // 
            this.txtTime1.EnterMoveNextControl = true;
            this.txtTime1.Location = new System.Drawing.Point(259, 13);
            this.txtTime1.Name = "txtTime1";
            this.txtTime1.Properties.DisplayFormat.FormatString = "f2";
            this.txtTime1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTime1.Properties.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.\\d{1,2}))";
            this.txtTime1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTime1.Properties.MaxLength = 10;
            this.txtTime1.Size = new System.Drawing.Size(117, 20);
            this.txtTime1.TabIndex = 1;
            this.txtTime1.Tag = "TIMES";
            this.txtTime1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "时效名称";
            // 
            // Edit
            // 
            this.Edit.AppearanceCell.Options.UseTextOptions = true;
            this.Edit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Edit.Caption = "Edit";
            this.Edit.FieldName = "Edit";
            this.Edit.Name = "Edit";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(67, 14);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(117, 20);
            this.txtName.TabIndex = 0;
            this.txtName.Tag = "NAME";
            this.txtName.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // TIMES
            // 
            this.TIMES.AppearanceCell.Options.UseTextOptions = true;
            this.TIMES.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TIMES.Caption = "一次时效";
            this.TIMES.ColumnEdit = this.repositoryItemTextEdit1;
            this.TIMES.FieldName = "TIMES";
            this.TIMES.Name = "TIMES";
            this.TIMES.Visible = true;
            this.TIMES.VisibleIndex = 1;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.MaxLength = 30;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // Time_NAME
            // 
            this.Time_NAME.Caption = "时效名称";
            this.Time_NAME.FieldName = "NAME";
            this.Time_NAME.Name = "Time_NAME";
            this.Time_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "NAME", "记录数：{0}")});
            this.Time_NAME.Visible = true;
            this.Time_NAME.VisibleIndex = 0;
            // 
            // gv_Count
            // 
            this.gv_Count.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Time_NAME,
            this.TIMES,
            this.TIMES2,
            this.TIMES3,
            this.TIMES4,
            this.USER_SITE,
            this.Edit});
            this.gv_Count.GridControl = this.gc_Count;
            this.gv_Count.Name = "gv_Count";
            this.gv_Count.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Count.OptionsBehavior.Editable = false;
            this.gv_Count.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Count.OptionsSelection.MultiSelect = true;
            this.gv_Count.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Count.OptionsView.ColumnAutoWidth = false;
            this.gv_Count.OptionsView.ShowFooter = true;
            this.gv_Count.OptionsView.ShowGroupPanel = false;
            this.gv_Count.EndSorting += new System.EventHandler(this.gv_Count_EndSorting);
            this.gv_Count.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Count_CellValueChanged);
            this.gv_Count.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Count_CellValueChanging);
            this.gv_Count.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Count_BeforeLeaveRow);
            // 
            // USER_SITE
            // 
            this.USER_SITE.Caption = "使用网点";
            this.USER_SITE.FieldName = "USER_SITE";
            this.USER_SITE.Name = "USER_SITE";
            this.USER_SITE.Visible = true;
            this.USER_SITE.VisibleIndex = 5;
            this.USER_SITE.Width = 366;
            // 
            // gc_Count
            // 
            this.gc_Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Count.Location = new System.Drawing.Point(0, 106);
            this.gc_Count.MainView = this.gv_Count;
            this.gc_Count.Name = "gc_Count";
            this.gc_Count.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4});
            this.gc_Count.Size = new System.Drawing.Size(980, 390);
            this.gc_Count.TabIndex = 3;
            this.gc_Count.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Count});
            // 
            // memo_Site
            // 
            this.memo_Site.Location = new System.Drawing.Point(679, 8);
            this.memo_Site.Name = "memo_Site";
            this.memo_Site.Size = new System.Drawing.Size(264, 93);
            this.memo_Site.TabIndex = 5;
            this.memo_Site.Tag = "USER_SITE";
            this.memo_Site.UseOptimizedRendering = true;
            this.memo_Site.Click += new System.EventHandler(this.memo_Site_Leave);
            // 
            // pc_Info
            // 
            this.pc_Info.Controls.Add(this.txt_GetFocus);
            this.pc_Info.Controls.Add(this.btn_Check);
            this.pc_Info.Controls.Add(this.btn_AddSite);
            this.pc_Info.Controls.Add(this.labelControl6);
            this.pc_Info.Controls.Add(this.labelControl5);
            this.pc_Info.Controls.Add(this.txtTime4);
            this.pc_Info.Controls.Add(this.labelControl4);
            this.pc_Info.Controls.Add(this.txtTime3);
            this.pc_Info.Controls.Add(this.labelControl3);
            this.pc_Info.Controls.Add(this.txtTime2);
            this.pc_Info.Controls.Add(this.labelControl2);
            this.pc_Info.Controls.Add(this.txtTime1);
            this.pc_Info.Controls.Add(this.labelControl1);
            this.pc_Info.Controls.Add(this.txtName);
            this.pc_Info.Controls.Add(this.memo_Site);
            this.pc_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Info.Location = new System.Drawing.Point(0, 0);
            this.pc_Info.Name = "pc_Info";
            this.pc_Info.Size = new System.Drawing.Size(980, 106);
            this.pc_Info.TabIndex = 2;
            // 
            // FrmProvincialSignAgingSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 496);
            this.Controls.Add(this.gc_Count);
            this.Controls.Add(this.pc_Info);
            this.Name = "FrmProvincialSignAgingSet";
            this.Text = "外省件签收时效设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmProvincialSignAgingSet_FormClosing);
            this.Load += new System.EventHandler(this.FrmProvincialSignAgingSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GetFocus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Info)).EndInit();
            this.pc_Info.ResumeLayout(false);
            this.pc_Info.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
