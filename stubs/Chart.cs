// 替代品：Mono 的 System.Windows.Forms.DataVisualization 在 ChartAreas.Add 时抛出 NotImplementedException。
// 这是同一命名空间下的小型图表控件，只有 IROTG 使用的成员：它把第一个序列画成
// 介于 AxisY.Minimum 与 AxisY.Maximum 之间的折线。Windows 上项目引用框架自带的图表。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line,
        Spline
    }

    public enum ChartValueType
    {
        Auto,
        Double,
        Time
    }

    public class Grid
    {
        public bool Enabled { get; set; }
    }

    public class Axis
    {
        public Axis()
        {
            MajorGrid = new Grid();
            Maximum = double.NaN;
            Minimum = double.NaN;
        }

        public Grid MajorGrid { get; private set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; }
        public float Height { get; set; }
        public float Width { get; set; }
        public float Y { get; set; }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            CursorY = new Cursor();
            Position = new ElementPosition();
        }

        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Cursor CursorY { get; private set; }
        public ElementPosition Position { get; private set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        internal Chart Owner;

        public void InsertXY(int index, object xValue, params object[] yValue)
        {
            Insert(index, new DataPoint { AxisLabel = Convert.ToString(xValue), YValues = yValue.Select(Convert.ToDouble).ToArray() });
            Owner?.Invalidate();
        }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection();
        }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// ChartType is stored, but OnPaint ignores it, so Spline is drawn with straight segments,
        /// whereas the library draws a smoothed curve.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new List<ChartArea>();
            Legends = new List<Legend>();
            Series = new List<Series>();
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public List<ChartArea> ChartAreas { get; private set; }
        public List<Legend> Legends { get; private set; }
        public List<Series> Series { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (Series s in Series)
            {
                s.Points.Owner = this;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Series.Count == 0 || ChartAreas.Count == 0 || Series[0].Points.Count == 0)
            {
                return;
            }
            // Only the first series in the first chart area is drawn in this stub; legends, grid
            // lines, cursors and any further series are ignored, unlike the library, which renders
            // them.
            List<DataPoint> points = Series[0].Points;
            Axis y = ChartAreas[0].AxisY;
            // An unset limit (NaN) becomes the data minimum minus 1 or the maximum plus 1, so
            // values from 20 to 30 give an axis from 19 to 31; the library instead chooses rounded
            // limits.
            double min = double.IsNaN(y.Minimum) ? points.Min(p => p.YValues[0]) - 1 : y.Minimum;
            double max = double.IsNaN(y.Maximum) ? points.Max(p => p.YValues[0]) + 1 : y.Maximum;
            Rectangle area = new Rectangle(60, 10, Width - 80, Height - 40);
            e.Graphics.DrawRectangle(Pens.Gray, area);
            e.Graphics.DrawString(max.ToString("F1"), Font, Brushes.Black, 5, area.Top);
            e.Graphics.DrawString(min.ToString("F1"), Font, Brushes.Black, 5, area.Bottom - Font.Height);
            PointF[] line = new PointF[points.Count];
            for (int i = 0; i < points.Count; i++)
            {
                float px = area.Left + (points.Count == 1 ? 0 : area.Width * i / (float)(points.Count - 1));
                float py = area.Bottom - (float)((points[i].YValues[0] - min) / (max - min) * area.Height);
                line[i] = new PointF(px, py);
                e.Graphics.FillEllipse(Brushes.SeaGreen, px - 2, py - 2, 4, 4);
            }
            if (line.Length > 1)
            {
                e.Graphics.DrawLines(new Pen(Color.FromArgb(68, 194, 166), 2), line);
            }
            e.Graphics.DrawString(points[0].AxisLabel, Font, Brushes.Black, area.Left, area.Bottom + 5);
            e.Graphics.DrawString(points[points.Count - 1].AxisLabel, Font, Brushes.Black, area.Right - 60, area.Bottom + 5);
        }
    }
}
