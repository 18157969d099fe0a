// Stand-in for Mono's incomplete System.Windows.Forms.DataVisualization (there ChartArea.AxisX is null and
// ChartAreas.Add, Series.Add, Points.AddXY and SaveImage throw NotImplementedException), used only off Windows.
// This file: the chart's data model (areas, axes, series, points, legends, titles) with only the members the
// program calls; Chart.cs draws it. Compiled in only when not building on Windows (see the "stubs" ItemGroup).
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle { NotSet, Dash, Solid }
    public enum TextOrientation { Auto, Horizontal, Rotated270 }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum SeriesChartType { Line }
    public enum ChartValueType { Auto, Time }
    public enum ChartImageFormat { Bmp }

    /// <summary>Any part of a chart; a change to it repaints the chart it belongs to.</summary>
    public abstract class ChartElement
    {
        internal ChartElement Owner;   // the element this one is part of (an axis' area, a series' points)
        internal Chart Chart;          // set on the top element when it is added to a chart

        internal void Changed()
        {
            ChartElement e = this;
            while (e.Chart == null && e.Owner != null)
                e = e.Owner;
            if (e.Chart != null)
                e.Chart.Invalidate();
        }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        public string Name { get; set; }
    }

    /// <summary>The chart's lists of areas, series, legends and titles; indexing by an unknown name throws.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                    if (item.Name == name)
                        return item;
                throw new ArgumentException("A chart element with the name '" + name + "' could not be found.");
            }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Chart = null;
            base.RemoveItem(index);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                item.Chart = null;
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class Title : ChartNamedElement
    {
        private string text;

        public Title(string text)
        {
            this.text = text;
            Font = new Font(FontFamily.GenericSansSerif, 8);
            Visible = true;
        }

        public string Text { get { return text; } set { text = value; Changed(); } }
        public Font Font { get; set; }
        public bool Visible { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public Color BackColor { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            AxisY2 = new Axis(this);
            CursorX = new Cursor { Owner = this };
        }

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Axis AxisY2 { get; private set; }   // kept, not drawn: no series is put on the secondary axis
        public Cursor CursorX { get; private set; }
        public Color BackColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
    }

    /// <summary>The cursor line a click puts on the X axis (when IsUserEnabled); Position is in axis units.</summary>
    public class Cursor : ChartElement
    {
        private double position = double.NaN;

        public bool IsUserEnabled { get; set; }
        public double Position { get { return position; } set { position = value; Changed(); } }
    }

    public class Axis : ChartElement
    {
        private string title = "";

        internal Axis(ChartArea area)
        {
            Owner = area;
            LabelStyle = new LabelStyle();
            MajorGrid = new Grid();
            ScrollBar = new AxisScrollBar();
            ScaleView = new AxisScaleView { Owner = this };
            TitleAlignment = StringAlignment.Center;
        }

        public string Title { get { return title; } set { title = value; Changed(); } }
        public StringAlignment TitleAlignment { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }   // labels are always spaced to fit the width
        public LabelStyle LabelStyle { get; private set; }
        public Grid MajorGrid { get; private set; }
        public AxisScrollBar ScrollBar { get; private set; }
        public AxisScaleView ScaleView { get; private set; }
    }

    public class LabelStyle
    {
        public LabelStyle() { Format = ""; }
        public string Format { get; set; }
    }

    public class Grid
    {
        public Grid() { LineDashStyle = ChartDashStyle.Solid; }
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class AxisScrollBar
    {
        public bool IsPositionedInside { get; set; }   // kept; no scroll bar is drawn
    }

    /// <summary>The shown part of an axis: from Position, Size axis units wide; NaN shows all the data.</summary>
    public class AxisScaleView : ChartElement
    {
        private double position = double.NaN, size = double.NaN;

        public AxisScaleView() { MinSize = double.NaN; }
        public double Position { get { return position; } set { position = value; Changed(); } }
        public double Size { get { return size; } set { size = value; Changed(); } }
        public double MinSize { get; set; }
    }

    public class Series : ChartNamedElement
    {
        private bool enabled = true;
        private string legendText = "";

        public Series(string name)
        {
            Name = name;
            Points = new DataPointCollection(this);
            BorderWidth = 1;
            IsVisibleInLegend = true;
        }

        public DataPointCollection Points { get; private set; }
        public Color Color { get; set; }
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public ChartValueType XValueType { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public string LegendText { get { return legendText; } set { legendText = value; Changed(); } }
    }

    /// <summary>
    /// One point: X as a number (a DateTime is kept as its OLE Automation date), the Y values, and the axis label.
    /// A string X becomes the AxisLabel and X stays 0, so such a series is drawn by point index.
    /// </summary>
    public class DataPoint
    {
        internal DataPoint(double x, double[] y)
        {
            XValue = x;
            YValues = y;
            AxisLabel = "";
        }

        internal double XValue { get; private set; }
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, new double[] { yValue }));
            return Count - 1;
        }

        public int AddXY(object xValue, params object[] yValue)
        {
            double[] y = new double[yValue.Length];
            for (int i = 0; i < y.Length; i++)
                y[i] = Convert.ToDouble(yValue[i]);
            DataPoint point;
            if (xValue is string)
                point = new DataPoint(0, y) { AxisLabel = (string)xValue };
            else if (xValue is DateTime)
                point = new DataPoint(((DateTime)xValue).ToOADate(), y);
            else
                point = new DataPoint(Convert.ToDouble(xValue), y);
            Add(point);
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            series.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Changed();
        }
    }
}
