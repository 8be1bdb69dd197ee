/*
 * Reads Excel workbooks into DataSets, writes a DataTable out as a styled .xls sheet, and remaps
 * table columns before export. The import entry point picks the HSSF (.xls) or XSSF (.xlsx) reader
 * from the path's last character. Both readers fill the caller's dtSheet with one ID/NAME row per
 * sheet. They build one DataTable per sheet, named after the sheet, using the first row as column
 * headers. Export lays out header, data and an optional totals row according to a separate
 * column-definition table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace TALTARIA
{
    public static class ExcelHelper
    {
        /// <summary>
        /// Excel导入成DataSet
        /// </summary>
        /// <param name="file"></param>
        /// <param name="dtSheet"></param>
        /// <returns></returns>
        public static DataSet ExcelToTableForXLSX(string @file, ref DataTable dtSheet)
        {
            DataSet ds = new DataSet();
            if(!dtSheet.Columns.Contains("ID"))
            {
                dtSheet.Columns.Add("ID");
            }
            if (!dtSheet.Columns.Contains("NAME"))
            {
                dtSheet.Columns.Add("NAME");
            }
            // AcceptChanges here and after each added sheet row leaves dtSheet with no pending
            // changes, so its rows are all in the Unchanged state on return.
            dtSheet.AcceptChanges();
            using (FileStream stream = new FileStream(@file, FileMode.Open, FileAccess.Read))
            {
                XSSFWorkbook hssfworkbook = new XSSFWorkbook(stream);
                int count = hssfworkbook.NumberOfSheets;
                for (int sh = 0; sh < count; sh++)
                {
                    DataTable dt = new DataTable();
                    XSSFSheet sheet = (XSSFSheet)hssfworkbook.GetSheetAt(sh);
                    dt.TableName = sheet.SheetName;
                    DataRow dr = dtSheet.NewRow();
                    dr["ID"] = sh;
                    dr["NAME"] = sheet.SheetName;
                    dtSheet.Rows.Add(dr);
                    dtSheet.AcceptChanges();
                    // The header comes from the sheet's first physical row (FirstRowNum), not
                    // necessarily row 0. A sheet with no such row gets an ID/NAME entry but
                    // contributes no table to the DataSet.
                    IRow rowTitle = sheet.GetRow(sheet.FirstRowNum);
                    if (rowTitle == null)
                        continue;
                    List<int> arrColIndex = new List<int>();//定义一个List集合保存所有的列下标
                    for (int j = 0; j < rowTitle.LastCellNum; j++)
                    {
                        //没有数据的单元格都默认是null
                        object obj = GetValueTypeForXLSX(rowTitle.GetCell(j) as XSSFCell);
                        // An empty or repeated header text falls back to "Columns" plus the cell
                        // index. For example, headers A, blank, A become columns A, Columns1,
                        // Columns2.
                        if (obj == null || obj.ToString() == string.Empty || dt.Columns.Contains(obj.ToString()))
                        {
                            dt.Columns.Add(new DataColumn("Columns" + j.ToString()));
                        }
                        else
                            dt.Columns.Add(new DataColumn(obj.ToString()));
                        // Columns are added once per index j in order, so column position j in dt
                        // always corresponds to cell index j in the sheet.
                        arrColIndex.Add(j);//将列下标添加到集合中
                    }
                    // A row is added only if at least one cell yields non-empty text. Rows missing
                    // from the sheet (GetRow returns null) and all-blank rows are therefore
                    // dropped.
                    for (int i = (sheet.FirstRowNum + 1); i <= sheet.LastRowNum; i++)
                    {
                        DataRow dataRow = dt.NewRow();
                        bool hasValue = false;
                        foreach (int j in arrColIndex)
                        {
                            if (sheet.GetRow(i) != null)
                            {
                                dataRow[j] = GetValueTypeForXLSX(sheet.GetRow(i).GetCell(j) as XSSFCell);
                                if (dataRow[j] != null && dataRow[j].ToString() != string.Empty)
                                {
                                    hasValue = true;
                                }
                            }
                        }
                        if (hasValue)
                        {
                            dt.Rows.Add(dataRow);
                        }
                    }
                    ds.Tables.Add(dt);
                }
            }
            return ds;
        }

        /// <summary>
        /// Unlike the XLSX reader, any exception here is logged and swallowed. The caller then
        /// receives whatever tables were completed before the failure, possibly none.
        /// </summary>
        public static DataSet ExcelToTableForXLS(string @file, ref DataTable dtSheet)
        {
            DataSet ds = new DataSet();
            try
            {
                if (!dtSheet.Columns.Contains("ID"))
                {
                    dtSheet.Columns.Add("ID");
                }
                if(!dtSheet.Columns.Contains("NAME"))
                {
                    dtSheet.Columns.Add("NAME");
                }
                dtSheet.AcceptChanges();
                using (FileStream stream = File.OpenRead(@file))
                {
                    HSSFWorkbook wk = new HSSFWorkbook(stream);
                    int count = wk.NumberOfSheets;
                    for (int sh = 0; sh < count; sh++)
                    {
                        DataTable dt = new DataTable();
                        HSSFSheet sheet = (HSSFSheet) wk.GetSheetAt(sh);
                        dt.TableName = sheet.SheetName;
                        DataRow dr = dtSheet.NewRow();
                        dr["ID"] = sh;
                        dr["NAME"] = sheet.SheetName;
                        dtSheet.Rows.Add(dr);
                        dtSheet.AcceptChanges();
                        //表头  
                        HSSFRow header = (HSSFRow) sheet.GetRow(0);
                        int columns = header.LastCellNum;
                        for (int i = 0; i < columns; i++)
                        {
                            HSSFCell cell = (HSSFCell) header.GetCell(i);
                            // The header name is the cell's display text. Blank or duplicate names
                            // get the same "Columns" plus index fallback as the XLSX reader.
                            string name = cell == null ? string.Empty : cell.ToString();
                            if (name == string.Empty || dt.Columns.Contains(name))
                                name = "Columns" + i.ToString();
                            dt.Columns.Add(name);
                        }
                        //数据  
                        sheet = (HSSFSheet) wk.GetSheetAt(sh);
                        // Every row index up to LastRowNum produces a DataRow, so missing or blank
                        // rows appear as rows of empty fields rather than being skipped.
                        for (int i = 1; i <= sheet.LastRowNum; i++)
                        {
                            DataRow drt = dt.NewRow();
                            IRow row = sheet.GetRow(i);
                            if (row != null)
                            {
                                for (int j = 0; j < dt.Columns.Count; j++)
                                {
                                    ICell cell = row.GetCell(j);
                                    if (cell != null)
                                    {
                                        // A formula cell stores its cached numeric or string
                                        // result. Other cached result types leave the field empty.
                                        // Non-formula cells are stored as their display text, so
                                        // numbers and booleans arrive as strings here.
                                        if (cell.CellType == CellType.Formula)
                                        {
                                            if (cell.CachedFormulaResultType == CellType.Numeric)
                                            {
                                                drt[j] = cell.NumericCellValue;
                                            }
                                            if (cell.CachedFormulaResultType == CellType.String)
                                            {
                                                drt[j] = cell.StringCellValue;
                                            }
                                        }
                                        else
                                        {
                                            drt[j] = cell.ToString();
                                        }
                                    }
                                }
                            }
                            dt.Rows.Add(drt);
                        }
                        dt.AcceptChanges();
                        ds.Tables.Add(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("Excel导入错误", ex);
            }
            return ds;
        }

        /// <summary>
        /// 导入Excel为DataSet
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static DataSet ImportDataSetFromExcel(string filepath, ref DataTable dtSheet)
        {
            // The format is chosen only by whether the last character is 's' or 'S'. "a.XLS" goes
            // to the HSSF reader, while "a.xlsx" or any other ending goes to the XSSF reader. An
            // empty path makes Last() throw InvalidOperationException.
            if (char.ToLowerInvariant(filepath.Last()) == 's')
            {
                return ExcelToTableForXLS(filepath, ref dtSheet);
            }
            return ExcelToTableForXLSX(filepath, ref dtSheet);
        }

        /// <summary>
        /// Returns a typed value rather than text: double for numbers, bool, string, or the error
        /// code for error cells. Blank and missing cells give null.
        /// </summary>
        private static object GetValueTypeForXLSX(XSSFCell cell)
        {
            if (cell == null)
                return null;
            // Formulas with a numeric or string cached result return that result. Any other cached
            // type, such as a boolean, falls through to the switch. There it hits the default
            // branch and comes back as "=" followed by the formula text.
            if (cell.CellType == NPOI.SS.UserModel.CellType.Formula)
            {
                if (cell.CachedFormulaResultType == NPOI.SS.UserModel.CellType.Numeric)
                {
                    return cell.NumericCellValue;
                }
                if (cell.CachedFormulaResultType == NPOI.SS.UserModel.CellType.String)
                {
                    return cell.StringCellValue;
                }
            }
            switch (cell.CellType)
            {
                case NPOI.SS.UserModel.CellType.Blank: //BLANK:   
                    return null;
                case NPOI.SS.UserModel.CellType.Boolean: //BOOLEAN:   
                    return cell.BooleanCellValue;
                case NPOI.SS.UserModel.CellType.Numeric: //NUMERIC:   
                    return cell.NumericCellValue;
                case NPOI.SS.UserModel.CellType.String: //STRING:   
                    return cell.StringCellValue;
                case NPOI.SS.UserModel.CellType.Error: //ERROR:   
                    return cell.ErrorCellValue;
                default:
                    return "=" + cell.CellFormula;
            }
        }

        /// <summary>
        /// ColumnDt drives the layout: each of its rows is one output column, with "Caption" as the
        /// header text and "Name" as the source column in dt and SumDt. The method returns true or
        /// throws. Any failure is rethrown as a plain Exception carrying only the original message.
        /// </summary>
        public static bool ExportDataTableToExcel(string Filepath, DataTable dt,
            string sheetName, DataTable ColumnDt, DataTable SumDt)
        {
            bool IsSuccess = true;
            try
            {
                HSSFWorkbook workbook = new HSSFWorkbook();
                ISheet sheet1 = workbook.CreateSheet(sheetName);
                sheet1.PrintSetup.FitHeight = 1000;
                sheet1.PrintSetup.FitWidth = 200;
                IRow rowHeader = sheet1.CreateRow(0);
                int cellNO = 0;
                //创建头部数据
                var cellStyle = workbook.CreateCellStyle();
                var font = workbook.CreateFont();
                font.FontName = "微软雅黑";
                font.FontHeightInPoints = 12;
                cellStyle.SetFont(font);
                cellStyle.FillForegroundColor = HSSFColor.Grey25Percent.Index;
                cellStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                cellStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                cellStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                cellStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                cellStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
                cellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                for (int i = 0; i < ColumnDt.Rows.Count; i++)
                {
                    ICell cell = rowHeader.CreateCell(cellNO++);
                    cell.SetCellValue(ColumnDt.Rows[i]["Caption"].ToString());
                    cell.CellStyle = cellStyle;
                    // Width is in units of 1/256 of a character, so 20*192 = 3840 gives each
                    // column about 15 characters.
                    sheet1.SetColumnWidth(i, 20*192);
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Data row i goes to sheet row i + 1 because row 0 holds the header.
                    rowHeader = sheet1.CreateRow(i + 1);
                    cellNO = 0;
                    foreach (DataRow dr in ColumnDt.Rows)
                    {
                        ICell cell = rowHeader.CreateCell(cellNO++);
                        // A ColumnDt name missing from dt still creates a cell, left empty, so
                        // columns stay aligned with the header.
                        if (dt.Columns.Contains(dr["Name"].ToString()))
                        {
                            if (dt.Columns[dr["Name"].ToString()].DataType.Name == "Double")
                            {
                                double s = 0.0d;
                                // Double columns are written as numbers. A value that fails to
                                // parse, including DBNull, becomes 0. All other column types are
                                // written as text.
                                double.TryParse(dt.Rows[i][dr["Name"].ToString()].ToString(), out s);
                                cell.SetCellValue(s);
                            }
                            else
                                cell.SetCellValue(dt.Rows[i][dr["Name"].ToString()].ToString());
                        }
                    }
                }
                // 合计
                if (SumDt != null && SumDt.Rows.Count > 0)
                {
                    // The totals row sits directly below the last data row. Only SumDt's first row
                    // is used, and its values are written as text.
                    rowHeader = sheet1.CreateRow(dt.Rows.Count + 1);
                    cellNO = 0;
                    foreach (DataRow dr in ColumnDt.Rows)
                    {
                        ICell cell = rowHeader.CreateCell(cellNO++);
                        if (SumDt.Columns.Contains(dr["Name"].ToString()))
                        {
                            cell.SetCellValue(SumDt.Rows[0][dr["Name"].ToString()].ToString());
                        }                       
                    }
                    
                }
                // FileMode.Create replaces any existing file at Filepath.
                using (FileStream file = new FileStream(Filepath, FileMode.Create))
                {
                    workbook.Write(file);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return IsSuccess;
        }

        /// <summary>
        /// 转换DataTable列名顺序 新加一列则默认为空字符串
        /// </summary>
        /// <param name="dt">要转换列名的DataTable</param>
        /// <param name="list">转换后列名集合：第一个参数为转换后名，第二个参数为现有名，第三个参数为转换后列顺序</param>
        public static DataTable TransformTableColumn(DataTable dt, List<Tuple<string, string, int>> list)
        {
            DataTable excelTable = new DataTable();
            try
            {
                foreach (Tuple<string, string, int> item in list)
                {
                    Tuple<string, string, int> tuple = item;
                    excelTable.Columns.Add(tuple.Item1);
                }
                foreach (DataRow row in dt.Rows)
                {
                    DataRow excelRow = excelTable.NewRow();
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        foreach (Tuple<string, string, int> item in list)
                        {
                            Tuple<string, string, int> tuple = item;
                            // The break below stops after the first tuple whose Item2 matches the
                            // column. If two tuples name the same source column, only the first
                            // output column is filled.
                            if (column.ColumnName == tuple.Item2)
                            {
                                if (row[tuple.Item2] == null)
                                    continue;
                                // These four source columns are treated as timestamps. Values that
                                // parse as dates are rewritten as "yyyy-MM-dd HH:mm:ss", and
                                // values that do not parse are copied unchanged.
                                if (tuple.Item2 == "寄件日期"|| tuple.Item2 == "签收时间" ||
                                    tuple.Item2 == "登记时间" || tuple.Item2 == "扫描时间")
                                {
                                    DateTime time;
                                    if (DateTime.TryParse(row[tuple.Item2].ToString(), out time))
                                        excelRow[tuple.Item1] = time.ToString("yyyy-MM-dd HH:mm:ss");
                                    else
                                        excelRow[tuple.Item1] = row[tuple.Item2];
                                }
                                else
                                {
                                    // Every other mapped value is converted to its string form.
                                    excelRow[tuple.Item1] = row[tuple.Item2].ToString();
                                }
                                break;
                            }
                        }
                    }
                    excelTable.Rows.Add(excelRow);
                }
            }
            catch (Exception)
            {
            }

            return excelTable;
        }
    }
}
