/*
 * Lets the user pick which visible columns of a DevExpress GridView or BandedGridView to export,
 * then writes them to a file or shows a print preview. Column rows live in three DataTables:
 * dtColumns holds every visible column, and dtNotChoices and dtChoices split those rows between
 * the two list boxes. The move buttons and double-clicks shuffle rows between those two tables.
 * Named column sets are stored in a SQLite table under TEMP_KEY as a delimited field string, and
 * picking a name in the combo box reloads the split from it. Exports that go through the grid
 * first hide unchosen columns and reorder chosen ones, then restore them, so
 * SetColumnVisible(false) and SetColumnVisible(true) must run as a pair around each such export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 列表导出Excel
    /// </summary>
    public class FrmExportGrid : BaseFrm
    {
        /// <summary>
        /// SQLite table for saved column sets; each row carries TEMP_KEY, TEMP_NAME and
        /// CHOICE_FIELDS.
        /// </summary>
        private const string TEMP_TABLE_NAME = "T_ExportTemp1";
        /// <summary>
        /// Delimiter for CHOICE_FIELDS. The stored string also begins and ends with it, as in
        /// ';A;B;', so a substring test for ';A;' matches whole field names only.
        /// </summary>
        private const string SPLIT_CHAR = ";";

        /// <summary>
        /// Form name and grid name joined by an underscore, e.g. 'FrmOrder' and 'gvMain' give
        /// 'FrmOrder_gvMain'. It scopes saved column sets so each grid keeps its own, and it is set
        /// once per instance in the constructor.
        /// </summary>
        private readonly string TEMP_KEY;

        /// <summary>
        /// The grid being exported; for a banded grid it refers to the same object as gvBandData.
        /// </summary>
        private GridView gvData;
        /// <summary>
        /// Stays null for a plain GridView, so it is only dereferenced when isBandedGrid is true.
        /// </summary>
        private BandedGridView gvBandData;
        /// <summary>
        /// One row per visible column, with FieldName as Name plus its Caption, captured once at
        /// construction. LoadFields rebuilds both lists from it.
        /// </summary>
        private DataTable dtColumns;

        /// <summary>
        /// Bound to list_NotChoices. A move imports a copy of the row into the other table and
        /// removes the original, so a column should sit in only one of the two tables.
        /// </summary>
        private DataTable dtNotChoices;
        /// <summary>
        /// Bound to list_Choices; its row order is the export order and the order written by
        /// GetChoiceFields.
        /// </summary>
        private DataTable dtChoices;
        /// <summary>
        /// Saved column sets for this TEMP_KEY, loaded at start and written back in full to SQLite
        /// on save or delete.
        /// </summary>
        private DataTable dtTemp;
        /// <summary>
        /// One-row table with the dtInfo schema holding the grid's Sum footer values, handed to
        /// ExcelHelper as the totals row.
        /// </summary>
        private DataTable SumDt;

        /// <summary>
        /// Data rows passed to ExcelHelper by the Excel button.
        /// </summary>
        private DataTable dtInfo;
        private bool isBandedGrid = false;

        /// <summary>
        /// VisibleIndex each chosen column had before SetColumnVisible(false) reordered it, kept in
        /// list_Choices order so SetColumnVisible(true) can put the columns back.
        /// </summary>
        private List<int> intIndex = new List<int>();
        SQLiteBusiness sqlite = new SQLiteBusiness();

        private System.ComponentModel.IContainer components = null;

        #region 生成函数
        /// <summary>
        /// GridView数据导出Excel构造函数
        /// </summary>
        /// <param name="frmName">窗体名称</param>
        public FrmExportGrid(string frmName, GridView gv, DataTable dt)
        {
            this.InitializeComponent();
            gvData = gv;
            gvBandData = null;
            this.dtInfo = dt;
            isBandedGrid = false;
            TEMP_KEY = frmName + "_" + gv.Name;

            // InitForm needs gvData and isBandedGrid already set, because GetColumnsFromGrid and
            // GetSumDt branch on the flag.
            InitForm();

        }

        /// <summary>
        /// BandedGridView数据导出Excel构造函数
        /// </summary>
        /// <param name="frmName">窗体名称</param>
        public FrmExportGrid(string frmName, BandedGridView gv, DataTable dt)
        {
            this.InitializeComponent();
            gvData = gv;
            // Both fields refer to the banded view: gvData serves the code shared with plain
            // grids, and gvBandData gives access to bands.
            gvBandData = gv;
            dtInfo = dt;
            isBandedGrid = true;
            TEMP_KEY = frmName + "_" + gv.Name;
            InitForm();
        }
        #endregion

        #region 窗体事件

        private void FrmExportGrid_Load(object sender, EventArgs e)
        {

        }

        private void InitForm()
        {
            dtColumns = GetColumnsFromGrid(gvData);
            // A full copy for the unchosen side and an empty clone with the same columns for the
            // chosen side, so every column starts out unchosen.
            dtNotChoices = dtColumns.Copy();
            dtChoices = dtColumns.Clone();
            this.BindList(list_NotChoices, dtNotChoices, "Caption", "Name");
            this.BindList(list_Choices, dtChoices, "Caption", "Name");
            // Loads this grid's saved column sets and fills the combo box with their names.
            dtTemp = GetTempData(TEMP_KEY);
            Utility.SetCombox(dtTemp, "TEMP_NAME", cb_items);
            // Footer totals are captured once here; SumDt is not recomputed later.
            GetSumDt();
            // Print output follows the on-screen ColumnAutoWidth setting.
            gvData.OptionsPrint.AutoWidth = gvData.OptionsView.ColumnAutoWidth;
        }
        #endregion

        #region 通用函数

        /// <summary>
        /// 从GridView里获取可显示的列
        /// </summary>
        private DataTable GetColumnsFromGrid(GridView gv)
        {
            // Name holds the FieldName, which is the key used by saved sets, list lookups and
            // SetColumnVisible. Only visible columns are listed, so a hidden column can never be
            // chosen, and rows follow the order of the Columns collection.
            DataTable dt = new DataTable();
            dt.Columns.Add("Name");
            dt.Columns.Add("Caption");

            if (isBandedGrid)
            {
                BandedGridView bandedgv = gv as BandedGridView;

                foreach (BandedGridColumn col in bandedgv.Columns)
                {
                    if (!col.Visible)
                    {
                        continue;
                    }

                    DataRow dr = dt.NewRow();
                    dr["Name"] = col.FieldName;
                    string gridBandCaption = col.Caption;
                    dr["Caption"] = gridBandCaption;
                    dt.Rows.Add(dr);
                }
            }
            else
            {
                foreach (GridColumn col in gv.Columns)
                {
                    if (!col.Visible)
                        continue;

                    DataRow dr = dt.NewRow();
                    dr["Name"] = col.FieldName;
                    dr["Caption"] = col.Caption;
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// 获取导出模板
        /// </summary>
        /// <param name="tempKey"></param>
        /// <returns></returns>
        private DataTable GetTempData(string tempKey)
        {
            DataTable dt = null;
            // Single quotes in the key are doubled so the filter literal stays intact.
            DataSet ds = sqlite.GetSqliteDataSet(TEMP_TABLE_NAME, " and TEMP_KEY='" + tempKey.Replace("'", "''") + "'");
            // When nothing comes back, an empty table with the three expected columns is built so
            // that later Select and NewRow calls behave the same on first use.
            if (Utility.GetRowCount(ds) > 0)
            {
                dt = ds.Tables[0];
            }
            else
            {
                dt = new DataTable();
                dt.Columns.Add("TEMP_KEY");
                dt.Columns.Add("TEMP_NAME");
                dt.Columns.Add("CHOICE_FIELDS");
            }
            return dt;
        }

        /// <summary>
        /// 保存模板
        /// </summary>
        /// <param name="dtTemp"></param>
        /// <returns></returns>
        private bool SaveTempData(DataTable dtTemp)
        {
            bool isSucc = true;
            // When ValidateIsInt returns a positive count, the rows stored under TEMP_KEY are
            // deleted and all of dtTemp is inserted again; otherwise AddNewTable is called with
            // dtTemp.
            if (sqlite.ValidateIsInt(TEMP_TABLE_NAME) > 0)
            {
                // Only a negative DeleteData result makes this method return false. Because the
                // old rows are deleted first, the insert replaces this grid's sets instead of
                // adding duplicates.
                if (sqlite.DeleteData(TEMP_KEY, TEMP_TABLE_NAME, "TEMP_KEY") >= 0)
                {
                    sqlite.TableInsert(dtTemp, TEMP_TABLE_NAME);
                    isSucc = true;
                }
                else
                {
                    isSucc = false;
                }
            }
            else
            {
                sqlite.AddNewTable(dtTemp, TEMP_TABLE_NAME);
            }

            return isSucc;
        }

        /// <summary>
        /// Clears the data source first, so an empty table, or one lacking either field, leaves the
        /// editor unbound rather than showing stale data.
        /// </summary>
        private void BindLookUpEdit(LookUpEdit lue, DataTable dtData, string displayField, string valueField)
        {
            lue.Properties.DataSource = null;
            if (Utility.GetRowCount(dtData) <= 0)
            {
                return;
            }
            if (!dtData.Columns.Contains(displayField) || !dtData.Columns.Contains(valueField))
                return;

            lue.Properties.DataSource = dtData;
            lue.Properties.ValueMember = valueField;
            lue.Properties.DisplayMember = displayField;
            lue.Properties.ShowHeader = false;
        }

        /// <summary>
        /// Display and value members are set before the data source, so the list shows Caption and
        /// GetItemValue returns Name from the first bind.
        /// </summary>
        private void BindList(ListBoxControl listBox, DataTable dtData, string displayField, string valueField)
        {
            listBox.DisplayMember = displayField;
            listBox.ValueMember = valueField;
            listBox.DataSource = dtData;
        }

        /// <summary>
        /// 校验数据
        /// </summary>
        /// <returns></returns>
        private bool ValidateData()
        {
            // The save, print and export handlers all call this first; it checks only that at
            // least one column is chosen.
            if (list_Choices.ItemCount <= 0)
            {
                XtraMessageBox.Show("'已选导出列'必须设置！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the field string in list_Choices order, opening with the delimiter: chosen A and
        /// B give ';A;B;', and an empty list gives ';'.
        /// </summary>
        private string GetChoiceFields()
        {
            string choiceFields = SPLIT_CHAR;
            for (int i = 0; i < list_Choices.ItemCount; i++)
            {
                string field = list_Choices.GetItemValue(i).ToString();
                choiceFields += field + SPLIT_CHAR;
            }
            return choiceFields;
        }

        /// <summary>
        /// A blank string resets every column to unchosen by binding fresh tables. Otherwise both
        /// tables are cleared in place and refilled, so their list bindings stay the same.
        /// </summary>
        private void LoadFields(string choiceFields)
        {
            if (string.IsNullOrWhiteSpace(choiceFields))
            {
                dtNotChoices = dtColumns.Copy();
                dtChoices = dtColumns.Clone();
                this.list_NotChoices.DataSource = dtNotChoices;
                this.list_Choices.DataSource = dtChoices;
            }
            else
            {
                dtNotChoices.Rows.Clear();
                dtChoices.Rows.Clear();
                // Splitting ';A;B;' gives empty pieces at both ends along with A and B.
                string[] choiceFieldList = choiceFields.Split(Convert.ToChar(SPLIT_CHAR));
                foreach (var field in choiceFieldList)
                {
                    // Chosen rows are added in the saved order, and a saved field that is no
                    // longer a visible column finds no row and is dropped.
                    DataRow[] drs = dtColumns.Select(" Name='" + field + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        dtChoices.ImportRow(drs[0]);
                    }
                }

                // The unchosen list keeps dtColumns order. Wrapping each name in delimiters makes
                // the test whole-name: 'ID' is not taken as chosen just because ';ORDER_ID;'
                // appears.
                foreach (DataRow dr in dtColumns.Rows)
                {
                    string field = SPLIT_CHAR + dr["Name"].ToString() + SPLIT_CHAR;
                    if (choiceFields.Contains(field))
                    {
                        continue;
                    }

                    dtNotChoices.ImportRow(dr);
                }
            }

        }

        /// <summary>
        /// With false, every unchosen column is hidden and the chosen columns are moved to
        /// VisibleIndex 0, 1, 2 and so on in list order; for example, chosen C then A puts C first
        /// and A second. With true, the unchosen columns are shown again and the recorded positions
        /// are restored. Chosen columns are never hidden here.
        /// </summary>
        private void SetColumnVisible(bool visible)
        {
            //选择的一列置为可见或不可见
            for (int i = 0; i < list_NotChoices.ItemCount; i++)
            {
                string field = list_NotChoices.GetItemValue(i).ToString();
                if (isBandedGrid)
                {
                    BandedGridColumn col = gvBandData.Columns.ColumnByFieldName(field);
                    if (col == null)
                    {
                        continue;
                    }
                    col.Visible = visible;
                    // Hiding a banded column also hides its owner band and every ancestor band,
                    // which can hide bands that still hold chosen columns; the block below shows
                    // those bands again.
                    GridBand band = col.OwnerBand;
                    while (band != null)
                    {
                        band.Visible = visible;
                        band = band.ParentBand;
                    }
                }
                else
                {
                    GridColumn col = gvData.Columns.ColumnByFieldName(field);
                    if (col != null)
                    {
                        col.Visible = visible;
                    }
                }
            }

            // Re-shows the whole band chain above each chosen column after the hiding pass.
            if (isBandedGrid && !visible)
            {
                for (int i = 0; i < list_Choices.ItemCount; i++)
                {
                    string field = list_Choices.GetItemValue(i).ToString();
                    BandedGridColumn col = gvBandData.Columns.ColumnByFieldName(field);
                    if (col == null)
                    {
                        continue;
                    }
                    GridBand band = col.OwnerBand;
                    while (band != null)
                    {
                        band.Visible = true;
                        band = band.ParentBand;
                    }
                }
            }

            //设置显示顺序
            if (!visible)
            {
                intIndex.Clear();
                for (int i = 0; i < list_Choices.ItemCount; i++)
                {
                    string field = list_Choices.GetItemValue(i).ToString();
                    if (gvData.Columns.ColumnByFieldName(field) != null)
                    {
                        // A position is recorded only for columns found in the grid, so intIndex
                        // holds one entry per chosen column present, in list order.
                        int index = gvData.Columns[field].VisibleIndex;
                        //记录当前位置
                        intIndex.Add(index);
                        //设置显示顺序
                        gvData.Columns[field].VisibleIndex = i;
                    }
                }
            }
            else
            {
                // This restores the positions recorded when the columns were hidden. intIndex is
                // cleared each time the columns are hidden, so it holds only the latest positions.
                if (intIndex.Count > 0)
                {
                    //显示时还原打印前的位置
                    int j = 0;
                    for (int i = 0; i < list_Choices.ItemCount; i++)
                    {
                        string field = list_Choices.GetItemValue(i).ToString();
                        if (gvData.Columns.ColumnByFieldName(field) != null)
                        {
                            // j steps through intIndex in step with the columns found, pairing
                            // each column with the position it had when hidden.
                            gvData.Columns[field].VisibleIndex = intIndex[j];
                            j++;
                        }
                        else j--;
                    }
                }
            }
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="filePath"></param>
        private void OpenFile(string filePath)
        {
            // Does nothing unless the open-after-export box is ticked and the file exists. The
            // Excel button checks the box itself, while the grid export relies on the check here.
            if (ck_isOpen.Checked)
            {
                if (File.Exists(filePath))
                {
                    System.Diagnostics.Process excelFile = new Process();
                    excelFile.StartInfo.FileName = filePath;
                    excelFile.Start();
                }
            }
        }

        /// <summary>
        /// 汇总行
        /// </summary>
        private void GetSumDt()
        {
            // Clone copies the dtInfo schema without its rows, so the single totals row lines up
            // with the exported data columns.
            SumDt = this.dtInfo.Clone();
            DataRow dr = SumDt.NewRow();

            if (isBandedGrid)
            {
                foreach (GridColumn col in gvBandData.Columns)
                {
                    if (SumDt.Columns.Contains(col.FieldName))
                    {
                        // Only columns whose footer summary is Sum and has a value get a cell; all
                        // other cells in the row stay DBNull.
                        if (col.SummaryItem.SummaryType == SummaryItemType.Sum)
                        {
                            if (col.SummaryItem.SummaryValue != null)
                            {
                                dr[col.FieldName] = col.SummaryItem.SummaryValue.ToString();
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (GridColumn col in gvData.Columns)
                {
                    if (SumDt.Columns.Contains(col.FieldName))
                    {
                        if (col.SummaryItem.SummaryType == SummaryItemType.Sum)
                        {
                            if (col.SummaryItem.SummaryValue != null)
                            {
                                dr[col.FieldName] = col.SummaryItem.SummaryValue.ToString();
                            }
                        }
                    }
                }
            }
            SumDt.Rows.Add(dr);
        }
        #endregion
        #region 事件

        private void sbtn_SelectAll_Click(object sender, EventArgs e)
        {
            // ImportRow appends copies to the end of the chosen table, so clearing the source
            // afterwards is what completes the move.
            foreach (DataRow dr in dtNotChoices.Rows)
            {
                dtChoices.ImportRow(dr);
            }
            dtNotChoices.Rows.Clear();
        }

        private void sbtn_Select_Click(object sender, EventArgs e)
        {
            // Indexes are gathered during the loop and the rows removed afterwards, because
            // removing rows while enumerating SelectedItems would change the bound list being
            // walked.
            List<int> removeList = new List<int>();
            if (list_NotChoices.SelectedItems != null)
            {
                foreach (var item in list_NotChoices.SelectedItems)
                {
                    if (item is DataRowView)
                    {
                        DataRow dr = (item as DataRowView).Row;
                        dtChoices.ImportRow(dr);
                        int index = dtNotChoices.Rows.IndexOf(dr);
                        if (index >= 0)
                        {
                            removeList.Add(index);
                        }
                    }
                }
            }

            for (int i = removeList.Count - 1; i >= 0; i--)
            {
                dtNotChoices.Rows.RemoveAt(removeList[i]);
            }
        }

        private void list_NotChoices_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //双击选择
            int index = this.list_NotChoices.IndexFromPoint(e.Location);
            // Ignores double-clicks on empty space below the items; the row moved is the current
            // SelectedItem.
            if (index < 0)
            {
                return;
            }
            object item = this.list_NotChoices.SelectedItem;
            if (item != null)
            {
                if (item is DataRowView)
                {
                    DataRow dr = (item as DataRowView).Row;
                    dtChoices.ImportRow(dr);
                    // Removing the row from its table also drops it from the bound list.
                    dtNotChoices.Rows.Remove(dr);
                }
            }
        }

        private void sbtn_Cancel_Click(object sender, EventArgs e)
        {
            // Mirror of the select handler: copies the selected chosen rows back to the unchosen
            // table, then removes them by index once the loop ends.
            List<int> removeList = new List<int>();
            if (list_Choices.SelectedItems != null)
            {
                foreach (var item in list_Choices.SelectedItems)
                {
                    if (item is DataRowView)
                    {
                        DataRow dr = (item as DataRowView).Row;
                        dtNotChoices.ImportRow(dr);
                        int index = dtChoices.Rows.IndexOf(dr);
                        if (index >= 0)
                        {
                            removeList.Add(index);
                        }
                    }
                }
            }

            for (int i = removeList.Count - 1; i >= 0; i--)
            {
                dtChoices.Rows.RemoveAt(removeList[i]);
            }
        }

        private void sbtn_CancelAll_Click(object sender, EventArgs e)
        {
            // Returns every chosen row to the end of the unchosen table, so the unchosen list no
            // longer follows the grid's column order.
            foreach (DataRow dr in dtChoices.Rows)
            {
                dtNotChoices.ImportRow(dr);
            }
            dtChoices.Rows.Clear();
        }

        private void list_Choices_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //双击选择
            int index = this.list_Choices.IndexFromPoint(e.Location);
            // Same double-click guard as the unchosen list, moving the row the other way.
            if (index < 0)
            {
                return;
            }
            object item = this.list_Choices.SelectedItem;
            if (item != null)
            {
                if (item is DataRowView)
                {
                    DataRow dr = (item as DataRowView).Row;
                    dtNotChoices.ImportRow(dr);
                    dtChoices.Rows.Remove(dr);
                }
            }
        }

        /// <summary>
        /// 保存模板
        /// </summary>
        private void sbtn_Save_Click(object sender, EventArgs e)
        {
            // The combo box text serves as the set name; an existing set with the same trimmed
            // name has its field string replaced, and any other name adds a new row.
            if (!ValidateData())
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(cb_items.Text))
            {
                XtraMessageBox.Show("'可选格式'必须设置！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrWhiteSpace(cb_items.Text))
            {
                XtraMessageBox.Show("'格式名称'必须设置！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Quotes are doubled so a name containing an apostrophe still matches as one literal.
            DataRow[] drs = dtTemp.Select("TEMP_NAME='" + cb_items.Text.Trim().Replace("'", "''") + "'");
            if (drs.Length > 0)
            {
                drs[0]["CHOICE_FIELDS"] = GetChoiceFields();
            }
            else
            {
                DataRow dr = dtTemp.NewRow();
                dr["TEMP_KEY"] = TEMP_KEY;
                dr["TEMP_NAME"] = cb_items.Text.Trim();
                dr["CHOICE_FIELDS"] = GetChoiceFields();
                dtTemp.Rows.Add(dr);
            }

            // SaveTempData writes every set for this grid from dtTemp, not just the edited row.
            if (SaveTempData(dtTemp))
            {
                XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void sbtn_Print_Click(object sender, EventArgs e)
        {
            //打印预览
            if (gvData != null)
            {
                if (!ValidateData())
                {
                    return;
                }
                // The grid is cut down to the chosen columns for the preview and restored straight
                // after it.
                SetColumnVisible(false);
                gvData.ShowPrintPreview();
                SetColumnVisible(true);
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void sbtn_Excel_Click(object sender, EventArgs e)
        {
            // This path writes the dtInfo rows through ExcelHelper, using dtChoices as the column
            // list and SumDt as the totals row, so grid column visibility is never changed here.
            if (!ValidateData())
            {
                return;
            }
            string path = System.IO.Path.GetTempPath();
            string FileName = Guid.NewGuid().ToString("N") + ".xls";
            if (!System.IO.Directory.Exists(path))
            {
                path = System.IO.Path.Combine(Application.StartupPath, "Temp");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出Excel";
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            DialogResult result = saveFileDialog.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                try
                {
                    string savePath = saveFileDialog.FileName;

                    // Checks the chosen table itself rather than the list box that ValidateData
                    // looks at.
                    if (dtChoices.Rows.Count > 0)
                    {
                        //显示等待
                        this.ShowWait();
                        //导出
                        bool isSucc = ExcelHelper.ExportDataTableToExcel(saveFileDialog.FileName, this.dtInfo, "table1", dtChoices, SumDt);
                        //隐藏等待
                        this.CloseWait();
                        if (isSucc)
                        {
                            if (ck_isOpen.Checked)
                            {
                                OpenFile(savePath);
                            }
                        }
                        else
                            XtraMessageBox.Show("导出失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        XtraMessageBox.Show("导出列表为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    //隐藏等待
                    this.CloseWait();
                    // The wait indicator is closed before this message so an exception thrown by
                    // the export does not leave it showing.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void sbtn_Export_Click(object sender, EventArgs e)
        {
            // Exports the grid itself, trimmed to the chosen columns, in the format matching the
            // saved file's extension; any other extension falls back to .xls.
            if (!ValidateData())
            {
                return;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.CheckPathExists = true;
            saveFileDialog.AddExtension = true;
            saveFileDialog.Filter = "2003 Excel Files(*.xls)|*.xls|" +
                                    "2007 Excel Files(*.xlsx)|*.xlsx|" +
                                    "Text Files(*.txt)|*.txt|" +
                                    "HTML Files(*.html)|*.html";
            saveFileDialog.Title = "另存为";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog.FileName;
                if (!string.IsNullOrEmpty(filePath))
                {
                    // Lower-casing lets a name such as 'Report.XLSX' reach the .xlsx case.
                    string fileExt = System.IO.Path.GetExtension(filePath).ToLower();

                    // The finally block restores the columns whether the export succeeds or
                    // throws. On failure the message is shown and the form stays open; on success
                    // the file may be opened and the form closes.
                    SetColumnVisible(false);
                    try
                    {
                        switch (fileExt)
                        {
                            case ".xls":
                                gvData.ExportToXls(filePath);
                                break;
                            case ".xlsx":
                                gvData.ExportToXlsx(filePath);
                                break;
                            case ".txt":
                                gvData.ExportToText(filePath);
                                break;
                            case ".html":
                                gvData.ExportToHtml(filePath);
                                break;
                            default:
                                gvData.ExportToXls(filePath);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    finally
                    {
                        SetColumnVisible(true);
                    }

                    OpenFile(filePath);
                    Close();
                }
            }
        }

        /// <summary>
        /// sbtn_Close is also the form's CancelButton, so pressing Esc runs this handler too.
        /// </summary>
        private void sbtn_Close_Click(object sender, EventArgs e)
        {
            Dispose();
            this.Close();
        }

        /// <summary>
        /// A name matching a saved set loads its fields; any other text resets all columns to
        /// unchosen.
        /// </summary>
        private void lue_Temp_EditValueChanged(object sender, EventArgs e)
        {
            string tempName = cb_items.Text.Trim();
            DataRow[] drs = dtTemp.Select("TEMP_KEY ='" + TEMP_KEY.Replace("'", "''") + "' and TEMP_NAME ='" + tempName.Replace("'", "''") + "'");
            if (drs.Length > 0)
            {
                LoadFields(drs[0]["CHOICE_FIELDS"].ToString());
            }
            else
            {
                LoadFields("");
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Returns unless some combo text is highlighted and the text is not blank.
            if (cb_items.SelectionLength <= 0 || string.IsNullOrWhiteSpace(cb_items.Text))
            {
                return;
            }

            string tempName = cb_items.Text.Trim();
            DataRow[] drs = dtTemp.Select("TEMP_KEY ='" + TEMP_KEY.Replace("'", "''") + "' and TEMP_NAME ='" + tempName.Replace("'", "''") + "'");
            if (drs.Length > 0)
            {
                dtTemp.Rows.Remove(drs[0]);
            }
            // The name is removed from the combo items and the text cleared, then the remaining
            // sets are written back to SQLite.
            cb_items.Properties.Items.Remove(cb_items.SelectedItem);
            cb_items.Text = "";
            SaveTempData(dtTemp);
        }

        #endregion

        #region 设计器生成代码
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container, then the base form's resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbtn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.list_NotChoices = new DevExpress.XtraEditors.ListBoxControl();
            this.list_Choices = new DevExpress.XtraEditors.ListBoxControl();
            this.sbtn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_Excel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_Export = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_SelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_Select = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_CancelAll = new DevExpress.XtraEditors.SimpleButton();
            this.ck_isOpen = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.cb_items = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.list_NotChoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.list_Choices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_isOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_items.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "可选格式";
            // 
            // sbtn_Save
            // 
            this.sbtn_Save.Location = new System.Drawing.Point(296, 5);
            this.sbtn_Save.Name = "sbtn_Save";
            this.sbtn_Save.Size = new System.Drawing.Size(47, 25);
            this.sbtn_Save.TabIndex = 3;
            this.sbtn_Save.Text = "保存";
            this.sbtn_Save.Click += new System.EventHandler(this.sbtn_Save_Click);
            // 
            // list_NotChoices
            // 
            this.list_NotChoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.list_NotChoices.HorizontalScrollbar = true;
            this.list_NotChoices.Location = new System.Drawing.Point(2, 22);
            this.list_NotChoices.Name = "list_NotChoices";
            this.list_NotChoices.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.list_NotChoices.Size = new System.Drawing.Size(177, 316);
            this.list_NotChoices.TabIndex = 4;
            this.list_NotChoices.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.list_NotChoices_MouseDoubleClick);
            // 
            // list_Choices
            // 
            this.list_Choices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.list_Choices.HorizontalScrollbar = true;
            this.list_Choices.Location = new System.Drawing.Point(2, 22);
            this.list_Choices.Name = "list_Choices";
            this.list_Choices.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.list_Choices.Size = new System.Drawing.Size(177, 316);
            this.list_Choices.TabIndex = 4;
            this.list_Choices.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.list_Choices_MouseDoubleClick);
            // 
            // sbtn_Print
            // 
            this.sbtn_Print.Location = new System.Drawing.Point(183, 412);
            this.sbtn_Print.Name = "sbtn_Print";
            this.sbtn_Print.Size = new System.Drawing.Size(10, 27);
            this.sbtn_Print.TabIndex = 3;
            this.sbtn_Print.Text = "打印";
            this.sbtn_Print.Visible = false;
            this.sbtn_Print.Click += new System.EventHandler(this.sbtn_Print_Click);
            // 
            // sbtn_Excel
            // 
            this.sbtn_Excel.Location = new System.Drawing.Point(251, 388);
            this.sbtn_Excel.Name = "sbtn_Excel";
            this.sbtn_Excel.Size = new System.Drawing.Size(63, 27);
            this.sbtn_Excel.TabIndex = 3;
            this.sbtn_Excel.Text = "导出";
            this.sbtn_Excel.Click += new System.EventHandler(this.sbtn_Excel_Click);
            // 
            // sbtn_Export
            // 
            this.sbtn_Export.Location = new System.Drawing.Point(167, 412);
            this.sbtn_Export.Name = "sbtn_Export";
            this.sbtn_Export.Size = new System.Drawing.Size(10, 27);
            this.sbtn_Export.TabIndex = 3;
            this.sbtn_Export.Text = "导出";
            this.sbtn_Export.Visible = false;
            this.sbtn_Export.Click += new System.EventHandler(this.sbtn_Export_Click);
            // 
            // sbtn_Close
            // 
            this.sbtn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtn_Close.Location = new System.Drawing.Point(333, 388);
            this.sbtn_Close.Name = "sbtn_Close";
            this.sbtn_Close.Size = new System.Drawing.Size(63, 27);
            this.sbtn_Close.TabIndex = 3;
            this.sbtn_Close.Text = "关闭";
            this.sbtn_Close.Click += new System.EventHandler(this.sbtn_Close_Click);
            // 
            // sbtn_SelectAll
            // 
            this.sbtn_SelectAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtn_SelectAll.Location = new System.Drawing.Point(193, 76);
            this.sbtn_SelectAll.Name = "sbtn_SelectAll";
            this.sbtn_SelectAll.Size = new System.Drawing.Size(38, 31);
            this.sbtn_SelectAll.TabIndex = 3;
            this.sbtn_SelectAll.Text = ">>";
            this.sbtn_SelectAll.ToolTip = "选择全部";
            this.sbtn_SelectAll.Click += new System.EventHandler(this.sbtn_SelectAll_Click);
            // 
            // sbtn_Select
            // 
            this.sbtn_Select.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtn_Select.Location = new System.Drawing.Point(193, 121);
            this.sbtn_Select.Name = "sbtn_Select";
            this.sbtn_Select.Size = new System.Drawing.Size(38, 31);
            this.sbtn_Select.TabIndex = 3;
            this.sbtn_Select.Text = ">";
            this.sbtn_Select.ToolTip = "选择当前";
            this.sbtn_Select.Click += new System.EventHandler(this.sbtn_Select_Click);
            // 
            // sbtn_Cancel
            // 
            this.sbtn_Cancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtn_Cancel.Location = new System.Drawing.Point(193, 165);
            this.sbtn_Cancel.Name = "sbtn_Cancel";
            this.sbtn_Cancel.Size = new System.Drawing.Size(38, 31);
            this.sbtn_Cancel.TabIndex = 3;
            this.sbtn_Cancel.Text = "<";
            this.sbtn_Cancel.ToolTip = "取消当前";
            this.sbtn_Cancel.Click += new System.EventHandler(this.sbtn_Cancel_Click);
            // 
            // sbtn_CancelAll
            // 
            this.sbtn_CancelAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtn_CancelAll.Location = new System.Drawing.Point(193, 209);
            this.sbtn_CancelAll.Name = "sbtn_CancelAll";
            this.sbtn_CancelAll.Size = new System.Drawing.Size(38, 31);
            this.sbtn_CancelAll.TabIndex = 3;
            this.sbtn_CancelAll.Text = "<<";
            this.sbtn_CancelAll.ToolTip = "取消全部";
            this.sbtn_CancelAll.Click += new System.EventHandler(this.sbtn_CancelAll_Click);
            // 
            // ck_isOpen
            // 
            this.ck_isOpen.EditValue = true;
            this.ck_isOpen.Location = new System.Drawing.Point(12, 396);
            this.ck_isOpen.Name = "ck_isOpen";
            this.ck_isOpen.Properties.Caption = "导出后立即打开";
            this.ck_isOpen.Size = new System.Drawing.Size(117, 19);
            this.ck_isOpen.TabIndex = 5;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.list_NotChoices);
            this.groupControl1.Location = new System.Drawing.Point(6, 41);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(181, 340);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "可选导出列";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.list_Choices);
            this.groupControl2.Location = new System.Drawing.Point(237, 41);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(181, 340);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "已选导出列";
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(349, 5);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(47, 25);
            this.btn_delete.TabIndex = 3;
            this.btn_delete.Text = "删除";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // cb_items
            // 
            this.cb_items.Location = new System.Drawing.Point(66, 9);
            this.cb_items.Name = "cb_items";
            this.cb_items.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_items.Size = new System.Drawing.Size(223, 20);
            this.cb_items.TabIndex = 7;
            this.cb_items.EditValueChanged += new System.EventHandler(this.lue_Temp_EditValueChanged);
            // 
            // FrmExportGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtn_Close;
            this.ClientSize = new System.Drawing.Size(424, 426);
            this.Controls.Add(this.cb_items);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ck_isOpen);
            this.Controls.Add(this.sbtn_Close);
            this.Controls.Add(this.sbtn_Export);
            this.Controls.Add(this.sbtn_Excel);
            this.Controls.Add(this.sbtn_Print);
            this.Controls.Add(this.sbtn_CancelAll);
            this.Controls.Add(this.sbtn_Cancel);
            this.Controls.Add(this.sbtn_Select);
            this.Controls.Add(this.sbtn_SelectAll);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.sbtn_Save);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExportGrid";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Excel导出";
            this.Load += new System.EventHandler(this.FrmExportGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.list_NotChoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.list_Choices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_isOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_items.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

        /// <summary>
        /// Controls built in InitializeComponent. The Print and Export buttons are created with
        /// Visible set to false, so the dialog exports through the Excel button.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbtn_Save;
        private DevExpress.XtraEditors.ListBoxControl list_NotChoices;
        private DevExpress.XtraEditors.ListBoxControl list_Choices;
        private DevExpress.XtraEditors.SimpleButton sbtn_Close;
        private DevExpress.XtraEditors.SimpleButton sbtn_Export;
        private DevExpress.XtraEditors.SimpleButton sbtn_Excel;
        private DevExpress.XtraEditors.SimpleButton sbtn_Print;
        private DevExpress.XtraEditors.SimpleButton sbtn_CancelAll;
        private DevExpress.XtraEditors.SimpleButton sbtn_Cancel;
        private DevExpress.XtraEditors.SimpleButton sbtn_Select;
        private DevExpress.XtraEditors.SimpleButton sbtn_SelectAll;
        private DevExpress.XtraEditors.CheckEdit ck_isOpen;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.ComboBoxEdit cb_items;
    }
}
