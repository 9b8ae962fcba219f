// Stand-in for DevExpress's XtraCharts library, written from the program's callers: the forms hand a ChartControl
// to SetChart (title, series name, table, argument and value fields) and to the print links; the control draws
// the points of its series as grouped bars, one colour per series, with GDI+.
namespace DevExpress.XtraCharts
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;

    /// <summary>
    /// 一个数据点：参数（横轴）和值
    /// </summary>
    public class SeriesPoint
    {
        public SeriesPoint(object argument, double value)
        {
            // The argument is turned into a string, so number and date arguments become categories
            // in order of first appearance. DevExpress gives such arguments a numeric or date-time
            // scale.
            this.Argument = Convert.ToString(argument);
            this.Value = value;
        }

        internal string Argument { get; }

        internal double Value { get; }
    }

    /// <summary>
    /// 一个系列
    /// </summary>
    public class Series
    {
        public Series(string name)
        {
            this.Name = name;
        }

        public string Name { get; }

        public Collection<SeriesPoint> Points { get; } = new Collection<SeriesPoint>();
    }

    /// <summary>
    /// 图表标题
    /// </summary>
    public class ChartTitle
    {
        public string Text { get; set; } = string.Empty;
    }

    /// <summary>
    /// 图表控件
    /// </summary>
    public class ChartControl : Control, IPrintable
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple };

        public ChartControl()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.BackColor = Color.White;
            this.Series.CollectionChanged += (s, e) => this.Invalidate();
            this.Titles.CollectionChanged += (s, e) => this.Invalidate();
        }

        public ObservableCollection<Series> Series { get; } = new ObservableCollection<Series>();

        public ObservableCollection<ChartTitle> Titles { get; } = new ObservableCollection<ChartTitle>();

        /// <summary>
        /// Series has no View property in this stub, and every series is drawn as side-by-side bars
        /// in a fixed five-colour palette. DevExpress lets each series pick its own view type, with
        /// bars as the default.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = this.ClientRectangle;
            area.Inflate(-10, -10);
            float top = area.Top;
            foreach (ChartTitle title in this.Titles)
            {
                SizeF size = g.MeasureString(title.Text, this.Font);
                g.DrawString(title.Text, this.Font, Brushes.Black, area.Left + (area.Width - size.Width) / 2, top);
                top += size.Height + 2;
            }
            List<SeriesPoint> points = this.Series.SelectMany(s => s.Points).ToList();
            List<string> arguments = points.Select(p => p.Argument).Distinct().ToList();
            float line = this.Font.Height + 4;
            RectangleF plot = new RectangleF(area.Left + 50, top, area.Width - 50, area.Bottom - top - line * 2);
            if (arguments.Count == 0 || plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            double max = Math.Max(0, points.Max(p => p.Value));
            double min = Math.Min(0, points.Min(p => p.Value));
            double range = max - min == 0 ? 1 : max - min;
            Func<double, float> y = v => (float)(plot.Bottom - ((v - min) / range * plot.Height));
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, y(0), plot.Right, y(0));
            g.DrawString(max.ToString("0.##"), this.Font, Brushes.Gray, area.Left, plot.Top);
            g.DrawString(min.ToString("0.##"), this.Font, Brushes.Gray, area.Left, plot.Bottom - this.Font.Height);
            float slot = plot.Width / arguments.Count;
            for (int a = 0; a < arguments.Count; a++)
            {
                SizeF size = g.MeasureString(arguments[a], this.Font);
                g.DrawString(arguments[a], this.Font, Brushes.Black, plot.Left + (slot * a) + ((slot - size.Width) / 2), plot.Bottom + 2);
            }
            float width = slot * 0.8f / Math.Max(1, this.Series.Count);
            float legendX = plot.Left;
            for (int i = 0; i < this.Series.Count; i++)
            {
                Series series = this.Series[i];
                using (Brush brush = new SolidBrush(Palette[i % Palette.Length]))
                {
                    foreach (SeriesPoint point in series.Points)
                    {
                        float x = plot.Left + (slot * arguments.IndexOf(point.Argument)) + (slot * 0.1f) + (width * i);
                        g.FillRectangle(brush, x, Math.Min(y(point.Value), y(0)), width, Math.Abs(y(point.Value) - y(0)));
                    }
                    g.FillRectangle(brush, legendX, plot.Bottom + line + 4, 10, 10);
                }
                g.DrawString(series.Name, this.Font, Brushes.Black, legendX + 12, plot.Bottom + line + 2);
                legendX += 16 + g.MeasureString(series.Name, this.Font).Width;
            }
        }
    }
}
