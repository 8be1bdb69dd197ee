// Stand-in for DevExpress.XtraCharts (DevExpress is served by no registry), written from the TALTARIA callers.
// Charts are a renderer: ChartControl is a plain control that keeps its series and their points.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line }
    public enum PointView { ArgumentAndValues }
    public enum NumericFormat { General, Percent }
    public enum ScaleType { Numerical }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; set; }
        public double[] Values { get; set; }
    }

    public class SeriesPointCollection : List<SeriesPoint> { }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; }
    }

    public class PointOptions
    {
        public PointView PointView { get; set; }
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
    }

    public class SeriesLabel
    {
        public PointOptions PointOptions { get; } = new PointOptions();
    }

    public class Series
    {
        public Series(string name, ViewType view) { Name = name; View = view; }
        public string Name { get; set; }
        public ViewType View { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public PointOptions LegendPointOptions { get; } = new PointOptions();
        public SeriesLabel Label { get; } = new SeriesLabel();
        public DefaultBoolean ToolTipEnabled { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public object DataSource { get; set; }
    }

    public class SeriesCollection : List<Series> { }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class ChartControl : Control
    {
        public SeriesCollection Series { get; } = new SeriesCollection();
    }
}
