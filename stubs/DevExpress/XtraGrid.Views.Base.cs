// Stand-in for DevExpress.XtraGrid.Views.Base (DevExpress is served by no registry): only the members the TALTARIA
// parts call, written from those callers. A ColumnView answers from the data list of its GridControl: row handles
// are indexes into the view's current (sorted) list of rows; its events fire when focus, selection or values change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Auto, Always }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn) { PrevFocusedColumn = prevFocusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; }
        public bool Allow { get; set; }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    /// <summary>Painting of a row part.</summary>
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    /// <summary>A view of a GridControl; its mouse and key events come from the grid's hosted control.</summary>
    public partial class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; } = "";
        public object Tag { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        public event KeyEventHandler KeyDown;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseWheel;

        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseMouseEnter(EventArgs e) { MouseEnter?.Invoke(this, e); }
        internal void RaiseMouseLeave(EventArgs e) { MouseLeave?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseWheel(MouseEventArgs e) { MouseWheel?.Invoke(this, e); }

        /// <summary>Called by the GridControl when its data source (or this view's place in it) changes.</summary>
        internal virtual void DataSourceChanged() { }

        public virtual bool UpdateCurrentRow() { return true; }

        public void Focus()
        {
            if (gridControl != null) gridControl.Grid.Focus();
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>A view with columns over the rows of the grid's data list.</summary>
    public partial class ColumnView : BaseView
    {
        public const int InvalidRowHandle = GridControl.InvalidRowHandle;

        readonly List<object> rows = new List<object>();
        readonly SortedSet<int> selected = new SortedSet<int>();
        readonly Dictionary<object, Dictionary<string, object>> unbound = new Dictionary<object, Dictionary<string, object>>();
        IList list;
        PropertyDescriptorCollection props;
        int focused = InvalidRowHandle;
        GridColumn focusedColumn;
        int initCount;

        public ColumnView()
        {
            Columns = CreateColumnCollection();
            SortInfo = new GridColumnSortInfoCollection();
        }

        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }
        internal virtual GridColumn CreateColumn() { return new GridColumn(); }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event CancelEventHandler ShowingEditor;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler EndSorting;
        public event EventHandler RowCountChanged;

        public override void BeginInit() { initCount++; }
        public override void EndInit() { if (initCount > 0 && --initCount == 0) LayoutChanged(); }

        // ---- data ----

        internal override void DataSourceChanged()
        {
            if (list is IBindingList old) old.ListChanged -= OnListChanged;
            if (position != null) position.PositionChanged -= OnPositionChanged;
            list = GridControl != null && GridControl.MainView == this ? GridControl.DataList : null;
            // a BindingSource's position (MoveLast after AddNew ...) moves the focused row
            position = list != null ? GridControl.DataSource as BindingSource : null;
            if (position != null) position.PositionChanged += OnPositionChanged;
            props = list != null ? ListBindingHelper.GetListItemProperties(list) : null;
            if (list is IBindingList now) now.ListChanged += OnListChanged;
            if (Columns.Count == 0 && props != null && AutoPopulateColumns) PopulateColumns();
            selected.Clear();
            unbound.Clear();
            Rebuild(true);
        }

        internal virtual bool AutoPopulateColumns { get { return true; } }

        /// <summary>Makes a visible column for every field of the data.</summary>
        void PopulateColumns()
        {
            if (props == null) return;
            foreach (PropertyDescriptor p in props)
            {
                GridColumn c = CreateColumn();
                c.FieldName = p.Name;
                c.Caption = p.Name;
                c.Name = "col" + p.Name;
                c.Visible = true;
                Columns.Add(c);
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // a change that a screen's worker thread makes (picture upload) is shown on the grid's own thread
            if (GridControl != null && GridControl.Grid.IsHandleCreated && GridControl.Grid.InvokeRequired)
            {
                GridControl.Grid.BeginInvoke(new Action(() => OnListChanged(sender, e)));
                return;
            }
            // editors bound to the BindingSource show the changed field of the current row (Mono leaves them stale for an added row)
            if (e.ListChangedType == ListChangedType.ItemChanged && position != null && e.NewIndex == position.Position)
                foreach (Binding b in position.CurrencyManager.Bindings)
                    if (e.PropertyDescriptor == null || b.BindingMemberInfo.BindingField == e.PropertyDescriptor.Name) b.ReadValue();
            if (e.ListChangedType == ListChangedType.ItemChanged && !SortedColumns.Any())
            {
                if (GridControl != null) GridControl.Grid.Invalidate();
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.Reset)
                props = ListBindingHelper.GetListItemProperties(list);
            // a new, shorter list (BindingSource.DataSource set again): Mono's CurrencyManager keeps its old position and then
            // fails the Reset that follows with "list position"; bring it onto the new list's last row first
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged && position != null && position.Count > 0 && position.Position >= position.Count)
                typeof(CurrencyManager).GetField("listposition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.SetValue(position.CurrencyManager, position.Count - 1);
            Rebuild(false);
        }

        BindingSource position;
        void OnPositionChanged(object sender, EventArgs e)
        {
            object current = position.Position >= 0 && position.Position < position.Count ? position[position.Position] : null;
            int h = current == null ? -1 : rows.FindIndex(r => Equals(Key(r), Key(current)));
            // a move the view refuses (BeforeLeaveRow) puts the BindingSource back on the row being left
            if (h >= 0 && h != focused && !SetFocusedRow(h, true) && IsValidRowHandle(focused)) position.Position = position.IndexOf(rows[focused]);
        }

        static object Key(object item) { return item is DataRowView v ? v.Row : item; }

        /// <summary>Reads the data list again, sorts it, keeps the focused row where it can and fires the events.</summary>
        void Rebuild(bool newData)
        {
            int prev = focused, prevCount = rows.Count;
            object prevKey = prev >= 0 && prev < rows.Count ? Key(rows[prev]) : null;
            var selectedKeys = new HashSet<object>(selected.Where(h => h < rows.Count).Select(h => Key(rows[h])));
            rows.Clear();
            if (list != null)
                foreach (object o in list) rows.Add(o);
            ApplySort();
            int now = InvalidRowHandle;
            if (rows.Count > 0)
            {
                if (!newData && prevKey != null)
                {
                    now = rows.FindIndex(r => Equals(Key(r), prevKey));
                    if (now < 0) now = Math.Min(Math.Max(prev, 0), rows.Count - 1);
                }
                else now = 0;
            }
            focused = now;
            selected.Clear();
            if (selectedKeys.Count > 0)
                for (int h = 0; h < rows.Count; h++)
                    if (selectedKeys.Contains(Key(rows[h]))) selected.Add(h);
            if (now >= 0 && selected.Count == 0) selected.Add(now);
            if (GridControl != null) GridControl.SyncRows();
            object nowKey = now >= 0 ? Key(rows[now]) : null;
            if (now != prev || !Equals(nowKey, prevKey)) RaiseFocusedRowChanged(prev, now);
            if (rows.Count != prevCount) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        void ApplySort()
        {
            List<GridColumn> sort = SortedColumns;
            if (sort.Count == 0 || rows.Count < 2) return;
            object[][] keys = rows.Select(r => sort.Select(c => GetItemValue(r, c.FieldName)).ToArray()).ToArray();
            int[] order = Enumerable.Range(0, rows.Count).ToArray();
            Array.Sort(order, (a, b) =>
            {
                for (int i = 0; i < sort.Count; i++)
                {
                    int c = CompareValues(keys[a][i], keys[b][i]);
                    if (c != 0) return sort[i].SortOrder == ColumnSortOrder.Descending ? -c : c;
                }
                return a.CompareTo(b);
            });
            List<object> sorted = order.Select(i => rows[i]).ToList();
            rows.Clear();
            rows.AddRange(sorted);
        }

        internal static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal da)
                && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal db))
                return da.CompareTo(db);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        object GetItemValue(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field)) return null;
            DataRow row = item is DataRowView v ? v.Row : item as DataRow;
            if (row != null)
            {
                int i = row.Table.Columns.IndexOf(field);
                if (i >= 0) return row.RowState == DataRowState.Deleted ? row[i, DataRowVersion.Original] : row[i];
            }
            else
            {
                PropertyDescriptor p = props != null ? props.Find(field, true) : null;
                if (p != null) return p.GetValue(item);
            }
            return unbound.TryGetValue(Key(item), out var d) && d.TryGetValue(field, out object o) ? o : null;
        }

        void SetItemValue(object item, string field, object value)
        {
            DataRow row = item is DataRowView v ? v.Row : item as DataRow;
            int i = row != null ? row.Table.Columns.IndexOf(field) : -1;
            if (i >= 0)
            {
                object c = ConvertTo(value, row.Table.Columns[i].DataType);
                row[i] = c ?? DBNull.Value;
                return;
            }
            PropertyDescriptor p = row == null && props != null ? props.Find(field, true) : null;
            if (p != null && !p.IsReadOnly)
            {
                p.SetValue(item, ConvertTo(value, p.PropertyType));
                return;
            }
            if (!unbound.TryGetValue(Key(item), out var d)) unbound[Key(item)] = d = new Dictionary<string, object>();
            d[field] = value;
        }

        static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull) return null;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value) || t == typeof(object)) return value;
            if (value is string s)
            {
                if (s.Trim() == "") return t == typeof(string) ? s : null;
                if (t == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            if (t == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (value is bool b && t != typeof(bool)) value = b ? 1 : 0;
            return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
        }

        // ---- rows ----

        public int RowCount { get { return rows.Count; } }
        public int DataRowCount { get { return rows.Count; } }

        internal bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[rowHandle] : null; }

        public DataRow GetDataRow(int rowHandle)
        {
            object o = GetRow(rowHandle);
            return o is DataRowView v ? v.Row : o as DataRow;
        }

        public object GetFocusedRow() { return GetRow(focused); }
        public DataRow GetFocusedDataRow() { return GetDataRow(focused); }

        int GetDataSourceRowIndex(int rowHandle)
        {
            object o = GetRow(rowHandle);
            return o == null || list == null ? -1 : list.IndexOf(o);
        }

        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(focused); }

        public int GetRowHandle(int dataSourceIndex)
        {
            for (int i = 0; i < rows.Count; i++) if (GetDataSourceRowIndex(i) == dataSourceIndex) return i;
            return InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return IsValidRowHandle(rowHandle) ? GetItemValue(rows[rowHandle], fieldName) : null;
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focused, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focused, fieldName); }

        /// <summary>The cell's text as shown: DisplayFormat applied, then CustomColumnDisplayText.</summary>
        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object value = GetRowCellValue(rowHandle, column);
            string text = column.DisplayFormat.Format(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        /// <summary>Writes the value into the row's data and fires CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            SetItemValue(rows[rowHandle], column.FieldName, value);
            if (GridControl != null) GridControl.Grid.Invalidate();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = Columns.ColumnByFieldName(fieldName);
            if (c != null) SetRowCellValue(rowHandle, c, value);
            else if (IsValidRowHandle(rowHandle)) SetItemValue(rows[rowHandle], fieldName, value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focused, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focused, fieldName, value); }

        /// <summary>A value typed into the hosted grid: CellValueChanging, then the write and CellValueChanged.</summary>
        internal void EditCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            SetRowCellValue(rowHandle, column, value);
        }

        internal bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int h = Math.Max(startRowHandle, 0); h < rows.Count; h++)
                if (GetRowCellDisplayText(h, column) == text) return h;
            return InvalidRowHandle;
        }

        public void RefreshData() { Rebuild(false); }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || list == null) return;
            int i = list.IndexOf(rows[rowHandle]);
            if (i >= 0) list.RemoveAt(i);
            if (!(list is IBindingList)) Rebuild(false);
        }

        public void DeleteSelectedRows()
        {
            if (list == null) return;
            List<object> items = GetSelectedRows().Select(h => rows[h]).ToList();
            foreach (object o in items)
            {
                int i = list.IndexOf(o);
                if (i >= 0) list.RemoveAt(i);
            }
            if (!(list is IBindingList)) Rebuild(false);
        }

        /// <summary>Ends the cell edit of the hosted grid and commits the row's pending edit.</summary>
        public override bool UpdateCurrentRow()
        {
            CloseEditor();
            // editors bound to the BindingSource hand on a value code put there (a read-only editor is never validated);
            // an unchanged field is not written, so browsing marks no row modified; a text that does not parse is left
            object row = position?.Current;
            if (row != null)
                foreach (Binding b in position.CurrencyManager.Bindings)
                    if (!XtraEditors.EditValues.ShowsField(b, row))
                        try { b.WriteValue(); } catch (ArgumentException) { }
            if (GetFocusedRow() is IEditableObject e) e.EndEdit();
            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            if (GridControl != null && !GridControl.InGridEvent) GridControl.Grid.CancelEdit();
            if (GetFocusedRow() is IEditableObject e) e.CancelEdit();
        }

        public void CloseEditor()
        {
            if (GridControl != null && !GridControl.InGridEvent && GridControl.Grid.IsCurrentCellInEditMode) GridControl.Grid.EndEdit();
        }

        public void ShowEditor()
        {
            if (GridControl != null && !GridControl.InGridEvent && GridControl.Grid.CurrentCell != null) GridControl.Grid.BeginEdit(true);
        }

        // ---- focus ----

        public int FocusedRowHandle
        {
            get { return focused; }
            set { SetFocusedRow(value, true); }
        }

        /// <summary>Moves the focus (BeforeLeaveRow may refuse it); with multi-select the focused row becomes the selection.</summary>
        internal bool SetFocusedRow(int handle, bool fromCode)
        {
            if (!IsValidRowHandle(handle)) handle = rows.Count == 0 ? InvalidRowHandle : handle < 0 ? 0 : rows.Count - 1;
            if (handle == focused) return true;
            if (IsValidRowHandle(focused) && BeforeLeaveRow != null)
            {
                var e = new RowAllowEventArgs(focused, true);
                BeforeLeaveRow(this, e);
                if (!e.Allow)
                {
                    if (GridControl != null) GridControl.SyncFocus();
                    return false;
                }
            }
            int prev = focused;
            focused = handle;
            if (fromCode)
            {
                selected.Clear();
                if (handle >= 0) selected.Add(handle);
                if (GridControl != null) GridControl.SyncFocus();
            }
            RaiseFocusedRowChanged(prev, handle);
            return true;
        }

        void RaiseFocusedRowChanged(int prev, int now)
        {
            // and the focused row moves the BindingSource, whose bound editors then show and edit that row
            // (not while its position still points past a list that shrank: it moves itself when it sees the new list)
            if (position != null && now >= 0 && now < rows.Count && position.Position < position.Count)
            {
                int i = position.IndexOf(rows[now]);
                if (i >= 0 && i != position.Position) position.Position = i;
            }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = rows.Count - 1; }
        public void MoveNext() { FocusedRowHandle = focused + 1; }
        public void MovePrev() { FocusedRowHandle = focused - 1; }
        public void MoveBy(int delta) { FocusedRowHandle = focused + delta; }

        /// <summary>Until a column is focused, the first visible one (as in DevExpress).</summary>
        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set
            {
                if (focusedColumn == value) return;
                GridColumn prev = focusedColumn;
                focusedColumn = value;
                if (GridControl != null) GridControl.SyncFocus();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev));
            }
        }

        internal void SetFocusedColumnFromGrid(GridColumn column)
        {
            if (focusedColumn == column) return;
            GridColumn prev = focusedColumn;
            focusedColumn = column;
            FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev));
        }

        // ---- selection ----

        internal virtual bool MultiSelect { get { return false; } }

        /// <summary>Selected row handles; without multi-select the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (!MultiSelect) return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            return selected.Where(IsValidRowHandle).ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!MultiSelect) { FocusedRowHandle = rowHandle; return; }
            selected.Add(rowHandle);
            SelectionUpdated();
        }

        public void UnselectRow(int rowHandle)
        {
            if (selected.Remove(rowHandle)) SelectionUpdated();
        }

        public void InvertRowSelection(int rowHandle)
        {
            if (!selected.Remove(rowHandle)) selected.Add(rowHandle);
            SelectionUpdated();
        }

        public void SelectAll()
        {
            for (int h = 0; h < rows.Count; h++) selected.Add(h);
            SelectionUpdated();
        }

        /// <summary>Selects the rows of the cell range (whole rows are shown selected).</summary>
        public void SelectCells(int startRowHandle, GridColumn startColumn, int endRowHandle, GridColumn endColumn)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++)
                if (IsValidRowHandle(h)) selected.Add(h);
            SelectionUpdated();
        }

        public void UnselectCell(int rowHandle, GridColumn column) { UnselectRow(rowHandle); }

        void SelectionUpdated()
        {
            if (GridControl != null) GridControl.SyncSelection();
        }

        internal IEnumerable<int> SelectedHandles { get { return selected; } }

        /// <summary>The user changed the selection in the hosted grid.</summary>
        internal void SetSelectionFromGrid(IEnumerable<int> handles)
        {
            selected.Clear();
            foreach (int h in handles) selected.Add(h);
        }

        // ---- columns, sorting ----

        /// <summary>The shown columns in their order.</summary>
        public virtual List<GridColumn> VisibleColumns
        {
            get
            {
                return Columns.Where(c => c.Visible)
                    .OrderBy(c => c.StoredVisibleIndex)
                    .ThenBy(c => c.StoredVisibleIndex == int.MaxValue ? c.VisibleStamp : -c.VisibleStamp)
                    .ToList();
            }
        }

        public List<GridColumn> SortedColumns
        {
            get { return Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortStamp).ToList(); }
        }

        public void ClearSorting()
        {
            if (SortedColumns.Count == 0) return;
            initCount++;
            try { foreach (GridColumn c in Columns) c.SortOrder = ColumnSortOrder.None; }
            finally { initCount--; }
            SortChanged();
        }

        /// <summary>A click on a column header: sorts by it (added to the others with Ctrl).</summary>
        internal void SortByUser(GridColumn column, bool add)
        {
            ColumnSortOrder next = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            initCount++;
            try
            {
                if (!add) foreach (GridColumn c in Columns) if (c != column) c.SortOrder = ColumnSortOrder.None;
                column.SortOrder = next;
            }
            finally { initCount--; }
            SortChanged();
        }

        internal void SortChanged()
        {
            if (initCount > 0 || list == null) return;
            Rebuild(false);
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Columns were added, removed, shown, hidden or renamed.</summary>
        internal void LayoutChanged()
        {
            if (initCount == 0 && GridControl != null && GridControl.MainView == this) GridControl.SyncColumns();
        }

        /// <summary>Whether the cell may be edited: view options, column options and ShowingEditor.</summary>
        internal virtual bool CanEdit(GridColumn column)
        {
            return column != null && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        /// <summary>Sum, Count, Min, Max or Average of the field over the view's rows.</summary>
        internal object CalcSummary(SummaryItemType type, string fieldName)
        {
            if (type == SummaryItemType.Count) return rows.Count;
            var values = rows.Select(r => GetItemValue(r, fieldName)).Where(v => v != null && !(v is DBNull)).ToList();
            if (type == SummaryItemType.Min) return values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Create(CompareValues)).First();
            if (type == SummaryItemType.Max) return values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Create(CompareValues)).Last();
            if (type != SummaryItemType.Sum && type != SummaryItemType.Average) return null;
            decimal sum = 0;
            int n = 0;
            foreach (object v in values)
            {
                try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); n++; }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            if (type == SummaryItemType.Sum) return sum;
            return n == 0 ? (object)null : sum / n;
        }

        internal bool HasField(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return false;
            object first = rows.Count > 0 ? rows[0] : null;
            DataRow row = first is DataRowView v ? v.Row : first as DataRow;
            if (row != null) return row.Table.Columns.Contains(fieldName);
            return props != null && props.Find(fieldName, true) != null;
        }
    }
}
