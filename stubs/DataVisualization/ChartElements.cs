// Stand-in for the framework's chart assembly (System.Windows.Forms.DataVisualization), used off Windows
// only. It holds only what src/UCChart uses.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle
    {
        Dash,
        Solid
    }

    public enum Docking
    {
        Top,
        Right,
        Bottom,
        Left
    }

    public enum SeriesChartType
    {
        Line,
        FastLine
    }

    /// <summary>
    /// An element that knows the chart it was added to, so a change repaints it.
    /// </summary>
    public abstract class ChartElement
    {
        internal Chart Chart;

        internal void Invalidate() => Chart?.Invalidate();
    }

    /// <summary>
    /// ChartAreas, Legends and Series of a chart.
    /// </summary>
    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly Chart chart;

        internal ChartElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class ChartArea : ChartElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
        }

        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
    }

    public class Axis
    {
        private readonly ChartArea area;
        private double interval, minimum = double.NaN, maximum = double.NaN;

        internal Axis(ChartArea area)
        {
            this.area = area;
        }

        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public Grid MajorTickMark { get; } = new Grid();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public string Title { get; set; } = "";
        public Color TitleForeColor { get; set; } = Color.Black;

        /// <summary>
        /// 刻度间隔, 0 = automatic
        /// </summary>
        public double Interval { get { return interval; } set { interval = value; area.Invalidate(); } }

        /// <summary>
        /// NaN = fitted to the points
        /// </summary>
        public double Minimum { get { return minimum; } set { minimum = value; area.Invalidate(); } }

        /// <summary>
        /// NaN = fitted to the points
        /// </summary>
        public double Maximum { get { return maximum; } set { maximum = value; area.Invalidate(); } }
    }

    public class LabelStyle
    {
        public Color ForeColor { get; set; } = Color.Black;
    }

    /// <summary>
    /// Grid lines and tick marks.
    /// </summary>
    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    /// <summary>
    /// Only for the designer code; no scroll bar is drawn.
    /// </summary>
    public class AxisScrollBar
    {
        public bool IsPositionedInside { get; set; }
    }

    /// <summary>
    /// Drawn at the top right whatever Alignment and Docking say.
    /// </summary>
    public class Legend : ChartElement
    {
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        public Docking Docking { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public string Name { get; set; }
        public Color TitleBackColor { get; set; }
    }

    public class Series : ChartElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public int BorderWidth { get; set; } = 1;
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string Legend { get; set; }
        public string Name { get; set; }
        public string LegendText { get; set; } = "";
        public DataPointCollection Points { get; }
    }

    public class DataPointCollection
    {
        private readonly Series series;
        internal readonly List<double> X = new List<double>(), Y = new List<double>();

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int Count => X.Count;

        public void AddXY(double xValue, double yValue)
        {
            X.Add(xValue);
            Y.Add(yValue);
            series.Invalidate();
        }

        public void Clear()
        {
            X.Clear();
            Y.Clear();
            series.Invalidate();
        }
    }

}
