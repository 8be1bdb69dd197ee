// Stand-in for DevExpress.XtraGrid.Views.Grid (DevExpress is served by no registry): only the members the TALTARIA
// parts call, written from those callers. GridView is shown by its GridControl's hosted grid; option objects are
// plain settings except MultiSelect, Editable/ReadOnly and the few that the hosted grid follows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e, rowHandle)
        {
            Column = column;
            this.cellValue = cellValue;
        }
        public GridColumn Column { get; }
        readonly object cellValue;
        internal Func<object> read;
        /// <summary>The cell's value as it is now (a handler may change it and read it again).</summary>
        public object CellValue => read != null ? read() : cellValue;
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }

    /// <summary>What the row indicator (the row header) shows.</summary>
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) : base(rowHandle) { Info = info; }
        public IndicatorObjectInfoArgs Info { get; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool AllowCellMerge { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    /// <summary>A table view: rows and columns shown by the GridControl's hosted grid.</summary>
    public partial class GridView : ColumnView
    {
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public int IndicatorWidth { get; set; } = -1;
        public int FixedLineWidth { get; set; } = 2;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        internal override bool MultiSelect { get { return OptionsSelection.MultiSelect; } }
        internal override bool AutoPopulateColumns { get { return OptionsBehavior.AutoPopulateColumns; } }

        internal override bool CanEdit(GridColumn column)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && base.CanEdit(column);
        }

        /// <summary>A click on an editable check box: with one row selectable the box toggles in its editor and no RowCellClick
        /// is raised; with several selectable (the editor opens on mouse up) the click goes to a RowCellClick handler, which sets it.</summary>
        internal bool ToggleCheckInEditor { get { return !MultiSelect || RowCellClick == null; } }

        internal void RaiseRowClicks(MouseEventArgs e, int rowHandle, GridColumn column)
        {
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, rowHandle, column, GetRowCellValue(rowHandle, column)) { read = () => GetRowCellValue(rowHandle, column) });
            RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle));
        }

        internal string IndicatorText(int rowHandle)
        {
            if (CustomDrawRowIndicator == null) return null;
            var info = new IndicatorObjectInfoArgs { IsRowIndicator = rowHandle >= 0 };
            CustomDrawRowIndicator(this, new RowIndicatorCustomDrawEventArgs(rowHandle, info));
            return info.DisplayText;
        }

        /// <summary>Colours and font of a cell: column appearance, format conditions, RowStyle, RowCellStyle.</summary>
        internal AppearanceObject CellAppearance(int rowHandle, GridColumn column)
        {
            var a = new AppearanceObject();
            Merge(a, Appearance.Row);
            if (column != null) Merge(a, column.AppearanceCell);
            foreach (StyleFormatCondition c in FormatConditions)
                if ((c.ApplyToRow || c.Column == column) && c.Matches(this, rowHandle)) Merge(a, c.Appearance);
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, a));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), a));
            return a;
        }

        static void Merge(AppearanceObject to, AppearanceObject from)
        {
            if (!from.BackColor.IsEmpty) to.BackColor = from.BackColor;
            if (!from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
            if (from.Font != null) to.Font = from.Font;
            if (from.TextOptions.HAlignment != HorzAlignment.Default) to.TextOptions.HAlignment = from.TextOptions.HAlignment;
        }

        /// <summary>Where a point of the grid control lies: row, cell, column.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo();
            if (GridControl == null || GridControl.MainView != this) return hi;
            DataGridView.HitTestInfo t = GridControl.Grid.HitTest(pt.X, pt.Y);
            hi.Column = t.ColumnIndex >= 0 ? GridControl.ColumnAt(t.ColumnIndex) : null;
            if (t.Type == DataGridViewHitTestType.Cell || t.Type == DataGridViewHitTestType.RowHeader)
            {
                hi.RowHandle = t.RowIndex;
                hi.HitTest = t.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : GridHitTest.RowIndicator;
            }
            return hi;
        }

        public void BestFitColumns()
        {
            if (GridControl != null) GridControl.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        /// <summary>Copies the selected rows' visible cells as tab-separated text.</summary>
        public void CopyToClipboard()
        {
            var sb = new StringBuilder();
            List<GridColumn> cols = VisibleColumns;
            if (OptionsBehavior.CopyToClipboardWithColumnHeaders) sb.AppendLine(string.Join("\t", cols.Select(c => c.Caption)));
            foreach (int h in GetSelectedRows()) sb.AppendLine(string.Join("\t", cols.Select(c => GetRowCellDisplayText(h, c))));
            if (sb.Length > 0) Clipboard.SetText(sb.ToString());
        }

        public void ExportToXls(string filePath) { GridExport.ToExcel(this, filePath, false); }
        public void ExportToXlsx(string filePath) { GridExport.ToExcel(this, filePath, true); }

        public void ExportToText(string filePath)
        {
            List<GridColumn> cols = VisibleColumns;
            var lines = new List<string> { string.Join("\t", cols.Select(c => c.Caption)) };
            for (int h = 0; h < RowCount; h++) lines.Add(string.Join("\t", cols.Select(c => GetRowCellDisplayText(h, c))));
            File.WriteAllLines(filePath, lines, Encoding.UTF8);
        }

        public void ExportToHtml(string filePath)
        {
            List<GridColumn> cols = VisibleColumns;
            Func<string, string> enc = System.Net.WebUtility.HtmlEncode;
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">\n<tr>");
            foreach (GridColumn c in cols) sb.Append("<th>").Append(enc(c.Caption)).Append("</th>");
            sb.Append("</tr>\n");
            for (int h = 0; h < RowCount; h++)
            {
                sb.Append("<tr>");
                foreach (GridColumn c in cols) sb.Append("<td>").Append(enc(GetRowCellDisplayText(h, c))).Append("</td>");
                sb.Append("</tr>\n");
            }
            File.WriteAllText(filePath, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
        }

        /// <summary>Printing is not rendered by the stand-in.</summary>
        public void ShowPrintPreview() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    enum GridHitTest { None, RowCell, RowIndicator }

    public class GridHitInfo
    {
        internal GridHitTest HitTest { get; set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
    }
}
