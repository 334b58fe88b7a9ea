// Stand-in for the framework's chart assembly (System.Windows.Forms.DataVisualization), used off Windows
// only. It holds only what src/UCChart uses, and draws the first chart area with its line series.

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// 折线颜色, one per series in turn
        /// </summary>
        private static readonly Color[] palette = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10) };

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Legends = new ChartElementCollection<Legend>(this);
            Series = new ChartElementCollection<Series>(this);
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; }
        public ChartElementCollection<Legend> Legends { get; }
        public ChartElementCollection<Series> Series { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        #region 绘图

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            if (ChartAreas.Count == 0)
            {
                return;
            }
            ChartArea area = ChartAreas[0];
            int fh = Font.Height, top = 4;

            // Legend: per series a sample line and its text, right to left from the top right corner.
            if (Legends.Count > 0 && Series.Count > 0)
            {
                float right = Width - 8;
                for (int n = Series.Count - 1; n >= 0; n--)
                {
                    string text = string.IsNullOrEmpty(Series[n].LegendText) ? Series[n].Name : Series[n].LegendText;
                    float left = right - g.MeasureString(text, Font).Width - 24;
                    using (SolidBrush back = new SolidBrush(Legends[0].BackColor))
                    {
                        g.FillRectangle(back, left - 2, top, right - left + 4, fh + 4);
                    }
                    DrawLine(g, palette[n % palette.Length], Series[n].BorderWidth, ChartDashStyle.Solid, left, top + 2 + fh / 2f, left + 18, top + 2 + fh / 2f);
                    DrawText(g, text, Legends[0].ForeColor, left + 22, top + 2, 0);
                    right = left - 10;
                }
                top += fh + 8;
            }

            // X range from the axis, else from the points; Y fitted to the points inside the X range.
            double[] rx = Range(area.AxisX, Series.SelectMany(s => s.Points.X).ToList(), 0);
            double[] ry = Range(area.AxisY, Series.SelectMany(s => s.Points.Y.Where((v, i) => s.Points.X[i] >= rx[0] && s.Points.X[i] <= rx[1])).ToList(), 0.05);
            double xMin = rx[0], xMax = rx[1], yMin = ry[0], yMax = ry[1];
            List<double> xTicks = Ticks(rx), yTicks = Ticks(ry);

            // Plot rectangle: room for the Y labels on the left, the X labels and title below.
            float labelW = 0;
            yTicks.ForEach(v => labelW = Math.Max(labelW, g.MeasureString(Label(v), Font).Width));
            int left0 = (int)labelW + 12, bottom = 10 + fh + (string.IsNullOrEmpty(area.AxisX.Title) ? 0 : fh + 4);
            Rectangle plot = new Rectangle(left0, top + fh / 2, Width - left0 - 16, Height - top - fh / 2 - bottom);
            if (plot.Width < 2 || plot.Height < 2)
            {
                return;
            }
            Func<double, float> px = x => (float)(plot.Left + (x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> py = y => (float)(plot.Bottom - (y - yMin) / (yMax - yMin) * plot.Height);
            using (SolidBrush back = new SolidBrush(area.BackColor))
            {
                g.FillRectangle(back, plot);
            }
            foreach (double v in xTicks)
            {
                DrawLine(g, area.AxisX.MajorGrid.LineColor, 1, area.AxisX.MajorGrid.LineDashStyle, px(v), plot.Top, px(v), plot.Bottom);
                DrawLine(g, area.AxisX.MajorTickMark.LineColor, 1, ChartDashStyle.Solid, px(v), plot.Bottom, px(v), plot.Bottom + 5);
                DrawText(g, Label(v), area.AxisX.LabelStyle.ForeColor, px(v), plot.Bottom + 6, 0.5f);
            }
            foreach (double v in yTicks)
            {
                DrawLine(g, area.AxisY.MajorGrid.LineColor, 1, area.AxisY.MajorGrid.LineDashStyle, plot.Left, py(v), plot.Right, py(v));
                DrawLine(g, area.AxisY.MajorTickMark.LineColor, 1, ChartDashStyle.Solid, plot.Left - 5, py(v), plot.Left, py(v));
                DrawText(g, Label(v), area.AxisY.LabelStyle.ForeColor, plot.Left - 6, py(v) - fh / 2f, 1);
            }
            DrawLine(g, area.AxisX.LineColor, 1, ChartDashStyle.Solid, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            DrawLine(g, area.AxisY.LineColor, 1, ChartDashStyle.Solid, plot.Left, plot.Top, plot.Left, plot.Bottom);
            DrawText(g, area.AxisX.Title, area.AxisX.TitleForeColor, plot.Left + plot.Width / 2f, plot.Bottom + 8 + fh, 0.5f);

            // Lines: the points inside the X range and their next neighbours, clipped to the plot.
            g.SetClip(plot);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            for (int n = 0; n < Series.Count; n++)
            {
                List<double> xs = Series[n].Points.X, ys = Series[n].Points.Y;
                Func<int, bool> shown = i => i >= 0 && i < xs.Count && xs[i] >= xMin && xs[i] <= xMax;
                PointF[] line = Enumerable.Range(0, xs.Count).Where(i => shown(i - 1) || shown(i) || shown(i + 1)).Select(i => new PointF(px(xs[i]), py(ys[i]))).ToArray();
                if (line.Length > 1)
                {
                    using (Pen pen = new Pen(palette[n % palette.Length], Series[n].BorderWidth))
                    {
                        g.DrawLines(pen, line);
                    }
                }
            }
            g.ResetClip();
        }

        private static void DrawLine(Graphics g, Color color, float width, ChartDashStyle style, float x1, float y1, float x2, float y2)
        {
            using (Pen pen = new Pen(color, width))
            {
                pen.DashStyle = style == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
                g.DrawLine(pen, x1, y1, x2, y2);
            }
        }

        /// <summary>
        /// align: 0 = text starts at x, 0.5 = centred on x, 1 = ends at x
        /// </summary>
        private void DrawText(Graphics g, string text, Color color, float x, float y, float align)
        {
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.DrawString(text, Font, brush, x - g.MeasureString(text, Font).Width * align, y);
            }
        }

        /// <summary>
        /// { min, max, step } of an axis: Minimum, Maximum and Interval where set, else fitted to the values
        /// (widened by margin of their spread) and rounded out to a step of 1, 2 or 5 times a power of ten.
        /// </summary>
        private static double[] Range(Axis axis, List<double> values, double margin)
        {
            double lo = values.Count > 0 ? values.Min() : 0, hi = values.Count > 0 ? values.Max() : 1;
            double m = values.Count == 0 ? 0 : hi > lo ? (hi - lo) * margin : lo == 0 ? 1 : Math.Abs(lo) * 0.1;
            lo = double.IsNaN(axis.Minimum) ? lo - m : axis.Minimum;
            hi = double.IsNaN(axis.Maximum) ? hi + m : axis.Maximum;
            double step = axis.Interval;
            if (step <= 0)
            {
                double raw = (hi - lo) / 5, p = Math.Pow(10, Math.Floor(Math.Log10(raw)));
                step = (raw <= p ? 1 : raw <= 2 * p ? 2 : raw <= 5 * p ? 5 : 10) * p;
            }
            return new[] { double.IsNaN(axis.Minimum) ? Math.Floor(lo / step) * step : lo, double.IsNaN(axis.Maximum) ? Math.Ceiling(hi / step) * step : hi, step };
        }

        /// <summary>
        /// The multiples of the step from min to max
        /// </summary>
        private static List<double> Ticks(double[] range)
        {
            List<double> ticks = new List<double>();
            for (double k = Math.Ceiling(range[0] / range[2] - 1e-9); k * range[2] <= range[1] + range[2] * 1e-9 && ticks.Count < 200; k++)
            {
                ticks.Add(k * range[2]);
            }
            return ticks;
        }

        private static string Label(double v)
        {
            return Math.Round(v, 9).ToString("0.#########");
        }

        #endregion
    }
}
