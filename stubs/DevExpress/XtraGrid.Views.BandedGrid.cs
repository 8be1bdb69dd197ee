// Stand-in for DevExpress.XtraGrid.Views.BandedGrid (DevExpress is served by no registry): only the members the
// TALTARIA parts call, written from those callers. A banded view is a GridView whose columns sit in bands; the
// hosted grid shows the bands' visible columns in band order (the band headers themselves are not drawn).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this, null); }

        public GridBandCollection Bands { get; }
        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }

        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        internal override GridColumn CreateColumn() { return new BandedGridColumn(); }

        /// <summary>The visible columns of the visible bands, band by band; without bands, as in a GridView.</summary>
        public override List<GridColumn> VisibleColumns
        {
            get
            {
                if (Bands.Count == 0) return base.VisibleColumns;
                var result = new List<GridColumn>();
                AddColumns(Bands, result);
                return result;
            }
        }

        static void AddColumns(GridBandCollection bands, List<GridColumn> result)
        {
            foreach (GridBand b in bands.Where(b => b.Visible).OrderBy(b => b.StoredVisibleIndex))
            {
                AddColumns(b.Children, result);
                result.AddRange(b.Columns.Where(c => c.Visible && c.View != null).OrderBy(c => c.StoredVisibleIndex));
            }
        }
    }

    public partial class AdvBandedGridView : BandedGridView { }

    public partial class BandedGridColumn : GridColumn
    {
        internal GridBand Band;

        /// <summary>The band that shows the column.</summary>
        public GridBand OwnerBand { get { return Band; } }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection(BandedGridView view) : base(view) { }

        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }
        public new BandedGridColumn this[string fieldName] { get { return (BandedGridColumn)base[fieldName]; } }
        public new BandedGridColumn ColumnByFieldName(string fieldName) { return (BandedGridColumn)base.ColumnByFieldName(fieldName); }
    }

    public partial class GridBand : Component
    {
        int visibleIndex = -1;
        bool visible = true;
        BandedGridView view;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            Children = new GridBandCollection(null, this);
        }

        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 75;
        public FixedStyle Fixed { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public GridBand ParentBand { get; internal set; }

        internal BandedGridView View
        {
            get { return view ?? (ParentBand != null ? ParentBand.View : null); }
            set { view = value; }
        }

        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; Changed(); }
        }

        internal int StoredVisibleIndex { get { return visibleIndex < 0 ? int.MaxValue : visibleIndex; } }

        internal void Changed()
        {
            if (View != null) View.LayoutChanged();
        }

        public override string ToString() { return Caption; }
    }

    /// <summary>Bands of a view (or the child bands of a band).</summary>
    public class GridBandCollection : Collection<GridBand>
    {
        readonly BandedGridView view;
        readonly GridBand parent;

        internal GridBandCollection(BandedGridView view, GridBand parent)
        {
            this.view = view;
            this.parent = parent;
        }

        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand b in bands) Add(b);
        }

        protected override void InsertItem(int index, GridBand item)
        {
            base.InsertItem(index, item);
            item.ParentBand = parent;
            if (view != null) item.View = view;
            item.Changed();
        }

        protected override void RemoveItem(int index)
        {
            GridBand b = this[index];
            base.RemoveItem(index);
            b.Changed();
            b.ParentBand = null;
            b.View = null;
        }

        protected override void ClearItems()
        {
            List<GridBand> old = this.ToList();
            base.ClearItems();
            if (view != null) view.LayoutChanged();
            foreach (GridBand b in old) { b.ParentBand = null; b.View = null; }
        }
    }

    /// <summary>The columns a band shows.</summary>
    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;

        internal GridBandColumnCollection(GridBand band) { this.band = band; }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            if (item.Band != null && item.Band != band) item.Band.Columns.Remove(item);
            if (Contains(item)) return;
            base.InsertItem(index, item);
            item.Band = band;
            band.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Band = null;
            base.RemoveItem(index);
            band.Changed();
        }

        protected override void ClearItems()
        {
            foreach (BandedGridColumn c in this) c.Band = null;
            base.ClearItems();
            band.Changed();
        }
    }
}
