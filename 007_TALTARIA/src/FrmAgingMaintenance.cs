/*
 * Maintains class time-limit definitions: a grid of rows fetched from a server, three panels of
 * editors mirroring the focused row, and a memo listing the sites that use the row. BindGrid loads
 * the server rows into dt_timesDefance and binds it to the grid. FocusedRowChanged and
 * CellValueChanged push the focused row into the editors through ShowDetail, and txt_Leave writes
 * edited text back into that row through each editor's Tag. The Edit column marks a row as being
 * edited ("1"), so leaving that row or saving it first runs ValidateBox. Save sends added,
 * modified and deleted rows as separately named tables in one request and then reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmAgingMaintenance : BaseFrm
    {

        /// <summary>
        /// Reads site records from the local SQLite store for TurnDataTable.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataSet ds_site = new DataSet();
        DataSet ds_siteAll = new DataSet();
        /// <summary>
        /// Cleared at the start of btn_AddSite_Click.
        /// </summary>
        DataTable table = new DataTable();
        /// <summary>
        /// Backing table of the grid. BindGrid replaces it, and Save, Revocation and the duplicate
        /// check read it.
        /// </summary>
        DataTable dt_timesDefance = new DataTable();
        private string frmFullName = string.Empty;
        /// <summary>
        /// Column list joined by full-width commas. CreateColumn splits on that same character, so
        /// a column added here must be separated the same way.
        /// </summary>
        private string column = "TD_ID，CLASS_CODE，CLASS_NAME，COME_ENDTIME，SCAN_ENDTIME，SCAN_BEGINTIME，SCAN_DAYS，" +
                                "PROBLEM_BEGINTIME，PROBLEM_ENDTIME，PROBLEM_DAYS，IN_DELAYTIME，IN_ENDTIME，IN_ENDDAY，" +
                                "SIGN_DELAYTIME，SIGN_ENDTIME，SIGN_ENDDAY，NEXTSIGN_DELAYTIME，NEXTSIGN_ENDTIME，NEXTSIGN_ENDDAY，REMARK";

        private BindingSource bindSource = new BindingSource();
        /// <summary>
        /// Set to 0 when browsing or after save/undo, 1 by Add and 2 by Modify.
        /// </summary>
        private int flag = 0;





        public FrmAgingMaintenance()
        {
            InitializeComponent();
        }

        private string lastClassCode { get; set; }


        #region 功能实现

        private void FrmAgingMaintenance_Load(object sender, EventArgs e)
        {
            // Widens the row indicator to 30 pixels.
            gv_Count.IndicatorWidth = 30;
            // Load order is bind, then copy the focused row into the editors, then lock the
            // editors. ShowDetail needs the grid bound first, or it finds no focused row.
            IsReadOnly();
            BindGrid();
            ShowDetail();
            IsReadOnly();

            //初始化TEXT 事件
            InitTextLeave();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {

            // Reloading replaces dt_timesDefance, which drops any unsaved edits, and then the
            // editors are locked again.
            BindGrid();
            IsReadOnly();
            flag = 0;
        }

        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {

            // Sorting is turned off and cleared so the row appended below stays at the bottom,
            // where MoveLast can reach it.
            gv_Count.OptionsBehavior.Editable = true;
            gv_Count.OptionsCustomization.AllowSort = false;
            int n = gv_Count.SortedColumns.Count;
            // Walks the sorted columns from the last index down to 0, clearing each one's sort
            // order.
            for (int i = n; i > 0; i--)
            {
                gv_Count.SortedColumns[i - 1].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
           
            // Empties the panel editors before they are unlocked so that the new row starts blank.
            Clear();
            IsNotReadOnly();
            flag = 1;

            DataRow newRow = dt_timesDefance.NewRow();
            // Edit = 1 marks the new row as being edited, so BeforeLeaveRow and Save validate it.
            newRow["Edit"] = 1;
            dt_timesDefance.Rows.Add(newRow);
            gv_Count.MoveLast();
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {

            // Sorting is cleared as in Add so the edited row keeps its position while it is being
            // changed.
            gv_Count.OptionsCustomization.AllowSort = false;
            int n = gv_Count.SortedColumns.Count;
            for (int i = n; i > 0; i--)
            {
                gv_Count.SortedColumns[i - 1].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            gv_Count.OptionsBehavior.Editable = true;
            // Does nothing beyond making the grid editable when no row is selected.
            if (gv_Count.SelectedRowsCount > 0)
            {
                // Marks the focused row as being edited. This also gives it a change, so it is
                // included as modified on Save.
                gv_Count.SetFocusedRowCellValue(Edit.FieldName, "1");
                lastClassCode = txt_ClassCode.Text.Trim();
                IsNotReadOnly();
                flag = 2;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // With nothing focused, the method warns and sets Istool to false without deleting
            // anything.
            DataRow dr = gv_Count.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                // Only marks the row deleted in dt_timesDefance. The server sees the deletion on
                // the next Save.
                dr.Delete();
                return;
            }
            Istool = false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Commits any pending grid edit into the DataRow before its values and the table's
                // change set are read.
                gv_Count.UpdateCurrentRow();
                //编辑行保存前检查输入
                if (gv_Count.GetFocusedDataRow() != null && gv_Count.GetFocusedRowCellValue(Edit) != null && gv_Count.GetFocusedRowCellValue(Edit).ToString() == "1")
                {
                    string errorMsg = string.Empty;
                    // Only a focused row whose Edit is "1" is validated. ValidateBox reads the
                    // panel editors, not the grid cells.
                    ValidateBox(out errorMsg);
                    if (errorMsg != "ok")
                    {
                        XtraMessageBox.Show(errorMsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }

                DataSet ds_save = new DataSet();
                // GetChanges returns null when no row is in that state, so each result is checked
                // by row count before use.
                DataTable dt_added = dt_timesDefance.GetChanges(DataRowState.Added);
                DataTable dt_modified = dt_timesDefance.GetChanges(DataRowState.Modified);
                DataTable dt_deleted = dt_timesDefance.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_added) > 0)
                {
                    dt_added.TableName = "T_BASE_TIMEDEFINE_ADD";
                    ds_save.Tables.Add(dt_added);
                }
                if (Utility.GetRowCount(dt_modified) > 0)
                {
                    dt_modified.TableName = "T_BASE_TIMEDEFINE_UPT";
                    ds_save.Tables.Add(dt_modified);
                }
                if (Utility.GetRowCount(dt_deleted) > 0)
                {
                    // RejectChanges on this copy restores the deleted rows' original values, so
                    // the delete table carries the key data instead of rows that can't be read.
                    dt_deleted.RejectChanges();
                    // The table names tell the server which operation each table's rows need: add,
                    // update or delete.
                    dt_deleted.TableName = "T_BASE_TIMEDEFINE_DEL";
                    ds_save.Tables.Add(dt_deleted);
                }
                if (ds_save.Tables.Count == 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

                // All three change tables go in one JSON payload to the base-info save method.
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.saveT_BASE_TIMEDEFINE, JsonConvertHelper.MassDataSetConvertJson(ds_save));
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    flag = 0;
                    // After a successful save the grid is reloaded, which makes every row
                    // unchanged again, and the editors are refreshed and locked.
                    BindGrid();
                    ShowDetail();
                    IsReadOnly();
                }
                else
                {
                    // On failure the local changes are kept, so the user can correct them and save
                    // again.
                    XtraMessageBox.Show("保存失败！\n" + Utility.GetError(ds.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("时效维护保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // GetChanges returns null when nothing has changed, so RejectChanges runs only when
            // there are edits to undo. Focusing the grid first moves focus out of the detail
            // editors.
            if (dt_timesDefance.GetChanges() != null)
            {
                gv_Count.Focus();
                // Removes added rows, restores modified ones and undeletes deleted ones back to
                // their loaded values.
                dt_timesDefance.RejectChanges();
            }
           
           
            gv_Count.OptionsBehavior.Editable = false;
            IsReadOnly();

            flag = 0;
            // Moves focus to the first row and refreshes the editors from it.
            gv_Count.MoveFirst();
            ShowDetail();
            // Clears the edit mark on the row that now has focus.
            gv_Count.SetFocusedRowCellValue(Edit.FieldName, "0");
        
        }




        #endregion

        #region 私有方法

        /// <summary>
        /// Fallback schema for an empty result: one column per name in the column string, each of
        /// default type string.
        /// </summary>
        private DataTable CreateColumn()
        {
            DataTable dt = new DataTable();
            string[] columnName = column.Split('，');
            foreach (string s in columnName)
            {
                dt.Columns.Add(s);
            }
            return dt;

        }
        #endregion

        #region 公共方法

        public void BindGrid()
        {
            try
            {
                // An empty dictionary means the query has no filter.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string json = JsonConvertHelper.DicToTableJson(dic, "T_BASE_TIMEDEFINE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.qryT_BASE_TIMEDEFINE, json);
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // When the server returns no rows, an empty table with the expected columns is
                // bound instead, so the grid columns and ShowDetail still find their fields.
                dt_timesDefance = Utility.GetRowCount(ds.Tables[0]) > 0 ? ds.Tables[0] : CreateColumn();
                //编辑标识列
                if (!dt_timesDefance.Columns.Contains(Edit.FieldName))
                {
                    // Adds the client-only Edit marker column when the server result lacks it.
                    dt_timesDefance.Columns.Add(Edit.FieldName);
                }
                // Marks every loaded row unchanged, so Save's GetChanges sees only edits made
                // after this load.
                dt_timesDefance.AcceptChanges();
                gc_Count.DataSource = dt_timesDefance;
                gv_Count.OptionsBehavior.Editable = false;
                gv_Count.OptionsCustomization.AllowSort = true;
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("时效维护查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
     
        #endregion

        #region 事件

        /// <summary>
        /// 主GRID离开节点时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Count_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Validates the row being left only when it carries the edit mark "1".
            if (gv_Count.SelectedRowsCount > 0)
            {
                if (gv_Count.GetFocusedRowCellValue(Edit) != null)
                {
                    //判断Edit列，是否为编辑行，如果为编辑行，离开前，检查输入是否正确
                    string op = gv_Count.GetFocusedRowCellValue(Edit).ToString();
                    if (op == "1")
                    {
                        string errorMsg = string.Empty;
                        ValidateBox(out errorMsg);
                        if (errorMsg != "ok")
                        {
                            XtraMessageBox.Show(errorMsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Refuses to leave the row, keeping focus on it until ValidateBox
                            // passes.
                            e.Allow = false;
                            return;
                        }

                        //当检查正确后，设置当前行为非编辑行
                        gv_Count.SetFocusedRowCellValue(Edit, "0");

                        //输入数据无误后，设置为不可编辑状态
                        IsReadOnly();

                    }
                }
            }
        }


        private void InitTextLeave()
        {
            // Hooks every TextEdit in the three detail panels, and the site memo, to txt_Leave.
            List<PanelControl> list = new List<PanelControl>() { pc_Detail1,pc_Detail2,pc_Detail3};
            foreach (PanelControl pc in list)
            {
                foreach (Control solid in pc.Controls)
                {
                    if (solid is TextEdit )
                    {
                        (solid as TextEdit).Leave += new EventHandler(txt_Leave);
                    }
                }
            }

            memd_Site.Leave += new EventHandler(txt_Leave);
          
        }

        /// <summary>
        /// Copies an editor's text into the focused grid row, in the column named by the editor's
        /// Tag. For the site memo that column is REMARK.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
            TextEdit tx = sender as TextEdit;
            // With an empty grid there is no row to write to, so the edit stays only in the
            // editor.
            if (gv_Count.RowCount > 0)
            {
                string value = gv_Count.GetFocusedRowCellValue(tx.Tag.ToString()).ToString();
                // Writes only when the text differs. Each write raises CellValueChanged, which
                // runs ShowDetail.
                if (value != tx.Text)
                {
                    gv_Count.SetFocusedRowCellValue(tx.Tag.ToString(), tx.Text);
                }
            }
        }


        /// <summary>
        /// Keeps the panels in step with the row after any cell change, including the ones
        /// txt_Leave makes.
        /// </summary>
        private void gv_Count_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ShowDetail();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 根据控件类型从panel面板上取值
        /// </summary>
        /// <param name="dic">要返回的值的dictory</param>
        /// <param name="pc">面板</param>
        private void GetDataByPanel(Dictionary<string, string> dic, PanelControl pc)
        {
            // Collects each tagged editor's text into dic, keyed by its trimmed Tag. Check boxes
            // give "1" or "0".
            foreach (System.Windows.Forms.Control control in pc.Controls)
            {
                if (control.Tag == null)
                {
                    continue;
                }

                // Controls with an empty Tag are skipped, as are controls with no Tag at all.
                if (control.Tag.ToString() == "")
                {
                    continue;//如果游标为空 则不对此控件进行值捕获
                }

                if (control is DevExpress.XtraEditors.TextEdit)
                {
                    DevExpress.XtraEditors.TextEdit text = (DevExpress.XtraEditors.TextEdit)control; //注意这里得的text值只能被dictory保存，设置的字段，应与类型字段一致//
                    dic[control.Tag.ToString().Trim()] = text.Text;
                }
                else if (control is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit check = (DevExpress.XtraEditors.CheckEdit)control; //注意这里得的check值只能被dictory保存，设置的字段，应与类型字段一致//
                    dic[control.Tag.ToString().Trim()] = check.Checked ? "1" : "0";
                }
                else if (control is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit look = (DevExpress.XtraEditors.LookUpEdit)control; //注意这里得的look值只能被dictory保存，设置的字段，应与类型字段一致//
                    dic[control.Tag.ToString().Trim()] = look.Text;
                }
                else
                {
                    //暂时不处理
                }
            }
            // REMARK is overwritten from the memo only when the memo has non-blank text. Otherwise
            // any REMARK already in dic stays.
            if (memd_Site.Text.Trim().Length > 0)
            {
                dic["REMARK"] = memd_Site.Text.Trim();
            }
        }
        /// <summary>
        /// 明细展示
        /// </summary>
        public void ShowDetail()
        {
            // With no focused data row the editors keep their current contents.
            DataRow row = gv_Count.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            foreach (PanelControl pc in new List<PanelControl>() { pc_Detail1, pc_Detail2, pc_Detail3 })
            {
                foreach (Control control in pc.Controls)
                {
                    // Fills only TextEdits whose Tag names a column of the row, so editors tagged
                    // for missing columns are left untouched.
                    if (control is TextEdit && control.Tag != null && row.Table.Columns.Contains(control.Tag.ToString()))
                    {
                        control.Text = row[control.Tag.ToString()].ToString();
                    }
                }
            }
            // Reads the site list from the REMARK column.
            memd_Site.Text = row["REMARK"].ToString();
        }

        /// <summary>
        /// Locks the editors in all three panels and the site memo. SetReadOnly locks the memo
        /// again on each panel call.
        /// </summary>
        public void IsReadOnly()
        {
            SetReadOnly(pc_Detail1);
            SetReadOnly(pc_Detail2);
            SetReadOnly(pc_Detail3);

           
        }

        /// <summary>
        /// 设置只读
        /// </summary>
        /// <param name="pc"></param>
        private void SetReadOnly(PanelControl pc)
        {
            // Besides text editors, the loop also handles check and lookup editors. Other
            // controls, such as labels, are left as they are.
            foreach (System.Windows.Forms.Control control in pc.Controls)
            {
                if (control is TextEdit)
                {
                    TextEdit text = (TextEdit)control;
                    text.Properties.ReadOnly = true;
                }
                else if (control is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit check = (DevExpress.XtraEditors.CheckEdit)control;
                    check.Properties.ReadOnly = true;
                }
                else if (control is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit look = (DevExpress.XtraEditors.LookUpEdit)control;
                    look.Properties.ReadOnly = true;
                }
                else
                {
                    //暂时不处理
                }
            }

            memd_Site.Properties.ReadOnly = true;
        }

        /// <summary>
        /// 取消只读
        /// </summary>
        public void IsNotReadOnly()
        {
            // Unlocks the three panels and the site memo. The memo is reached through
            // SetNotReadOnly.
            SetNotReadOnly(pc_Detail1);
            SetNotReadOnly(pc_Detail2);
            SetNotReadOnly(pc_Detail3);
 

        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void Clear()
        {
            ClearInfo(pc_Detail1);
            ClearInfo(pc_Detail2);
            ClearInfo(pc_Detail3);
        }

        /// <summary>
        /// 清空默认数据
        /// </summary>
        /// <param name="pc">面板</param>
        private void ClearInfo(PanelControl pc)
        {

            foreach (System.Windows.Forms.Control control in pc.Controls)
            {
                if (control is TextEdit)
                {
                    TextEdit text = (TextEdit)control;
                    text.Text = "";
                }
                else if (control is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit check = (DevExpress.XtraEditors.CheckEdit)control;
                    check.Checked = false;
                }
                else if (control is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit look = (DevExpress.XtraEditors.LookUpEdit)control;
                    look.Text = "";
                    look.EditValue = "";
                }
                else
                {
                    //暂时不处理
                }
            }
            // The memo is blanked on each ClearInfo call, so the site list is cleared too.
            memd_Site.Text = "";
            memd_Site.EditValue = "";
        }
        /// <summary>
        /// 设置可编辑
        /// </summary>
        /// <param name="pc">面板</param>
        private void SetNotReadOnly(PanelControl pc)
        {
            foreach (System.Windows.Forms.Control control in pc.Controls)
            {
                if (control is TextEdit)
                {
                    TextEdit text = (TextEdit)control;
                    text.Properties.ReadOnly = false;
                }
                else if (control is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit check = (DevExpress.XtraEditors.CheckEdit)control;
                    check.Properties.ReadOnly = false;
                }
                else if (control is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit look = (DevExpress.XtraEditors.LookUpEdit)control;
                    look.Properties.ReadOnly = false;
                }
                else
                {
                    //暂时不处理
                }
            }

            memd_Site.Properties.ReadOnly = false;

        }

        #endregion

        #region 使用网点功能实现

        private void btn_AddSite_Click(object sender, EventArgs e)
        {
            // Focusing the memo now means its Leave, and so txt_Leave, runs once focus moves to
            // the dialog.
            memd_Site.Focus();
            string site_nameSource = string.Empty;
            table.Clear();
            try
            {
                // Converts the memo's current names into site rows, so they show up as already
                // chosen in the dialog.
                DataTable dt = TurnDataTable(memd_Site.Text);

                // Opens the site tree dialog with the current selection and reads its result back
                // after it closes.
                FrmTreeSite frm = new FrmTreeSite("0") { dt_result = dt, IsCheckAll = true };
                frm.ShowDialog();
                dt = frm.dt_result;
                if (dt != null)
                {
                    foreach (DataRow da in dt.Rows)
                    {
                        // Gives a leading separator before the first name. For chosen sites A and
                        // B the memo becomes ";A;B;".
                        if (string.IsNullOrWhiteSpace(site_nameSource) == true)
                        {
                            site_nameSource += ";";
                        }
                        site_nameSource += (da["SE_NAME"].ToString()) + ";";
                    }
                }

                // Runs even when the dialog returns null, in which case the memo is emptied.
                memd_Site.Text = site_nameSource;

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        
        /// <summary>
        /// Joins SE_NAME values with ";" and no trailing separator. For rows A and B it returns
        /// "A;B", and for no rows "".
        /// </summary>
        private string DataSiteToString(DataTable dt)
        {
            string site_nameSource = string.Empty;

            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow da in dt.Rows)
                {
                    if (string.IsNullOrWhiteSpace(site_nameSource) == false)
                    {
                        site_nameSource += ";";
                    }
                    site_nameSource += (da["SE_NAME"].ToString());
                }
            }
            return site_nameSource;
        }

        /// <summary>
        /// 输入网点字符串 返回datatable
        /// </summary>
        /// <param name="strDate"></param>
        private DataTable TurnDataTable(string strDate)
        {
            // Loads all sites from SQLite except rows with UPDATESTATUS 1. The result keeps that
            // table's schema.
            ds_siteAll = sqlitehelper.GetSqliteDataSet("T_BASE_SITE_ALL", " and UPDATESTATUS!=1"); //剔除掉删除状态的
            
             DataTable dt = ds_siteAll.Tables[0].Clone();

            string ddd = strDate.Trim();
            // Strips outer spaces and semicolons before splitting. For " A;B;A; " the parts are A,
            // B, A, and after removing duplicates A and B.
            string[] getserse = ddd.Trim(';').Split(';');
            // A blank or semicolons-only string gives an empty table.
            if (!string.IsNullOrWhiteSpace(ddd.Trim(';')))
            {
                foreach(var item in getserse.Distinct().ToArray())//去重复
                {

                    // Single quotes are doubled so a name containing one still forms a valid
                    // Select filter. Names with no match are dropped, and only the first match is
                    // imported.
                    DataRow[] drList = ds_siteAll.Tables[0].Select(" SE_NAME='" + item.ToString().Replace("'", "''") + "'");
                    if (drList != null && drList.Length > 0)
                    {
                        dt.ImportRow(drList[0]);
                    }

                }
            }

            return dt;
        }


        #endregion

        /// <summary>
        /// Checks the memo's sites for duplicates. A site counts as duplicate when another row's
        /// REMARK list contains it, or when it appears more than once in the memo itself.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DataTable dt = dt_timesDefance;

            string s=memd_Site.Text;
            // Semicolons are trimmed before spaces, so a string like "A; " keeps its last ";" and
            // gives an empty final item.
            s = s.Trim(';').Trim();
            string[] sarray = s.Split(';');



            List<string> lst = new List<string>();

            StringBuilder stbMsg = new StringBuilder();

            string site_nameSource = string.Empty;

            string classname = "";

            foreach (string items in sarray)
            {
                foreach (DataRow dr in dt.Rows)
                {
                     // Rows other than the focused one are matched against their own REMARK, split
                     // on ";".
                     if( ((DataRow) gv_Count.GetFocusedDataRow()) != dr)//不同行检查关键字
                    {
                        if (dr["REMARK"].ToString().Split(';').Contains(items))
                        {
                            lst.Add(items);
                            classname = dr["CLASS_NAME"].ToString();

                            break;
                        }
                    }
                    else//相同行
                    {
                        // For the focused row, only repetition within the memo counts. For
                        // "A;B;A", A occurs twice and is reported.
                        if(sarray.Count(o=>o==items)>1)
                        {
                            lst.Add(items);
                            classname = dr["CLASS_NAME"].ToString();
                        }

                        if (lst.Count>0)
                        {
                            break;
                        }
                    
                    }
                }
                // Stops at the first hit, so the message names at most one site and the class of
                // the row where it was found.
                if (lst.Count > 0)
                {
                    break;
                }
            
            }

            if (lst.Count > 0)
            {
             

                foreach (string item in lst.Distinct())  // 遍历该数组,重复的只遍历一次
                {
                    site_nameSource += item.ToString() + ",";
                }

                // Lists the duplicate site names joined by commas, together with the class name.
                stbMsg.AppendFormat("详细:时效设置重复,使用网点:{0} 班次名称:{1}", site_nameSource.TrimEnd(','),classname);
                XtraMessageBox.Show(stbMsg.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                XtraMessageBox.Show("详细:时效没有设置重复", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
            }

        }

      

        /// <summary>
        /// Returns "ok" or the first failure message. On failure it focuses the grid column and the
        /// editor of the missing field, class code being checked first.
        /// </summary>
        private void ValidateBox(out string errorMsg)
        {
            errorMsg = "ok";


            //不为空
            if (string.IsNullOrWhiteSpace(txt_ClassCode.Text.Trim()))
            {
                errorMsg = "班次编号不能为空！";
                gv_Count.FocusedColumn = CLASS_CODE;
                txt_ClassCode.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(txt_ClassName.Text.Trim()))
            {
                errorMsg = "班次名称不能为空！";
                gv_Count.FocusedColumn = CLASS_NAME;
                txt_ClassName.Focus();
            }

        }


        /// <summary>
        /// Refreshes the detail editors whenever focus lands on a data row.
        /// </summary>
        private void gv_Count_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow focusedRow = (DataRow)gv_Count.GetDataRow(gv_Count.FocusedRowHandle);
            if (focusedRow != null)
            {
                ShowDetail();
            }
        }

        private void gv_Count_EndSorting(object sender, EventArgs e)
        {
            // After a sort, focus goes back to the first row, and the focus change then refreshes
            // the editors.
            gv_Count.MoveFirst();
        }

        private void FrmAgingMaintenance_Activated(object sender, EventArgs e)
        {
        }

    }



}
