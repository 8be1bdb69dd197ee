// Stand-in for DevExpress.XtraGrid (DevExpress is served by no registry): only the members the TALTARIA parts
// call, written from those callers. GridControl shows its DataSource through its MainView in a hosted
// DataGridView (virtual mode: cells are read from and written to the view); the view answers from that data.
// A cell edited in place raises its column editor's KeyDown, Validating and Leave with an editor of that kind as sender.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid;
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int initCount, gridEvent;
        bool syncing, edited;

        // Mono's form goes on into the grid after a Leave or Validating handler has put the focus back into the field being
        // left, so that field is left and validated again; as on Windows, the focus stays where the handler put it
        protected override void Select(bool directed, bool forward)
        {
            base.Select(false, forward);
            if (directed && (Parent?.GetContainerControl() as ContainerControl)?.ActiveControl == this) SelectNextControl(null, forward, true, true, false);
        }

        /// <summary>The hosted grid: Enter, Tab and Escape in a cell's editor go to the column editor's KeyDown first (Tab out
        /// of an editor to the view's KeyDown).</summary>
        sealed class HostGrid : DataGridView
        {
            internal Func<Keys, bool> EditorKey;
            protected override bool ProcessDialogKey(Keys keyData) => EditorKey(keyData) || base.ProcessDialogKey(keyData);
            // the focus moved from an open cell's editor to another control stays there: the editor ended on Leave
            // doesn't make Mono's GridControl (whose active control it was) select the grid again
            bool leaving;
            protected override void OnLeave(EventArgs e) { leaving = true; try { base.OnLeave(e); } finally { leaving = false; } }
            protected override void Select(bool directed, bool forward) { if (!leaving) base.Select(directed, forward); }
        }

        public GridControl()
        {
            Grid = new HostGrid
            {
                EditorKey = OnEditorDialogKey,
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 30,
            };
            Grid.CellValueNeeded += OnCellValueNeeded;
            Grid.CellValuePushed += OnCellValuePushed;
            Grid.CellFormatting += OnCellFormatting;
            Grid.CellBeginEdit += OnCellBeginEdit;
            Grid.CellValidating += OnCellValidating;
            Grid.EditingControlShowing += (s, e) => { e.Control.KeyDown -= OnEditorKeyDown; e.Control.KeyDown += OnEditorKeyDown; };
            Grid.CellMouseDown += OnCellMouseDown;
            Grid.CellMouseClick += OnCellMouseClick;
            Grid.CellPainting += OnCellPainting;
            // Mono's grid reports a double click only as CellMouseDoubleClick: it is a click with Clicks == 2
            // (and with coordinates relative to the grid, not the cell)
            Grid.CellMouseDoubleClick += (s, e) =>
            {
                Rectangle r = e.RowIndex < 0 || e.ColumnIndex < 0 ? Rectangle.Empty : Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                OnCellMouseClick(s, new DataGridViewCellMouseEventArgs(e.ColumnIndex, e.RowIndex, e.X - r.X, e.Y - r.Y, new MouseEventArgs(e.Button, 2, e.X, e.Y, e.Delta)));
            };
            Grid.CurrentCellChanged += OnCurrentCellChanged;
            Grid.CellContentClick += OnCellContentClick;
            Grid.SelectionChanged += OnSelectionChanged;
            Grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            Grid.RowPostPaint += OnRowPostPaint;
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.KeyDown += (s, e) => mainView?.RaiseKeyDown(e);
            Grid.Click += (s, e) => mainView?.RaiseClick(e);
            Grid.DoubleClick += (s, e) => mainView?.RaiseDoubleClick(e);
            Grid.MouseDown += (s, e) => mainView?.RaiseMouseDown(e);
            Grid.MouseWheel += (s, e) => mainView?.RaiseMouseWheel(e);
            Grid.MouseEnter += (s, e) => mainView?.RaiseMouseEnter(e);
            Grid.MouseLeave += (s, e) => mainView?.RaiseMouseLeave(e);
            Controls.Add(Grid);
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                BaseView old = mainView;
                mainView = value;
                if (old != null) old.DataSourceChanged();
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.GridControl = this;
                    Bind();
                }
            }
        }

        public BaseView FocusedView { get { return mainView; } }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Bind(); }
        }

        void Bind()
        {
            if (initCount > 0) return;
            SyncColumns();
            if (mainView != null) mainView.DataSourceChanged();
        }

        /// <summary>The list of rows the DataSource (+DataMember) stands for.</summary>
        internal IList DataList
        {
            get
            {
                if (dataSource == null) return null;
                if (dataSource is DataSet set)
                    return dataMember == "" ? (set.Tables.Count > 0 ? set.Tables[0].DefaultView : null)
                        : set.Tables.Contains(dataMember) ? set.Tables[dataMember].DefaultView : null;
                try { return ListBindingHelper.GetList(dataSource, dataMember) as IList; }
                catch (ArgumentException) { return null; }
            }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0) Bind();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }

        // ---- keeping the hosted grid in step with the view ----

        ColumnView View { get { return mainView as ColumnView; } }

        /// <summary>True while an event of the hosted grid is being handled (it must not be re-entered then).</summary>
        internal bool InGridEvent { get { return gridEvent > 0; } }
        GridView GView { get { return mainView as GridView; } }

        internal GridColumn ColumnAt(int index)
        {
            return index >= 0 && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;
        }

        static bool IsCheck(GridColumn c) { return c.ColumnEdit is RepositoryItemCheckEdit; }

        /// <summary>The column's button editor (not a drop-down): its first button sits at the right of an editable cell.</summary>
        static RepositoryItemButtonEdit ButtonEditOf(GridColumn c)
        {
            RepositoryItemButtonEdit b = c == null ? null : c.ColumnEdit as RepositoryItemButtonEdit;
            return b == null || b is RepositoryItemPopupBase || b.Buttons.Count == 0 ? null : b;
        }

        const int CellButtonWidth = 18;

        /// <summary>Makes the hosted grid's columns those of the view's visible columns.</summary>
        internal void SyncColumns()
        {
            if (initCount > 0) return;
            List<GridColumn> cols = View != null ? View.VisibleColumns : new List<GridColumn>();
            bool same = Grid.Columns.Count == cols.Count;
            for (int i = 0; same && i < cols.Count; i++)
                same = Grid.Columns[i].Tag == cols[i] && IsCheck(cols[i]) == Grid.Columns[i] is DataGridViewCheckBoxColumn;
            syncing = true;
            try
            {
                if (!same)
                {
                    Grid.RowCount = 0;
                    Grid.Columns.Clear();
                    foreach (GridColumn c in cols)
                    {
                        DataGridViewColumn dc = IsCheck(c) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        dc.Tag = c;
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        Grid.Columns.Add(dc);
                    }
                }
                bool fill = GView == null || GView.OptionsView.ColumnAutoWidth;
                float scale = Math.Min(1f, 60000f / Math.Max(1, cols.Sum(c => Math.Max(1, c.Width))));
                for (int i = 0; i < cols.Count; i++)
                {
                    GridColumn c = cols[i];
                    DataGridViewColumn dc = Grid.Columns[i];
                    dc.HeaderText = c.Caption != "" ? c.Caption : c.FieldName;
                    dc.MinimumWidth = Math.Max(5, c.MinWidth);
                    dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                    dc.FillWeight = Math.Max(1, c.Width) * scale;
                    dc.AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
                    dc.Frozen = !fill && c.Fixed == FixedStyle.Left;
                    dc.DefaultCellStyle.Alignment = Align(c.AppearanceCell.TextOptions.HAlignment, DataGridViewContentAlignment.MiddleLeft);
                    dc.HeaderCell.Style.Alignment = Align(c.AppearanceHeader.TextOptions.HAlignment,
                        Align(GView != null ? GView.Appearance.HeaderPanel.TextOptions.HAlignment : HorzAlignment.Default, DataGridViewContentAlignment.MiddleLeft));
                }
            }
            finally { syncing = false; }
            SyncRows();
        }

        static DataGridViewContentAlignment Align(HorzAlignment a, DataGridViewContentAlignment def)
        {
            return a == HorzAlignment.Near ? DataGridViewContentAlignment.MiddleLeft
                : a == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                : a == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : def;
        }

        /// <summary>Row count, options, sort glyphs, focus and selection from the view.</summary>
        internal void SyncRows()
        {
            if (initCount > 0) return;
            ColumnView v = View;
            syncing = true;
            try
            {
                GridView g = GView;
                if (g != null)
                {
                    Grid.MultiSelect = g.OptionsSelection.MultiSelect;
                    Grid.RowHeadersVisible = g.OptionsView.ShowIndicator;
                    if (g.IndicatorWidth > 0) Grid.RowHeadersWidth = Math.Max(4, g.IndicatorWidth);
                    Grid.ColumnHeadersVisible = g.OptionsView.ShowColumnHeaders;
                    // Mono's grid draws no text in a row lower than the rows' font needs
                    Font f = g.Appearance.Row.Font;
                    if (f != null && Grid.RowTemplate.Height < f.Height + 6) Grid.RowTemplate.Height = f.Height + 6;
                }
                int n = v != null && Grid.Columns.Count > 0 ? v.RowCount : 0;
                if (Grid.RowCount != n) Grid.RowCount = n;
                foreach (DataGridViewColumn dc in Grid.Columns)
                {
                    ColumnSortOrder o = ((GridColumn)dc.Tag).SortOrder;
                    dc.HeaderCell.SortGlyphDirection = o == ColumnSortOrder.Ascending ? SortOrder.Ascending
                        : o == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                }
                Grid.Invalidate();
            }
            finally { syncing = false; }
            SyncFocus();
        }

        /// <summary>Puts the hosted grid's current cell on the view's focused row and column.</summary>
        internal void SyncFocus()
        {
            ColumnView v = View;
            if (v == null || initCount > 0) return;
            if (gridEvent > 0)
            {
                if (IsHandleCreated) BeginInvoke(new Action(SyncFocus));
                return;
            }
            int h = v.FocusedRowHandle;
            if (h >= 0 && h < Grid.RowCount && Grid.Columns.Count > 0)
            {
                int ci = v.FocusedColumn != null ? Grid.Columns.Cast<DataGridViewColumn>().ToList().FindIndex(dc => dc.Tag == v.FocusedColumn) : -1;
                if (ci < 0) ci = Grid.CurrentCell != null ? Grid.CurrentCell.ColumnIndex : 0;
                if (Grid.CurrentCell == null || Grid.CurrentCell.RowIndex != h || Grid.CurrentCell.ColumnIndex != ci)
                {
                    syncing = true;
                    try { Grid.CurrentCell = Grid.Rows[h].Cells[ci]; }
                    catch (InvalidOperationException) { }
                    finally { syncing = false; }
                }
            }
            SyncSelection();
        }

        /// <summary>Shows the view's selected rows as selected in the hosted grid.</summary>
        internal void SyncSelection()
        {
            ColumnView v = View;
            if (v == null || initCount > 0) return;
            var sel = new HashSet<int>(v.GetSelectedRows());
            syncing = true;
            try
            {
                foreach (DataGridViewRow r in Grid.SelectedRows.Cast<DataGridViewRow>().ToList())
                    if (!sel.Contains(r.Index)) r.Selected = false;
                foreach (int h in sel)
                    if (h < Grid.RowCount && !Grid.Rows[h].Selected) Grid.Rows[h].Selected = true;
            }
            finally { syncing = false; }
        }

        // ---- hosted grid events ----

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            ColumnView v = View;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null) return;
            object value = v.GetRowCellValue(e.RowIndex, c);
            // a cell in edit with a column editor gives its value as text: Mono's grid parses the edit text with the converter
            // of the cell's value before CellValidating, so the editor's Validating would not see a text that is no number (an emptied one)
            bool edit = c.ColumnEdit is RepositoryItemTextEdit && Grid.IsCurrentCellInEditMode && Grid.CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex);
            e.Value = IsCheck(c) ? (object)IsChecked(value, (RepositoryItemCheckEdit)c.ColumnEdit) : edit ? Convert.ToString(value) : value;
        }

        /// <summary>Whether a cell value shows checked: ValueChecked/ValueUnchecked, else (boolean check values) true, non-zero or "1".</summary>
        static bool IsChecked(object value, RepositoryItemCheckEdit edit)
        {
            if (DevExpress.XtraEditors.EditValues.Same(value, edit.ValueChecked)) return true;
            if (DevExpress.XtraEditors.EditValues.Same(value, edit.ValueUnchecked) || value == null || value is DBNull) return false;
            if (!(edit.ValueChecked is bool)) return false;
            if (value is bool b) return b;
            if (value is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0; }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { return false; }
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            ColumnView v = View;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null) return;
            object value = e.Value;
            // the text a Validating handler left (Mono's grid parsed the edit text before it ran)
            if (edited) { edited = false; value = Grid.EditingControl?.Text ?? value; }
            if (IsCheck(c))
            {
                var edit = (RepositoryItemCheckEdit)c.ColumnEdit;
                bool on = value is bool b ? b : value is CheckState cs && cs == CheckState.Checked;
                value = on ? edit.ValueChecked : edit.ValueUnchecked;
                if (value is bool && v.GetRowCellValue(e.RowIndex, c) is string) value = on ? "1" : "0";
            }
            gridEvent++;
            try { v.EditCellValue(e.RowIndex, c, value); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException) { }
            finally { gridEvent--; }
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridView v = GView;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null || !v.IsValidRowHandle(e.RowIndex)) return;
            if (!IsCheck(c))
            {
                e.Value = v.GetRowCellDisplayText(e.RowIndex, c);
                e.FormattingApplied = true;
            }
            AppearanceObject a = v.CellAppearance(e.RowIndex, c);
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = a.ForeColor;
            if (a.Font != null) e.CellStyle.Font = a.Font;
            e.CellStyle.Alignment = Align(a.TextOptions.HAlignment, e.CellStyle.Alignment);
        }

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            ColumnView v = View;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (v == null || !v.CanEdit(c) || !v.RaiseShowingEditor()) e.Cancel = true;
        }

        void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e) { UpdateReadOnly(e.ColumnIndex); }

        /// <summary>An editor of the column editor's kind (the real grid's in-place editor), the sender of its handlers.</summary>
        static DevExpress.XtraEditors.TextEdit EditorFor(RepositoryItem p) =>
            p is RepositoryItemDateEdit ? new DevExpress.XtraEditors.DateEdit() : p is RepositoryItemSpinEdit ? new DevExpress.XtraEditors.SpinEdit()
            : p is RepositoryItemComboBox ? new DevExpress.XtraEditors.ComboBoxEdit() : p is RepositoryItemButtonEdit ? new DevExpress.XtraEditors.ButtonEdit()
            : p is RepositoryItemTextEdit ? new DevExpress.XtraEditors.TextEdit() : null;

        /// <summary>Raises the edited cell's column editor event with such an editor holding the edit text: the text a handler
        /// writes into it, or a value it writes into the cell's row, becomes the edit text; the editor's own form of the text
        /// (a SpinEdit's empty text is 0) only when the edit ends. False when none was raised.</summary>
        bool RaiseCellEditor(Action<RepositoryItem, DevExpress.XtraEditors.TextEdit> raise, out bool changed, bool ending = false)
        {
            ColumnView v = View;
            DataGridViewCell cell = Grid.CurrentCell;
            GridColumn c = cell == null ? null : ColumnAt(cell.ColumnIndex);
            Control box = Grid.IsCurrentCellInEditMode ? Grid.EditingControl : null;
            changed = false;
            using (DevExpress.XtraEditors.TextEdit ed = v == null || c == null || box == null ? null : EditorFor(c.ColumnEdit))
            {
                if (ed == null) return false;
                string text = ed.Text = box.Text, own = ending ? text : ed.Text;
                bool written = false;
                CellValueChangedEventHandler w = (s, a) => written |= a.RowHandle == cell.RowIndex && a.Column == c;
                v.CellValueChanged += w;
                gridEvent++;
                try { raise(c.ColumnEdit, ed); }
                finally { gridEvent--; v.CellValueChanged -= w; }
                string now = written ? v.GetRowCellDisplayText(cell.RowIndex, c) : ed.Text;
                changed = now != own;
                if (changed) box.Text = now;
                return true;
            }
        }

        void OnEditorKeyDown(object sender, KeyEventArgs e) => RaiseCellEditor((p, ed) => p.RaiseKeyDown(ed, e), out _);

        /// <summary>Enter, Tab or Escape in a cell's editor: a key its KeyDown handles, or whose handler moves the focus, goes
        /// no further; Enter then only ends the edit, as in the real grid (the focus the handler set follows). Tab out of an
        /// editor goes to the view's KeyDown first in the same way (Enter comes there from the grid's KeyDown).</summary>
        bool OnEditorDialogKey(Keys keyData)
        {
            ColumnView v = View;
            if (v == null || (keyData != Keys.Enter && keyData != Keys.Escape && (keyData & Keys.KeyCode) != Keys.Tab)) return false;
            int row = v.FocusedRowHandle;
            GridColumn col = v.FocusedColumn;
            KeyEventArgs e = new KeyEventArgs(keyData);
            if (!RaiseCellEditor((p, ed) => p.RaiseKeyDown(ed, e), out _))
            {
                if ((keyData & Keys.KeyCode) != Keys.Tab) return false;
                v.RaiseKeyDown(e);
                return e.Handled || row != v.FocusedRowHandle || col != v.FocusedColumn;
            }
            if (e.Handled) return true;
            if (keyData != Keys.Enter && row == v.FocusedRowHandle && col == v.FocusedColumn) return false;
            Grid.EndEdit();
            return true;
        }

        /// <summary>The column editor's Validating (a cancel keeps the cell in edit), then its Leave.</summary>
        void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            RaiseCellEditor((p, ed) => { p.RaiseValidating(ed, e); if (!e.Cancel) p.RaiseLeave(ed); }, out edited, true);
            if (e.Cancel) edited = false;
        }

        /// <summary>A check box toggles without BeginEdit, so the column's ReadOnly follows the view's options.</summary>
        void UpdateReadOnly(int columnIndex)
        {
            ColumnView v = View;
            GridColumn c = ColumnAt(columnIndex);
            bool readOnly = v != null && c != null && (!v.CanEdit(c) || IsCheck(c) && GView != null && !GView.ToggleCheckInEditor);
            if (v != null && c != null && Grid.Columns[columnIndex].ReadOnly != readOnly) Grid.Columns[columnIndex].ReadOnly = readOnly;
        }

        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridView v = GView;
            if (v == null || e.RowIndex < 0) return;
            Rectangle r = Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            var me = new MouseEventArgs(e.Button, e.Clicks, r.X + e.X, r.Y + e.Y, e.Delta);
            GridColumn c = ColumnAt(e.ColumnIndex);
            gridEvent++;
            try { if (c == null || !IsCheck(c) || !v.CanEdit(c) || !v.ToggleCheckInEditor) v.RaiseRowClicks(me, e.RowIndex, c); }
            finally { gridEvent--; }
            RepositoryItemButtonEdit be = ButtonEditOf(c);
            if (be != null && v.CanEdit(c) && e.X >= r.Width - CellButtonWidth)
            {
                if (Grid.IsCurrentCellInEditMode) Grid.EndEdit();
                be.RaiseButtonClick(be, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(be.Buttons[0]));
                // the value that the button's handler put into the row stays (an editor opened meanwhile holds the old one)
                if (Grid.IsCurrentCellInEditMode) { Grid.CancelEdit(); Grid.EndEdit(); }
                Grid.InvalidateRow(e.RowIndex);
                return;
            }
            if (c != null && !IsCheck(c) && v.CanEdit(c) && Grid.CurrentCell != null && Grid.CurrentCell.ColumnIndex == e.ColumnIndex
                && Grid.CurrentCell.RowIndex == e.RowIndex && !Grid.IsCurrentCellInEditMode)
                Grid.BeginEdit(true);
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            ColumnView v = View;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (e.RowIndex < 0 || v == null || ButtonEditOf(c) == null || !v.CanEdit(c)) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            Rectangle b = new Rectangle(e.CellBounds.Right - CellButtonWidth - 1, e.CellBounds.Y + 1, CellButtonWidth, e.CellBounds.Height - 3);
            ControlPaint.DrawButton(e.Graphics, b, ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, "...", Grid.Font, b, SystemColors.ControlText);
            e.Handled = true;
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            ColumnView v = View;
            if (syncing || v == null || Grid.CurrentCell == null) return;
            UpdateReadOnly(Grid.CurrentCell.ColumnIndex);
            gridEvent++;
            try
            {
                v.SetFocusedColumnFromGrid(ColumnAt(Grid.CurrentCell.ColumnIndex));
                if (Grid.CurrentCell.RowIndex != v.FocusedRowHandle) v.SetFocusedRow(Grid.CurrentCell.RowIndex, false);
            }
            finally { gridEvent--; }
        }

        /// <summary>A check box click writes its value at once.</summary>
        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid.CurrentCell is DataGridViewCheckBoxCell && Grid.IsCurrentCellInEditMode) Grid.EndEdit();
        }

        void OnSelectionChanged(object sender, EventArgs e)
        {
            ColumnView v = View;
            // not while a row change the view refused (BeforeLeaveRow) leaves the grid's current cell on another row
            if (syncing || v == null || Grid.CurrentCell != null && Grid.CurrentCell.RowIndex != v.FocusedRowHandle) return;
            v.SetSelectionFromGrid(Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)).Distinct());
        }

        void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridView v = GView;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null || e.Button != MouseButtons.Left) return;
            if (c.OptionsColumn.AllowSort == DefaultBoolean.False || (!v.OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort != DefaultBoolean.True)) return;
            v.SortByUser(c, (ModifierKeys & Keys.Control) != 0);
        }

        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            GridView v = GView;
            if (v == null || !Grid.RowHeadersVisible) return;
            var bounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, Grid.RowHeadersWidth, e.RowBounds.Height);
            string text = v.IndicatorText(e.RowIndex);
            if (!string.IsNullOrEmpty(text))
                TextRenderer.DrawText(e.Graphics, text, Grid.Font, bounds, Grid.RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>The navigator bar settings (the stand-in shows no navigator).</summary>
    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }

    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
    }

    /// <summary>A detail level of the grid (kept; the stand-in shows only the main view).</summary>
    public class GridLevelNode
    {
        public string RelationName { get; set; } = "";
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (GridLevelNode n in nodes) Add(n);
        }
    }

    // ---- summaries ----

    /// <summary>A summary over the view's rows: SummaryValue is worked out when read.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName ?? "";
            DisplayFormat = displayFormat ?? "";
        }

        internal GridColumn Column;
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }

        public object SummaryValue
        {
            get
            {
                ColumnView v = Column != null ? Column.View : null;
                if (v == null) return null;
                string name = v.HasField(FieldName) ? FieldName : Column.FieldName;
                return v.CalcSummary(SummaryType, name);
            }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) : base(summaryType, "", "") { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        readonly GridColumn column;

        public GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem i in items) Add(i);
        }

        protected override void InsertItem(int index, GridSummaryItem item)
        {
            item.Column = column;
            base.InsertItem(index, item);
        }
    }

    // ---- format conditions ----

    public enum FormatConditionEnum { None, Equal, Less, Greater, Expression }

    /// <summary>Appearance for the rows (ApplyToRow) or cells of Column whose value meets the condition.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }

        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1)
        {
            Condition = condition;
            Column = column;
            Tag = tag;
            Value1 = value1;
        }

        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Tag { get; set; }
        public object Value1 { get; set; }
        public string Expression { get; set; } = "";
        public bool ApplyToRow { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal bool Matches(ColumnView view, int rowHandle)
        {
            if (Condition == FormatConditionEnum.None) return false;
            if (Condition == FormatConditionEnum.Expression)
                return Criteria.IsTrue(Expression, f => view.GetRowCellValue(rowHandle, f));
            if (Column == null) return false;
            object v = view.GetRowCellValue(rowHandle, Column);
            int c1 = ColumnView.CompareValues(v, Value1);
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return c1 == 0;
                case FormatConditionEnum.Less: return c1 < 0;
                case FormatConditionEnum.Greater: return c1 > 0;
            }
            return false;
        }
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions)
        {
            foreach (StyleFormatCondition c in conditions) Add(c);
        }
    }

    /// <summary>Evaluates the condition expressions the callers use: [FIELD], 'text', numbers, null,
    /// ==, =, !=, &lt;&gt;, &lt;, &gt;, &lt;=, &gt;=, And, Or, !, Not, IsNullOrEmpty(x) and parentheses.</summary>
    static class Criteria
    {
        static readonly Dictionary<string, List<string>> cache = new Dictionary<string, List<string>>();

        internal static bool IsTrue(string expression, Func<string, object> field)
        {
            if (string.IsNullOrWhiteSpace(expression)) return false;
            if (!cache.TryGetValue(expression, out List<string> tokens)) cache[expression] = tokens = Tokenize(expression);
            int pos = 0;
            try { return Truth(Or(tokens, ref pos, field)); }
            catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is FormatException) { return false; }
        }

        static List<string> Tokenize(string s)
        {
            var t = new List<string>();
            for (int i = 0; i < s.Length;)
            {
                char ch = s[i];
                if (char.IsWhiteSpace(ch)) { i++; continue; }
                int j = i + 1;
                if (ch == '[') j = s.IndexOf(']', i) + 1;
                else if (ch == '\'') { j = s.IndexOf('\'', i + 1) + 1; }
                else if (char.IsLetterOrDigit(ch) || ch == '_' || ch == '.') { while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '.')) j++; }
                else if (j < s.Length && "=!<>&|".IndexOf(ch) >= 0 && "=<>&|".IndexOf(s[j]) >= 0) j++;
                if (j <= i) j = s.Length;
                t.Add(s.Substring(i, j - i));
                i = j;
            }
            return t;
        }

        static string Peek(List<string> t, int pos) { return pos < t.Count ? t[pos] : ""; }

        static object Or(List<string> t, ref int pos, Func<string, object> f)
        {
            object a = And(t, ref pos, f);
            while (Peek(t, pos).Equals("or", StringComparison.OrdinalIgnoreCase) || Peek(t, pos) == "||")
            {
                pos++;
                object b = And(t, ref pos, f);
                a = Truth(a) || Truth(b);
            }
            return a;
        }

        static object And(List<string> t, ref int pos, Func<string, object> f)
        {
            object a = Compare(t, ref pos, f);
            while (Peek(t, pos).Equals("and", StringComparison.OrdinalIgnoreCase) || Peek(t, pos) == "&&")
            {
                pos++;
                object b = Compare(t, ref pos, f);
                a = Truth(a) && Truth(b);
            }
            return a;
        }

        static object Compare(List<string> t, ref int pos, Func<string, object> f)
        {
            object a = Unary(t, ref pos, f);
            string op = Peek(t, pos);
            if (op != "=" && op != "==" && op != "!=" && op != "<>" && op != "<" && op != ">" && op != "<=" && op != ">=") return a;
            pos++;
            object b = Unary(t, ref pos, f);
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb)
                return op == "=" || op == "==" ? na && nb : op == "!=" || op == "<>" ? na != nb : (object)false;
            int c = ColumnView.CompareValues(a, b);
            switch (op)
            {
                case "<": return c < 0;
                case ">": return c > 0;
                case "<=": return c <= 0;
                case ">=": return c >= 0;
                case "!=": case "<>": return c != 0;
                default: return c == 0;
            }
        }

        static object Unary(List<string> t, ref int pos, Func<string, object> f)
        {
            string tok = t[pos++];
            if (tok == "!" || tok.Equals("not", StringComparison.OrdinalIgnoreCase)) return !Truth(Unary(t, ref pos, f));
            if (tok == "(")
            {
                object v = Or(t, ref pos, f);
                pos++;
                return v;
            }
            if (tok.StartsWith("[")) return f(tok.Substring(1, tok.Length - 2));
            if (tok.StartsWith("'")) return tok.Length >= 2 ? tok.Substring(1, tok.Length - 2) : "";
            if (tok.Equals("null", StringComparison.OrdinalIgnoreCase)) return null;
            if (tok.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
            if (tok.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            if (tok.Equals("IsNullOrEmpty", StringComparison.OrdinalIgnoreCase))
            {
                pos++;
                object v = Or(t, ref pos, f);
                pos++;
                return v == null || v is DBNull || v.ToString() == "";
            }
            return decimal.Parse(tok, CultureInfo.InvariantCulture);
        }

        static bool Truth(object v) { return v is bool b && b; }
    }

    // ---- export ----

    /// <summary>Writes a view's visible columns and rows to an Excel file (NPOI).</summary>
    static class GridExport
    {
        internal static void ToExcel(ColumnView view, string path, bool xlsx)
        {
            IWorkbook book = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            List<GridColumn> cols = view.VisibleColumns;
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < cols.Count; i++) header.CreateCell(i).SetCellValue(cols[i].Caption);
            for (int h = 0; h < view.RowCount; h++)
            {
                IRow row = sheet.CreateRow(h + 1);
                for (int i = 0; i < cols.Count; i++)
                {
                    object v = view.GetRowCellValue(h, cols[i]);
                    ICell cell = row.CreateCell(i);
                    bool number = v is int || v is long || v is short || v is decimal || v is double || v is float;
                    if (number && cols[i].DisplayFormat.FormatType == FormatType.None) cell.SetCellValue(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                    else cell.SetCellValue(view.GetRowCellDisplayText(h, cols[i]));
                }
            }
            using (FileStream fs = File.Create(path)) book.Write(fs);
        }
    }
}
