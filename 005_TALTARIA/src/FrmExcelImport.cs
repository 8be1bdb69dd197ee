/*
 * Lets a user pick an Excel workbook and a sheet, map each column of a caller-supplied GridView to
 * one of that sheet's columns, and append the sheet's rows to the caller's DataTable Gdt. The
 * caller sets View, Gdt and optionally ShowHiddenColumn before the form loads, because Load reads
 * view's columns to build the mapping table Edt and the caption-named staging table cpDt. Choosing
 * a file fills ds_shorder and the sheet list. Changing the sheet refills the Excel column choices
 * and auto-maps matching captions. Import either copies rows straight into Gdt by field name or,
 * when txt_where holds a filter, stages them in cpDt, filters them with DataTable.Select and
 * imports the matches.
 */
using System;
using System.Data;
using System.Collections.Generic;

using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA {
    public partial class FrmExcelImport : BaseFrm {
        /// <summary>
        /// Caller's target table; rows are appended to it, and its column types decide what an
        /// unmapped cell receives.
        /// </summary>
        DataTable gdt = null;
        private bool showHiddenColumn = false;
        /// <summary>
        /// Workbook tables, looked up by sheet name through cb_sheet.Text.
        /// </summary>
        DataSet ds_shorder = new DataSet();
        /// <summary>
        /// Mapping rows bound to grid_Info: columnG holds the grid caption, clmG the FieldName, and
        /// columnE the chosen sheet column or "" when unmapped.
        /// </summary>
        DataTable Edt = new DataTable();
        /// <summary>
        /// Staging table with one column per target caption, filled only on the filtered import
        /// path.
        /// </summary>
        DataTable cpDt = new DataTable(); 
        /// <summary>
        /// Sheet list filled by ExcelHelper; each row's NAME value becomes a cb_sheet item.
        /// </summary>
        DataTable dt_sheet = new DataTable(); 
        GridView view;
        public FrmExcelImport() {
            InitializeComponent();
        }

        public bool ShowHiddenColumn {
            get { return showHiddenColumn; }
            set { showHiddenColumn = value; }
        }

        public DataTable Gdt {
            get { return gdt; }
            set { gdt = value; }
        }

        public GridView View {
            get { return view; }
            set { view = value; }
        }

        /// <summary>
        /// View must be set before this runs; a null view throws on the foreach.
        /// </summary>
        private void FrmExcelImport_Load(object sender, EventArgs e) {
            Edt.Columns.Add("columnG");
            Edt.Columns.Add("columnE");
            Edt.Columns.Add("clmG");
            foreach (GridColumn column in view.Columns) {

                // Includes every visible column, and hidden ones only when ShowHiddenColumn is
                // true. Two included columns with the same caption would make cpDt.Columns.Add
                // throw.
                if ((showHiddenColumn == false && column.Visible) || showHiddenColumn == true) {
                    DataRow row = Edt.NewRow();
                    row["columnG"] = column.Caption;
                    row["clmG"] = column.FieldName;
                    cpDt.Columns.Add(column.Caption);
                    Edt.Rows.Add(row);
                } 
            }
            this.grid_Info.DataSource = Edt;
        }

        private void btn_selectFile_Click(object sender, EventArgs e) {

            try {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "All Excel File(*.xls;*.xlsx)|*.xls;*.xlsx|2003Excel File(*.xls;)|*.xls|2007Excel File(*.xlsx)|*.xlsx";
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK) {
                    ds_shorder.Clear();
                    cb_sheet.Properties.Items.Clear();
                    Excelclm.Items.Clear();
                    dt_sheet.Rows.Clear();
                    // dt_sheet is passed by ref, so the helper may replace the table rather than
                    // fill the cleared one.
                    ds_shorder = ExcelHelper.ImportDataSetFromExcel(dialog.FileName, ref dt_sheet);
                    if (ds_shorder != null && ds_shorder.Tables.Count > 0 && dt_sheet != null && dt_sheet.Rows.Count > 0) {
                        ValidateDataRowIsNull(ds_shorder.Tables[cb_sheet.Text]);
                        foreach (DataRow dr in dt_sheet.Rows) {                            
                            cb_sheet.Properties.Items.Add(dr["NAME"].ToString());                          
                        }
                        // When this changes cb_sheet.Text, cb_sheet_TextChanged runs and loads
                        // that sheet's columns into the mapping grid.
                        cb_sheet.SelectedIndex = 0;
                    } else {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有可导入的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            } catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }          
        }

        private void btn_Import_Click(object sender, EventArgs e) {
            try {
                if (ds_shorder != null && ds_shorder.Tables.Count > 0) {
                    // Filtered path: rows are built under caption names so that the expression in
                    // txt_where refers to grid captions as column names, for example "Qty > 5"
                    // where Qty is a caption.
                    if (!string.IsNullOrEmpty(txt_where.Text)) {
                        cpDt.Clear();
                        foreach (DataRow dr in ds_shorder.Tables[cb_sheet.Text].Rows) {
                            DataRow exp = cpDt.NewRow();
                            foreach (DataRow row in Edt.Rows) {
                                if (!string.IsNullOrEmpty(row["columnE"].ToString())) {
                                    exp[row["columnG"].ToString()] = dr[row["columnE"].ToString()];
                                } else {
                                    // An unmapped target column is set to an empty string, or to
                                    // DBNull when Gdt's column of that field is not a string.
                                    DataColumn gc = Gdt.Columns[row["clmG"].ToString()];
                                    exp[row["columnG"].ToString()] = gc == null || gc.DataType == typeof(string) ? (object)"" : DBNull.Value;
                                }
                            }
                            cpDt.Rows.Add(exp);
                        }
                      
                        DataRow[] r = null;
                        try {
                            // A syntax error or an unknown column name in the filter throws here;
                            // returning leaves Gdt untouched and the dialog open.
                            r = cpDt.Select(txt_where.Text);
                        } catch (Exception) {
                            DevExpress.XtraEditors.XtraMessageBox.Show("导入条件错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        
                        if (r.Length > 0) {
                            foreach (GridColumn col in view.Columns) {
                                // Renames the Caption-named columns of cpDt to each grid column's
                                // FieldName before importing. ImportRow matches columns by name, so
                                // Gdt's columns are expected to use those names. This leaves cpDt
                                // renamed, so a second filtered import in the same dialog would
                                // index it by captions that no longer exist.
                                if (cpDt.Columns.Contains(col.Caption))
                                    cpDt.Columns[col.Caption].ColumnName = col.FieldName;
                            }
                            foreach (DataRow dr in r) {
                                // Gdt changes only here, after the filter has matched at least one
                                // row.
                                Gdt.ImportRow(dr);
                            }
                        } else {
                            DevExpress.XtraEditors.XtraMessageBox.Show("条件查询后无数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    } else {
                        // Unfiltered path: every sheet row is written straight into Gdt by
                        // FieldName. A FieldName missing from Gdt, or a cell that Gdt's column
                        // cannot convert, throws to the outer catch, and rows already added before
                        // the failure stay in Gdt.
                        foreach (DataRow dr in ds_shorder.Tables[cb_sheet.Text].Rows) {
                            DataRow exp = Gdt.NewRow();
                            foreach (DataRow row in Edt.Rows) {
                                if (!string.IsNullOrEmpty(row["columnE"].ToString())) {
                                    exp[row["clmG"].ToString()] = dr[row["columnE"].ToString()];
                                } else {
                                    // "" goes only into string columns; other types get DBNull, so
                                    // an empty cell does not have to be converted to a number or
                                    // date.
                                    exp[row["clmG"].ToString()] = Gdt.Columns[row["clmG"].ToString()].DataType == typeof(string) ? (object)"" : DBNull.Value;
                                }
                            }
                            Gdt.Rows.Add(exp);
                        }
                    }
                    // OK tells the caller that Gdt received new rows.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                } else {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择数据源！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            } catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }

        private void btn_close_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Also runs when btn_selectFile_Click selects the first sheet programmatically.
        /// </summary>
        private void cb_sheet_TextChanged(object sender, EventArgs e) {
            try {
                Excelclm.Items.Clear();
                // An unknown sheet name yields a null table, which ValidateDataRowIsNull ignores
                // and the check below treats as an empty sheet.
                ValidateDataRowIsNull(ds_shorder.Tables[cb_sheet.Text]);
                if (ds_shorder.Tables[cb_sheet.Text] != null && ds_shorder.Tables[cb_sheet.Text].Columns.Count > 0) {
                    foreach (DataColumn column in ds_shorder.Tables[cb_sheet.Text].Columns) {
                        Excelclm.Items.Add(column.Caption);
                    }
                    // Every mapping is reset first, then a target whose caption exactly equals a
                    // sheet column caption is preselected. The comparison is case-sensitive, so
                    // "Name" matches "Name" but not "name".
                    foreach (DataRow row in Edt.Rows) {
                        row["columnE"] = "";
                        foreach (DataColumn column in ds_shorder.Tables[cb_sheet.Text].Columns) {
                            if (row["columnG"].ToString() == column.Caption) {
                                row["columnE"] = column.Caption;
                                break;
                            }
                        }
                    }
                } else {
                    foreach (DataRow row in Edt.Rows) {
                        row["columnE"] = "";
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show("Excel表格无数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes rows whose every cell is empty or whitespace from dt in place. Walking from the
        /// last row to the first keeps the indices of unvisited rows stable as rows are removed.
        /// </summary>
        public void ValidateDataRowIsNull(DataTable dt) {
            if (dt != null && dt.Rows.Count > 0) {
                for (int i = dt.Rows.Count; i > 0; i--) {
                    int isnull = 0;
                    foreach (DataColumn column in dt.Columns) {
                        // The loop stops at the first non-blank cell, so isnull reaches
                        // Columns.Count only for fully blank rows. With three columns, the row
                        // ("", " ", "x") stops at the third cell with isnull = 2 and is kept.
                        if (string.IsNullOrWhiteSpace(dt.Rows[i - 1][column.ColumnName].ToString())) {
                            isnull++;
                        } else {
                            break;
                        }
                    }
                    if (isnull == dt.Columns.Count) {
                        dt.Rows.Remove(dt.Rows[i - 1]);
                    }
                }
            }
        }
    }
}
