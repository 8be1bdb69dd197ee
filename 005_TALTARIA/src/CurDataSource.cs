/*
 * Turns a BindingSource into the controller for one DataTable shown in a DevExpress grid and in
 * the tagged editors of a panel. Assigning DataSource starts everything:
 * CurDataSource_DataSourceChanged binds the grid, keeps the table in dtInfo as an accepted
 * baseline, binds the editors, sets grid options, wires grid events and leaves grid and panel
 * read-only. AddData and ModifyData open editing and pin the focused row through SetLockRow and
 * beforeFlag, while CancelData and SucceedData close it by rolling back or accepting dtInfo.
 * CommitData splits pending changes into added, deleted and modified tables and passes them on
 * through HttpHelper.TransData. GridView_RowStyle and GridView_RowCellStyle colour rows and cells
 * from the rules in CurItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Xml;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;

namespace TALTARIA
{
    public partial class CurDataSource : BindingSource
    {
        public CurDataSource()
        {
            // Builds the context menu and its copy item, and subscribes
            // CurDataSource_DataSourceChanged, so all binding work waits until DataSource is
            // assigned.
            InitializeComponent();
        }       

        /// <summary>
        /// Set in the designer; while it is null, assigning DataSource binds nothing.
        /// </summary>
        private DevExpress.XtraGrid.GridControl _CurGridControl = null;
        [Description("关联GridControl")]
        [Category("CurGridControl")]
        public GridControl CurGridControl
        {
            get { return _CurGridControl; }
            set { _CurGridControl = value; }
        }

        /// <summary>
        /// Used without null checks by almost every method, so it must be set whenever
        /// CurGridControl is; its Columns decide which panel editors BindControl binds.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView _CurGridView = null;
        [Description("关联GridView")]
        [Category("CurGridView")]
        public DevExpress.XtraGrid.Views.Grid.GridView CurGridView
        {
            get { return _CurGridView; }
            set { _CurGridView = value; }
        }

        /// <summary>
        /// Root of the editor tree walked by BindControl; when null, every panel step (binding,
        /// read-only switching, clearing) is skipped.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl _curPanelControl = null;
        [Category("CurPanelControl")]
        [Description("编辑面板")]
        public PanelControl CurPanelControl
        {
            get { return _curPanelControl; }
            set { _curPanelControl = value; }
        }

        /// <summary>
        /// Read only in BindGridEvent, so a change made after DataSource is assigned has no effect
        /// until the events are wired again.
        /// </summary>
        private bool _curAddCellValueChanged = true;
        [Description("是否添加Grid表格改变事件")]
        [Category("CurAddCellValueChanged")]
        public bool CurAddCellValueChanged
        {
            get { return _curAddCellValueChanged; }
            set { _curAddCellValueChanged = value; }
        }

        /// <summary>
        /// Read in BindControl for each editor it binds.
        /// </summary>
        private bool _curAddLeave = true;
        [Description("是否默认添加编辑文本的离开事件")]
        [Category("CurAddLeave")]
        public bool CurAddLeave
        {
            get { return _curAddLeave; }
            set { _curAddLeave = value; }
        }

        /// <summary>
        /// Controls both whether BeforeLeaveRow is handled and whether SetLockRow does anything at
        /// all.
        /// </summary>
        private bool _curLockRow = true;
        [Category("CurLockRow")]
        [Description("是否操作按钮时锁定选中行")]
        public bool CurLockRow
        {
            get { return _curLockRow; }
            set { _curLockRow = value; }
        }

        Items _curItems ;
        [Category("CurItems")]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]//设计器对实例属性可视化编组方式
        [Description("文本行根据条件改变样式")]
        [TypeConverter(typeof(System.ComponentModel.CollectionConverter))]//描述类型转换器
        public Items CurItems
        {
            // Created on first read and has no setter; with
            // DesignerSerializationVisibility.Content the designer fills this same instance rather
            // than replacing it.
            get 
            {
                if (_curItems == null)
                {
                    _curItems = new Items();
                }
                return _curItems;
            }            
        }

        private string _frmFullName = null;
        public string FrmFullName
        {
            get { return _frmFullName; }
            set { _frmFullName = value; }
        }

        /// <summary>
        /// Runs each time DataSource is replaced, so the whole binding and setup sequence below is
        /// repeated for every new table.
        /// </summary>
        private void CurDataSource_DataSourceChanged(object sender, EventArgs e)
        {
            if (CurGridControl == null)
            {
                return;
            }
            // The grid is bound to this BindingSource rather than to the table, so grid focus and
            // the editors' bindings share one current position.
            CurGridControl.DataSource = this;

            // The cast requires a DataTable; any other kind of source throws here.
            dtInfo = (DataTable)this.DataSource;  
            // Accepting the loaded rows makes them Unchanged, so GetChanges in CommitData and
            // GetChangeData sees only edits made after loading.
            dtInfo.AcceptChanges();

            CurGridView.MoveFirst();
            
            // Runs after the grid is bound, because BindControl checks each Tag against
            // CurGridView.Columns, which reflect the bound table.
            BindControl(CurPanelControl);
            SetGridAttribute();
            BindGridEvent();

            // Loading always ends in view mode; AddData or ModifyData must be called before the
            // user can edit.
            this.CurGridView.OptionsBehavior.Editable = false;

            if (CurPanelControl != null)
            {
                Utility.SetReadOnly(CurPanelControl.Controls, true);
            }
        }      

        /// <summary>
        /// 绑定控件
        /// </summary>
        /// <param name="control"></param>
        public void BindControl(Control control)
        {
            // A null control is ignored, which is how a form with no CurPanelControl is handled.
            if (control != null)
            {
                foreach (Control txt in control.Controls)
                {
                    // Container controls are searched recursively instead of being bound, so
                    // editors nested in panels or group boxes at any depth are found.
                    if (txt is PanelControl || txt is GroupControl)
                    {
                        BindControl(txt);
                    }
                    else
                    {
                        // The Tag holds the column name; controls with no Tag or a blank Tag are
                        // left alone.
                        if (txt.Tag != null && !string.IsNullOrWhiteSpace(txt.Tag.ToString()))
                        {
                            string columnName = txt.Tag.ToString();
                            // Only names that exist as columns in the grid view are bound, so a
                            // Tag naming an unknown field is skipped silently.
                            if (CurGridView.Columns[columnName] != null)
                            {
                                // Clearing first matters because binding the same property of a
                                // control twice throws; it also drops any binding to a previous
                                // table.
                                txt.DataBindings.Clear();

                                // These editors expose a typed EditValue (key, bool, time), so
                                // they bind to it; every other editor binds its Text.
                                if (txt is LookUpEdit || txt is CheckEdit || txt is TimeEdit)
                                {
                                    txt.DataBindings.Add("EditValue", this, txt.Tag.ToString());
                                }
                                else
                                {
                                    txt.DataBindings.Add("Text", this, txt.Tag.ToString());
                                }

                                if (CurAddLeave)
                                {
                                    // Each time an editor is bound, one more Leave subscription is
                                    // added to it.
                                    txt.Leave += new System.EventHandler(TxtLeave);
                                }
                            }
                        }
                    }
                }//end for
            }
        }

        private void TxtLeave(object sender, EventArgs e)
        {
            // Pushes the pending grid row edit into the data row once an editor loses focus.
            CurGridView.UpdateCurrentRow();//修正编辑文本和表格值不一致问题
        }

        public void SetGridAttribute()
        {
            // Copying via the context menu therefore puts only cell values on the clipboard,
            // without the header line.
            this.CurGridView.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.CurGridView.OptionsSelection.MultiSelect = true;
            // Check-box multi-selection is the view-mode default; SetLockRow(true) swaps it for
            // single-row selection while editing and SetLockRow(false) brings it back.
            this.CurGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.CurGridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Width for the row numbers drawn by GridView_CustomDrawRowIndicator.
            this.CurGridView.IndicatorWidth = 50;
            CurGridControl.ContextMenuStrip = this.contextMenuStrip1;           

            // Any sort left from a previous table is dropped, so new data appears in table order.
            CurGridView.ClearSorting();
            // Row changes are allowed again after loading, even if a previous table was left
            // locked mid-edit.
            beforeFlag = true;
            CurGridView.Appearance.SelectedRow.BackColor = Color.DarkGray;

        }

        /// <summary>
        /// Each call adds one more subscription to each event; the handlers themselves only read
        /// current state.
        /// </summary>
        public void BindGridEvent()
        {
            CurGridView.EndSorting += new EventHandler(GridView_EndSorting);
            CurGridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridView_CustomDrawRowIndicator);
            CurGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(GridView_RowStyle);
            CurGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);
            if (CurAddCellValueChanged)
            {
                // Without this handler, an edit made directly in a grid cell stays in the view
                // until the row is left.
                CurGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GridView_CellValueChanged);
            }

            if (CurLockRow)
            {
                // Without this subscription, beforeFlag has no effect and the user can always move
                // to another row.
                CurGridView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(CurGridView_BeforeLeaveRow);
            }          
        }

        /// <summary>
        /// 排序后跳转到首行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_EndSorting(object sender, EventArgs e)
        {
            CurGridView.MoveFirst();
        }

        /// <summary>
        /// 序次比负索引从1开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Handles start at 0, so the row with handle 0 is numbered 1 and handle 9 is
                // numbered 10; cells that are not row indicators keep their text.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            CurGridView.UpdateCurrentRow();//修正编辑文本和表格值不一致问题
        }

        /// <summary>
        /// 整行样式设置
        /// 判断之后当前列的值 和 当前行 另一列进行比较
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Applies every CurItems rule with IsToRow set to the whole row; rules run in list
            // order and each matching one overwrites BackColor, so the last match wins.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Negative handles belong to rows that are not data rows, which are never coloured.
            if (e.RowHandle >= 0)
            {
                for (int i = 0; i < CurItems.Count; i++)
                {
                    if (CurItems[i].IsToRow)
                    {
                        // Rules naming a column the view lacks, or rows whose value there is null,
                        // are skipped.
                        if (view.Columns[CurItems[i].Column] != null && view.GetRowCellValue(e.RowHandle, view.Columns[CurItems[i].Column]) != null)//当前列值
                        {
                            string columnValue = view.GetRowCellValue(e.RowHandle, view.Columns[CurItems[i].Column]).ToString();//列值
                            string compareValue = string.Empty;//要比较的值

                            // A CellValue holding no '#' is a constant, e.g. "5"; any '#' makes it
                            // a column reference, e.g. "#PLAN_QTY" compares with the PLAN_QTY
                            // value of the same row.
                            if (CurItems[i].CellValue.IndexOf('#') == -1)//是常量
                            {
                                compareValue = CurItems[i].CellValue;
                            }
                            else//是列
                            {
                                // Every '#' is removed, not only a leading one, to form the column
                                // name.
                                compareValue = view.GetRowCellValue(e.RowHandle, view.Columns[CurItems[i].CellValue.Replace("#", "")]).ToString();//比较列值
                            }

                            if (CurItems[i].Condition == condition.等于)
                            {
                                // Compares the string forms with ordinary string equality, so "5"
                                // and "5.0" do not match.
                                if (columnValue == compareValue)
                                {
                                    e.Appearance.BackColor = CurItems[i].Color;
                                }
                            }

                            else if (CurItems[i].Condition == condition.包含)
                            {
                                // Substring test, e.g. value "ABC-01" with compare value "-01"
                                // matches.
                                if (columnValue.Contains(compareValue))
                                {
                                    e.Appearance.BackColor = CurItems[i].Color;
                                }
                            }
                            else
                            {
                                // Any condition other than the two string tests is treated as
                                // numeric.
                                decimal d1 = 0;
                                decimal d2 = 0;

                                // Both strings must parse as decimals; if either fails, the rule
                                // leaves the colour unchanged. Example: value "12.5", CellValue
                                // "10" with condition.大于 gives 12.5 > 10, so the row is coloured.
                                if (decimal.TryParse(columnValue.ToString(), out d1) && decimal.TryParse(compareValue, out d2))//数字转换
                                {
                                    if (CurItems[i].Condition == condition.大于)
                                    {
                                        if (d1 > d2)
                                        {
                                            e.Appearance.BackColor = CurItems[i].Color;
                                        }
                                    }

                                    if (CurItems[i].Condition == condition.小于)
                                    {
                                        if (d1 < d2)
                                        {
                                            e.Appearance.BackColor = CurItems[i].Color;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }//end for
            }
        }

        /// <summary>
        /// 列样式设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Same rule format as GridView_RowStyle, but only rules with IsToRow false are used,
            // and only the cell in the rule's own column gets coloured.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            for (int i = 0; i < CurItems.Count; i++)
            {
                if (CurItems[i].IsToRow == false)
                {
                    // The reference comparison with e.Column limits a rule to cells of its named
                    // column; the other cells of the row are not affected.
                    if (view.Columns[CurItems[i].Column] != null && view.Columns[CurItems[i].Column] == e.Column && view.GetRowCellValue(e.RowHandle, view.Columns[CurItems[i].Column]) != null)//当前列值
                    {
                        string columnValue = view.GetRowCellValue(e.RowHandle, view.Columns[CurItems[i].Column]).ToString();//列值
                        string compareValue = string.Empty;//要比较的值

                        if (CurItems[i].CellValue.IndexOf('#') == -1)//是常量
                        {
                            compareValue = CurItems[i].CellValue;
                        }
                        else//是列
                        {
                            compareValue = view.GetRowCellValue(e.RowHandle, view.Columns[CurItems[i].CellValue.Replace("#", "")]).ToString();//比较列值
                        }

                        if (CurItems[i].Condition == condition.等于)
                        {
                            if (columnValue == compareValue)
                            {
                                e.Appearance.BackColor = CurItems[i].Color;
                            }
                        }

                        else if (CurItems[i].Condition == condition.包含)
                        {
                            if (columnValue.Contains(compareValue))
                            {
                                e.Appearance.BackColor = CurItems[i].Color;
                            }
                        }
                        else
                        {
                            decimal d1 = 0;
                            decimal d2 = 0;

                            if (decimal.TryParse(columnValue.ToString(), out d1) && decimal.TryParse(compareValue, out d2))//数字转换
                            {
                                if (CurItems[i].Condition == condition.大于)
                                {
                                    if (d1 > d2)
                                    {
                                        e.Appearance.BackColor = CurItems[i].Color;
                                    }
                                }

                                if (CurItems[i].Condition == condition.小于)
                                {
                                    if (d1 < d2)
                                    {
                                        e.Appearance.BackColor = CurItems[i].Color;
                                    }
                                }
                            }
                        }
                    }
                }
            }//end for
        }

        /// <summary>
        /// The focused row can be left only while beforeFlag is true; SetLockRow(true) clears it so
        /// the user cannot move off the row being added or edited.
        /// </summary>
        public void CurGridView_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            e.Allow = beforeFlag;
        }

        #region 操作方式
        /// <summary>
        /// 转换成json对象
        /// </summary>
        /// <param name="tableName">目标类全名</param>
        /// <param name="methodName">操作方法</param>
        /// <returns></returns>
        public System.Data.DataSet CommitData(string tableName,string methodName)
        {
            //编辑状态标记为修改
            this.EndEdit();
          
            // EndEdit runs first so a row still being typed into is committed and counted as a
            // change; when nothing has changed, null is returned and no request is sent to
            // the server.
            if (Utility.GetRowCount(((DataTable)this.DataSource).GetChanges()) < 1)
            {
                return null;
            }

            // Each call to GetChanges returns a separate copy holding only rows in that state, or
            // null when there are none, so one table is built for each kind of change.
            DataTable ADDDtl = ((DataTable)this.DataSource).GetChanges(DataRowState.Added);
            DataTable DELDtl = ((DataTable)this.DataSource).GetChanges(DataRowState.Deleted);
            DataTable UPTDtl = ((DataTable)this.DataSource).GetChanges(DataRowState.Modified);

            DataSet dataSet = new DataSet();
            if (ADDDtl != null && ADDDtl.Rows.Count > 0)
            {
                // With tableName "Order" the tables become Order_ADD, Order_DEL and Order_UPT, and
                // only the kinds that have rows are added.
                ADDDtl.TableName = tableName + "_ADD";
                dataSet.Tables.Add(ADDDtl);
            }
            if (DELDtl != null && DELDtl.Rows.Count > 0)
            {
                // Deleted rows cannot be read through their current version; rejecting the copy's
                // changes restores them as Unchanged rows with their original values, so they can
                // be serialized.
                DELDtl.RejectChanges();
                DELDtl.TableName = tableName + "_DEL";
                dataSet.Tables.Add(DELDtl);
            }
            if (UPTDtl != null && UPTDtl.Rows.Count > 0)
            {
                UPTDtl.TableName = tableName + "_UPT";
                dataSet.Tables.Add(UPTDtl);
            }           

            try
            {
                // The data set is serialized by JsonConvertHelper.MassDataSetConvertJson and
                // passed with methodName to HttpHelper.TransData, whose DataSet is returned as is.
                string json = JsonConvertHelper.MassDataSetConvertJson(dataSet);

                DataSet msg = HttpHelper.TransData(ServerName.Common, methodName, json);

                return msg;
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The table captured by CurDataSource_DataSourceChanged; adding rows, rolling back,
        /// accepting changes and exporting all work on it directly.
        /// </summary>
        private DataTable dtInfo = new DataTable();  
        /// <summary>
        /// 转换成json对象
        /// </summary>
        /// <param name="tableName">目标类全名</param>
        /// <param name="methodName">操作方法</param>
        /// <param name="clnName">保留不变值列</param>
        /// <returns></returns>
        public System.Data.DataSet CommitData(string tableName, string methodName,string clnName)
        {
            //编辑状态标记为修改
            this.EndEdit();
            // EndEdit runs first so a row still being edited is counted; when nothing has changed,
            // null is returned and no request is sent.
            if (Utility.GetRowCount(((DataTable)this.DataSource).GetChanges()) < 1)
            {
                return null;
            }

            DataTable ADDDtl = ((DataTable)this.DataSource).GetChanges(DataRowState.Added);
            DataTable DELDtl = ((DataTable)this.DataSource).GetChanges(DataRowState.Deleted);
            DataTable UPTDtl = ((DataTable)this.DataSource).GetChanges(DataRowState.Modified);

            DataSet dataSet = new DataSet();
            if (ADDDtl != null && ADDDtl.Rows.Count > 0)//新增
            {
                ADDDtl.TableName = tableName + "_ADD";
                dataSet.Tables.Add(ADDDtl);

                #region 新增数据判断
                // For example "QTY,PRICE" yields QTY and PRICE, which are paired with QTY_OLD and
                // PRICE_OLD.
                string[] CLN = clnName.Split(',');
                if (CLN.Length > 0)
                {
                    // The loop stops at the first blank entry, so with "QTY,,PRICE" only QTY is
                    // processed.
                    for (int i = 0; i < CLN.Length && !string.IsNullOrWhiteSpace(CLN[i]); i++)
                    {
                        if (dtInfo.Columns.Contains(CLN[i] + "_OLD"))//先置控制列和原始列相等
                        {
                            // In added rows the _OLD column starts empty, so rows where it is null
                            // get it filled from the paired column.
                            DataRow[] drs = dtInfo.Select(CLN[i] + "_OLD is null");
                            for (int j = 0; j < drs.Length; j++)
                            {
                                DataRow dr = drs[j];
                                // GetChanges has already copied the rows into ADDDtl, so this
                                // write changes dtInfo only, not the table placed in dataSet.
                                dr[CLN[i] + "_OLD"] = dr[CLN[i]];
                            }
                        }
                    }
                }
                #endregion
            }
            if (DELDtl != null && DELDtl.Rows.Count > 0)//删除
            {
                DELDtl.RejectChanges();
                DELDtl.TableName = tableName + "_DEL";
                dataSet.Tables.Add(DELDtl);
            }
            if (UPTDtl != null && UPTDtl.Rows.Count > 0)
            {
                UPTDtl.TableName = tableName + "_UPT";
                dataSet.Tables.Add(UPTDtl);

                #region 修改数据判断
                string[] CLN = clnName.Split(',');
                if (CLN.Length > 0)
                {
                    for (int i = 0; i < CLN.Length && !string.IsNullOrWhiteSpace(CLN[i]); i++)
                    {
                        if (dtInfo.Columns.Contains(CLN[i] + "_OLD"))//先置控制列和原始列相等
                        {
                            // For modified rows the _OLD column is brought back in line wherever
                            // it differs from its pair; like the added case, this updates dtInfo
                            // after the copies were taken.
                            DataRow[] drs = dtInfo.Select(CLN[i] + "_OLD <> " + CLN[i]);
                            for (int j = 0; j < drs.Length; j++)
                            {
                                DataRow dr = drs[j];
                                dr[CLN[i] + "_OLD"] = dr[CLN[i]];
                            }
                        }
                    }
                }
                #endregion
            }            

            try
            {
                string json = JsonConvertHelper.MassDataSetConvertJson(dataSet);

                DataSet msg = HttpHelper.TransData(ServerName.Common, methodName, json);

                return msg;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取修改过的数据
        /// </summary>
        /// <returns></returns>
        public List<DataTable> GetChangeData()
        {
            //编辑状态标记为修改
            this.EndEdit();
           
            // Same split as CommitData, but nothing is sent and there is no early return when
            // nothing changed.
            DataTable ADDDtl = ((DataTable)this.DataSource).GetChanges(DataRowState.Added);
            DataTable DELDtl = ((DataTable)this.DataSource).GetChanges(DataRowState.Deleted);
            DataTable UPTDtl = ((DataTable)this.DataSource).GetChanges(DataRowState.Modified);
            #region chg dal  
            // Names carry no table prefix here: "_ADD", "_DEL" and "_UPT".
            if (ADDDtl != null && ADDDtl.Rows.Count > 0)
                ADDDtl.TableName = "_ADD";
                
            if (DELDtl != null && DELDtl.Rows.Count > 0)
            {
                DELDtl.RejectChanges();
                DELDtl.TableName = "_DEL";
            }
            if (UPTDtl != null && UPTDtl.Rows.Count > 0)
                UPTDtl.TableName = "_UPT";
            #endregion
          
            // The list holds only the kinds that have changes, in added, deleted, modified order,
            // so callers must read TableName rather than rely on positions; with no changes the
            // list is empty.
            List<DataTable> list = new List<DataTable>();
          
            if (ADDDtl != null)
                list.Add(ADDDtl);
            if (DELDtl != null)
                list.Add(DELDtl);
            if (UPTDtl != null)
                list.Add(UPTDtl);

            return list;

        }

        /// <summary>
        /// Read by CurGridView_BeforeLeaveRow; true lets focus move between rows.
        /// </summary>
        private bool beforeFlag = true;
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="dic">key列名，value值</param>
        public void AddData(Dictionary<string, string> dic = null)
        {
            // The panel is unlocked and cleared so the editors start blank for the new row.
            if (CurPanelControl != null)
            {
                Utility.SetReadOnly(CurPanelControl.Controls, false);
                Utility.ClearForm(CurPanelControl.Controls);
            }

            // NewRow takes dtInfo's schema; columns not set below keep their defaults.
            DataRow dr = dtInfo.NewRow();

            if (dic != null)
            {
                foreach (string strkey in dic.Keys)
                {
                    // Each key must be a column of dtInfo and each value must convert to that
                    // column's type, e.g. {"STATUS","0"} on an integer column.
                    dr[strkey] = dic[strkey];
                }
            }

            dtInfo.Rows.Add(dr);
            // Focus must be free to move before MoveLast brings the new row into view;
            // SetLockRow(true) then pins it.
            beforeFlag = true;
            // BindingSource moves its position to its last item, which is the new row in unsorted
            // table order; the grid and the editors follow that position.
            this.MoveLast();

            this.CurGridView.OptionsBehavior.ReadOnly = false;
            this.CurGridView.OptionsBehavior.Editable = true;

            SetLockRow(true);
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        public void ModifyData()
        {
            // Does nothing when no row is selected, so editing is never opened without a current
            // row.
            if (this.CurGridView.SelectedRowsCount > 0)
            {
                if (CurPanelControl != null)
                {
                    Utility.SetReadOnly(CurPanelControl.Controls, false);
                }

                this.CurGridView.OptionsBehavior.ReadOnly = false;
                this.CurGridView.OptionsBehavior.Editable = true;

                // Pins the row being edited until CancelData or SucceedData unlocks it.
                SetLockRow(true);
            }
        }
        
        /// <summary>
        /// 删除数据
        /// </summary>
        public void DeleteData()
        {
            if (CurGridView.SelectedRowsCount > 0)
            {
                // Only the focused row is deleted, even when several rows are ticked; the deletion
                // stays pending until CommitData and SucceedData.
                CurGridView.DeleteRow(CurGridView.FocusedRowHandle);
                // Focus moves to the previous row so a row stays current after the deletion.
                CurGridView.MovePrev();
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        public void CancelData()
        {
            if (CurPanelControl != null)
            {
                Utility.SetReadOnly(CurPanelControl.Controls, true);
            }
            this.CurGridView.OptionsBehavior.ReadOnly = true;
            this.CurGridView.OptionsBehavior.Editable = false;
           

            // Rolls back every pending change in dtInfo: added rows are removed, deleted rows come
            // back and edited values revert.
            dtInfo.RejectChanges();

            // Unlocks row movement and restores check-box multi-selection.
            SetLockRow(false);
        }

        /// <summary>
        /// 取消
        /// </summary>
        public void CancelData(bool isRow)
        {
            if (CurPanelControl != null)
            {
                Utility.SetReadOnly(CurPanelControl.Controls, true);
            }
            this.CurGridView.OptionsBehavior.ReadOnly = true;
            this.CurGridView.OptionsBehavior.Editable = false;

            // Unlocking happens before the rollback, so the grid is back in view mode whichever
            // branch runs.
            SetLockRow(false);

            // With isRow true only the focused row is rolled back, and nothing when no row has
            // focus; otherwise the whole table is rolled back.
            if (!isRow || CurGridView.GetFocusedDataRow() != null)
            {
                if (isRow)
                {
                    CurGridView.GetFocusedDataRow().RejectChanges();
                }
                else
                {
                    dtInfo.RejectChanges();
                }
            }
        }

        /// <summary>
        /// 成功
        /// </summary>
        public void SucceedData()
        {
            // Meant for use after a successful commit: it closes editing like CancelData but keeps
            // the edits.
            this.CurGridView.OptionsBehavior.ReadOnly = true;
            this.CurGridView.OptionsBehavior.Editable = false;

            if (CurPanelControl != null)
            {
                Utility.SetReadOnly(CurPanelControl.Controls, true);
            }
           

            // Accepting turns the current values into the new baseline, so the next GetChanges no
            // longer reports what was just saved.
            dtInfo.AcceptChanges();
            
            SetLockRow(false);
        }
        #endregion
        #region 导出
        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="frmName"></param>
        public void ExportData(string frmName)
        {
            if (dtInfo != null)
            {
                //添加排序  
                string sort = "";
                // The sort string is replaced for each sorted column, so with several sorted
                // columns only the last one in column order is used, e.g. "QTY desc".
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in this.CurGridView.Columns)
                {
                    if (gc.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    {
                        sort = gc.FieldName + " " + (gc.SortOrder ==  DevExpress.Data.ColumnSortOrder.Descending? "desc":"asc");
                    }
                }
                DataView dv = new DataView(dtInfo);   
                // An empty sort string leaves rows in table order.
                dv.Sort = sort;
                // ToTable copies the rows in view order, so the export follows the grid's sort
                // without reordering dtInfo.
                DataTable sortedDt = dv.ToTable();
           

                // The check uses the exact runtime type name, so a view whose type has another
                // name, even a subclass, takes the plain GridView branch.
                if (this.CurGridView.GetType().Name == "BandedGridView")//多行表头
                {
                    FrmExportGrid frmExportGrid = new FrmExportGrid(frmName, (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)CurGridView, sortedDt);
                    frmExportGrid.ShowDialog();
                }
                else
                {
                    FrmExportGrid frmExportGrid = new FrmExportGrid(frmName,CurGridView, sortedDt);
                    frmExportGrid.ShowDialog();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("导出数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 加载表列
        /// </summary>
        /// <param name="frmName"></param>
        public void LoadColumn(string FileName,string frmName,DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            // Layout files live beside the executable, named form name plus view name, e.g.
            // ColumnFile\FrmOrdergridView1.xml; with no file the current layout stays.
            string path = Application.StartupPath + "\\ColumnFile\\" + frmName + gridView.Name + ".xml";
            if (File.Exists(path))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external entities and DTDs named in the file are not fetched.
                doc.XmlResolver = null;
                doc.Load(path);
                // Expects a property element named Columns whose children are one element per
                // column, each holding property elements named VisibleIndex, Width and Name.
                XmlNodeList nodes =
                    doc.SelectSingleNode("//property[@name='Columns']").ChildNodes;
                // Values are gathered as strings first; entries missing a field keep an empty
                // value, which the checks below treat as absent.
                DataTable dt = new DataTable();
                dt.Columns.Add("VisibleIndex");
                dt.Columns.Add("Width");
                dt.Columns.Add("Name");

                foreach (XmlNode node in nodes)
                {
                    DataRow dr = dt.NewRow();
                    
                    foreach (XmlNode subNode in node.ChildNodes)
                    {
                        string s = subNode.Attributes["name"].Value;
                        switch (s)
                        {
                            case "VisibleIndex":
                                dr["VisibleIndex"] = subNode.InnerText;
                                break;
                            case "Width":
                                dr["Width"] = subNode.InnerText;
                                break;
                            case "Name":
                                dr["Name"] = subNode.InnerText;
                                break;
                        }
                    }
                    dt.Rows.Add(dr);
                }

                foreach (DataRow dr in dt.Rows)
                {
                    // Only columns that exist and are currently visible are rearranged, so a saved
                    // layout cannot show a hidden column.
                    if (gridView.Columns[dr["Name"].ToString()] != null && gridView.Columns[dr["Name"].ToString()].VisibleIndex >= 0)
                    {
                        if (!string.IsNullOrWhiteSpace(dr["VisibleIndex"].ToString()))
                        {
                            // Width is applied only together with a VisibleIndex; an entry with a
                            // Width but a blank index is ignored.
                            gridView.Columns[dr["Name"].ToString()].VisibleIndex = Convert.ToInt32(dr["VisibleIndex"]);
                            if (!string.IsNullOrWhiteSpace(dr["Width"].ToString()))
                            {
                                gridView.Columns[dr["Name"].ToString()].Width = Convert.ToInt32(dr["Width"]);
                            }
                        }
                    }
                }
            }
        }
        #endregion
       
        /// <summary>
        ///避免操作按钮(新增,修改,删除)时行可上下滚动,设置此方法
        /// </summary>
        /// <param name="flg"></param>
        public void SetLockRow(bool flg)
        {
            // When CurLockRow is false this does nothing, so selection mode and beforeFlag stay as
            // they are.
            if (CurLockRow)
            {
                if (flg)
                {
                    // Editing mode: single-row selection, and editors open on mouse down so one
                    // click on a cell starts editing.
                    CurGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                    CurGridView.OptionsSelection.MultiSelect = false;
                    CurGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
                }
                else
                {
                    CurGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                    CurGridView.OptionsSelection.MultiSelect = true;
                    CurGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
                }

                // Locking clears beforeFlag so BeforeLeaveRow refuses to leave the row; unlocking
                // sets it again.
                beforeFlag = !flg;
            }       
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Copies the selected rows; because of SetGridAttribute the column headers are left
            // out.
            CurGridView.CopyToClipboard();
        }
    }
}
