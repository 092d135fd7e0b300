// Stand-in for the members of System.Windows.Forms.DataVisualization.Charting that FormHome and
// FormTmrDim use (Chart, ChartArea, Axis, Legend, Series and their points). The chart keeps the
// points it is given and paints each series as a plain polyline in its chart area's axis range.
// Legends, labels, titles and grid lines are stored but not painted.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None }

    public enum SeriesChartType { Line, Area }

    public enum DateTimeIntervalType { Number, Hours }

    public enum Docking { Bottom }

    /// <summary>
    /// Base of the elements the chart's collections look up by name.
    /// </summary>
    public class ChartNamedElement
    {
        public string Name { get; set; }

        // The chart the element was added to, so point changes can repaint it.
        internal Chart Owner;
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart owner;

        internal ChartNamedElementCollection(Chart owner)
        {
            this.owner = owner;
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                throw new ArgumentException("No chart element named " + name);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = this.owner;
            base.InsertItem(index, item);
            this.owner.Invalidate();
        }
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class Axis
    {
        // NaN means not set: the painter then uses the range of the points.
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public string Title { get; set; } = "";
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend : ChartNamedElement
    {
        public StringAlignment Alignment { get; set; }
        public Docking Docking { get; set; }
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; } = true;
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new double[] { yValue } });
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            this.series.Owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            this.series.Owner?.Invalidate();
        }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            this.Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public string LegendText { get; set; } = "";
        public Font Font { get; set; }
        public int BorderWidth { get; set; } = 1;
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public bool IsVisibleInLegend { get; set; } = true;
        public DataPointCollection Points { get; }
    }

    public class Chart : Control, ISupportInitialize
    {
        // Space between the control's edge and the plotted area.
        private const int PlotMargin = 10;

        public Chart()
        {
            this.ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            this.Legends = new ChartNamedElementCollection<Legend>(this);
            this.Series = new ChartNamedElementCollection<Series>(this);
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Series> Series { get; }
        public ChartColorPalette Palette { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle plot = Rectangle.Inflate(this.ClientRectangle, -PlotMargin, -PlotMargin);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }

            foreach (Series series in this.Series)
            {
                if (series.Points.Count < 2)
                {
                    continue;
                }

                ChartArea area = this.ChartAreas[series.ChartArea];
                double xMin, xMax, yMin, yMax;
                // Each series is scaled to its own points here, so two series in one chart area
                // can get different ranges; the real chart fits one axis range to all series in
                // the area.
                AxisRange(area.AxisX, series, true, out xMin, out xMax);
                AxisRange(area.AxisY, series, false, out yMin, out yMax);
                // When all of a series' points share one X or one Y value and that axis has no
                // Minimum or Maximum set, the range is empty and the series is skipped. The real
                // chart would draw a flat or vertical line.
                if (xMax <= xMin || yMax <= yMin)
                {
                    continue;
                }

                PointF[] line = new PointF[series.Points.Count];
                for (int i = 0; i < line.Length; i++)
                {
                    DataPoint p = series.Points[i];
                    line[i] = new PointF(
                        plot.Left + (float)((p.XValue - xMin) / (xMax - xMin) * plot.Width),
                        plot.Bottom - (float)((p.YValues[0] - yMin) / (yMax - yMin) * plot.Height));
                }

                Color color = series.Color.IsEmpty ? this.ForeColor : series.Color;
                using (Pen pen = new Pen(color, series.BorderWidth))
                {
                    e.Graphics.SetClip(plot);
                    // Every series, Area included, is drawn here as an unfilled polyline. The real
                    // chart fills the region under an Area series.
                    e.Graphics.DrawLines(pen, line);
                    e.Graphics.ResetClip();
                }
            }
        }

        // The axis's Minimum/Maximum where set, otherwise the range of the series' X or Y values.
        private static void AxisRange(Axis axis, Series series, bool x, out double min, out double max)
        {
            min = double.MaxValue;
            max = double.MinValue;
            foreach (DataPoint p in series.Points)
            {
                double v = x ? p.XValue : p.YValues[0];
                min = Math.Min(min, v);
                max = Math.Max(max, v);
            }
            if (!double.IsNaN(axis.Minimum))
            {
                min = axis.Minimum;
            }
            if (!double.IsNaN(axis.Maximum))
            {
                max = axis.Maximum;
            }
        }
    }
}
