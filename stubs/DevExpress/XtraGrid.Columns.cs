// Stand-in for DevExpress.XtraGrid.Columns (DevExpress is served by no registry): only the members the TALTARIA
// parts call, written from those callers. A column names a field of the view's data and says how it is shown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
    }

    public partial class GridColumn : Component
    {
        static long stamps;
        internal long VisibleStamp, SortStamp;
        int visibleIndex = -1, width = 75;
        string caption = "", fieldName = "";
        ColumnSortOrder sortOrder;

        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection(this);
        }

        /// <summary>The view that holds the column (set when it is added to the view's Columns).</summary>
        internal ColumnView View { get; set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string CustomizationCaption { get; set; } = "";
        public int MinWidth { get; set; } = 20;
        public FixedStyle Fixed { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        RepositoryItem columnEdit;

        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; }

        /// <summary>The column's first summary item; one is made when there is none.</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem());
                return (GridColumnSummaryItem)Summary[0];
            }
        }

        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? int.MaxValue : -1;
                VisibleStamp = ++stamps;
                Changed();
            }
        }

        /// <summary>Place among the visible columns, -1 when hidden; setting it moves the column there.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex < 0 ? -1 : View != null ? View.VisibleColumns.IndexOf(this) : visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                VisibleStamp = ++stamps;
                Changed();
            }
        }

        internal int StoredVisibleIndex { get { return visibleIndex; } }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                if (value == sortOrder) return;
                sortOrder = value;
                SortStamp = ++stamps;
                if (View != null) View.SortChanged();
            }
        }

        void Changed()
        {
            if (View != null) View.LayoutChanged();
        }

        public override string ToString() { return Caption != "" ? Caption : FieldName; }
    }

    /// <summary>The columns of a view; the string indexer finds a column by its FieldName (null when none).</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;

        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in this)
                if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) Add(c);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            if (item == null || Contains(item)) return;
            base.InsertItem(index, item);
            item.View = view;
            if (view != null) view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            if (view != null) view.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn c in this) c.View = null;
            base.ClearItems();
            if (view != null) view.LayoutChanged();
        }
    }

    /// <summary>A sort set up in the designer: column and direction.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (GridColumnSortInfo i in infos) Add(i);
        }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            item.Column.SortOrder = item.SortOrder;
        }
    }
}
