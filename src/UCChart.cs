/*
 * Plots one line of values against seconds elapsed since Init. The chart shows a ten-second window
 * that slides forward as points arrive.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace CalnoNix
{
    public partial class UCChart : UserControl
    {
        DateTime dtStart = System.DateTime.Now;
        public UCChart()
        {
            InitializeComponent();
        }

        public void Init()
        {
            dtStart = System.DateTime.Now;
            chart1.Series[0].Points.Clear();
            // An interval of 1 puts one label per second across the initial 0 to 10 s view.
            chart1.ChartAreas[0].AxisX.Interval = 1;
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart1.ChartAreas[0].AxisX.Maximum = 10;
        }

        public void AddPoint(DateTime dtNow, double val)
        {
            // Without a call to Init, x counts from when the control was created.
            double x = (dtNow - dtStart).TotalSeconds;

            if (x> chart1.ChartAreas[0].AxisX.Maximum)
            {
                // For x = 12.3 the axis becomes 3 to 13. Older points stay in the series, only
                // outside the view.
                chart1.ChartAreas[0].AxisX.Maximum = Math.Ceiling(x);
                chart1.ChartAreas[0].AxisX.Minimum = chart1.ChartAreas[0].AxisX.Maximum - 10;
            }

            chart1.Series[0].Points.AddXY(x, val);
        }

        /// <summary>
        /// 设置折线名称
        /// </summary>
        public string LegendText
        {
            get
            {
                return chart1.Series[0].LegendText;
            }
            set
            {
                chart1.Series[0].LegendText = value;
            }
        }
    }
}
