// Stand-in for DevExpress.XtraReports / XtraPrinting (DevExpress is served by no registry), written from the
// TALTARIA callers. Reports and printing are a renderer: this plain stand-in keeps what the code sets and lets it
// run; a preview is a simple window that lists the report's texts and shows its data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, MiddleLeft, MiddleCenter, BottomCenter }

    [Flags]
    public enum BorderSide { None = 0, All = 15 }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    public abstract class BarCodeGeneratorBase { }
    public class Code128Generator : BarCodeGeneratorBase { }
}

namespace DevExpress.XtraReports.UI
{
    public enum LineDirection { Horizontal, ForwardSlash }

    public class StylePriority
    {
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember);
            Add(b);
            return b;
        }
    }

    public class XRControlCollection : IEnumerable<XRControl>
    {
        readonly List<XRControl> list = new List<XRControl>();
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        void Add(XRControl control) { control.Parent = owner; list.Add(control); }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        public IEnumerator<XRControl> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>A printed element: keeps its text, place and look; children in Controls.</summary>
    public class XRControl : Component, ISupportInitialize
    {
        string text = "";

        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public string Text { get => text; set { if (text == value) return; text = value ?? ""; TextChanged?.Invoke(this, EventArgs.Empty); } }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        public event EventHandler TextChanged;
        public event PrintEventHandler BeforePrint;

        public void BeginInit() { }
        public void EndInit() { }

        internal IEnumerable<XRControl> AllControls() => Controls.SelectMany(c => new[] { c }.Concat(c.AllControls()));

        internal void OnBeforePrint() => BeforePrint?.Invoke(this, new PrintEventArgs());

        internal string Describe() =>
            DataBindings.Count > 0 ? string.Join(" ", DataBindings.Select(b => "[" + b.DataMember + "]")) : Text;
    }

    public class XRLabel : XRControl { }

    public class XRPageInfo : XRControl { }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
        public LineDirection LineDirection { get; set; }
    }

    public class XRBarCode : XRControl
    {
        public bool AutoModule { get; set; }
        public XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    public class XRTableCellCollection
    {
        readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }
        public void AddRange(XRTableCell[] cells) => row.Controls.AddRange(cells);
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; }
    }

    public class XRTableRowCollection
    {
        readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }
        public void AddRange(XRTableRow[] rows) => table.Controls.AddRange(rows);
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }
    }

    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    public class BandCollection : List<Band>
    {
        public void AddRange(Band[] bands) => base.AddRange(bands);
    }

    /// <summary>A report: bands of controls over DataSource. ShowPreview/ShowPreviewDialog open a plain window with
    /// the report's texts (bound fields as [FIELD]) and its data rows.</summary>
    public partial class XtraReport : Band
    {
        public BandCollection Bands { get; } = new BandCollection();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string Version { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public object DataAdapter { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;

        public void ShowPreview() => CreatePreview().Show();

        public void ShowPreviewDialog()
        {
            using (var form = CreatePreview()) form.ShowDialog();
        }

        Form CreatePreview()
        {
            OnBeforePrint();
            foreach (var c in Bands.SelectMany(b => new XRControl[] { b }.Concat(b.AllControls()))) c.OnBeforePrint();
            var lines = Bands.SelectMany(b => b.AllControls()).Where(c => c.Visible && (c.Parent == null || c.Parent.Visible))
                             .Select(c => c.Describe()).Where(t => !string.IsNullOrEmpty(t));
            var form = new Form { Text = string.IsNullOrEmpty(Name) ? GetType().Name : Name, Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen };
            var data = DataSource is DataSet ds ? (ds.Tables.Contains(DataMember) ? ds.Tables[DataMember] : ds.Tables.Count > 0 ? ds.Tables[0] : null) : DataSource;
            if (data is DataTable || data is DataView)
                form.Controls.Add(new DataGridView { DataSource = data, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false });
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = data == null ? DockStyle.Fill : DockStyle.Top, Height = 200, Text = string.Join(Environment.NewLine, lines) });
            return form;
        }
    }

    public static class XtraReportExtensions
    {
        public static void ShowPreviewDialog(XtraReport report) => report.ShowPreviewDialog();
    }
}
