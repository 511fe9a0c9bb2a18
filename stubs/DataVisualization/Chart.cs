// Stand-in for the .NET Framework chart control, whose Mono build is an empty shell that fails on
// its first axis: only the members the code calls. Pie, bar, column and line series are drawn
// plainly from their points, with a legend of the series (of the points for a pie).
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Bar, Column, Pie }
    public enum AxisEnabled { Auto, True, False }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendStyle { Column, Row, Table }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : List<T> where T : ChartNamedElement
    {
        public T this[string name] => Find(x => x.Name == name);
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.LightGray;
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Axis
    {
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public AxisEnabled Enabled { get; set; }
        public int LineWidth { get; set; } = 1;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public Color BackColor { get; set; } = Color.White;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend : ChartNamedElement
    {
        public Legend() { }
        public Legend(string name) { Name = name; }
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; }
        public LegendStyle LegendStyle { get; set; }
        public float MaximumAutoSize { get; set; }
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; } = "";
        public double[] YValues { get; set; } = { 0 };
        public string Label { get; set; }
        public string ToolTip { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint { AxisLabel = Convert.ToString(xValue), YValues = yValue.Select(y => Convert.ToDouble(y)).ToArray() });
        }
    }

    public class Series : ChartNamedElement
    {
        readonly Dictionary<string, string> custom = new Dictionary<string, string>();
        public Series() { }
        public Series(string name) { Name = name; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public bool IsValueShownAsLabel { get; set; }
        public string LegendText { get; set; }
        public string ToolTip { get; set; }
        public string Label { get; set; }
        public Font Font { get; set; }
        public Color LabelForeColor { get; set; } = Color.Black;
        public DataPointCollection Points { get; } = new DataPointCollection();
        public string this[string name] { get => custom.TryGetValue(name, out string v) ? v : null; set => custom[name] = value; }
    }

    public class Chart : Control
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod };
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();

        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        // The chart's keywords: #VALX (the point's label), #VAL and #PERCENT, each with an optional {format}.
        static string Format(string text, DataPoint p, double total)
        {
            return Regex.Replace(text, @"#(VALX|VAL|PERCENT)(\{([^}]*)\})?", m =>
            {
                string f = m.Groups[3].Value;
                switch (m.Groups[1].Value)
                {
                    case "VALX": return p.AxisLabel;
                    case "VAL": return p.YValues[0].ToString(f, CultureInfo.CurrentCulture);
                    default: return (total == 0 ? 0 : p.YValues[0] / total).ToString(f == "" ? "P0" : f, CultureInfo.CurrentCulture);
                }
            });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle plot = ClientRectangle;
            plot.Inflate(-8, -8);
            ChartArea area = ChartAreas.FirstOrDefault() ?? new ChartArea();
            Legend legend = Legends.FirstOrDefault();
            Font font = Font;
            var entries = new List<(string text, Color color)>();
            Series pie = Series.FirstOrDefault(s => s.ChartType == SeriesChartType.Pie);
            if (pie != null)
            {
                double total = pie.Points.Sum(p => Math.Max(0, p.YValues[0]));
                for (int i = 0; i < pie.Points.Count; i++)
                    entries.Add((Format(pie.LegendText ?? "#VALX", pie.Points[i], total), Palette[i % Palette.Length]));
            }
            else
                for (int i = 0; i < Series.Count; i++)
                    entries.Add((Series[i].LegendText ?? Series[i].Name, Palette[i % Palette.Length]));
            if (legend != null && entries.Count > 0)
            {
                int h = (legend.Font ?? font).Height + 4;
                Rectangle band = legend.Docking == Docking.Top ? new Rectangle(plot.X, plot.Y, plot.Width, h) : new Rectangle(plot.X, plot.Bottom - h, plot.Width, h);
                if (legend.Docking == Docking.Top) plot.Y += h;
                plot.Height -= h;
                using (var b = new SolidBrush(legend.BackColor)) g.FillRectangle(b, band);
                int x = band.X;
                using (var fore = new SolidBrush(legend.ForeColor))
                    foreach (var (text, color) in entries)
                    {
                        using (var b = new SolidBrush(color)) g.FillRectangle(b, x, band.Y + 4, 10, 10);
                        g.DrawString(text, legend.Font ?? font, fore, x + 14, band.Y);
                        x += 24 + (int)g.MeasureString(text, legend.Font ?? font).Width;
                    }
            }
            using (var b = new SolidBrush(area.BackColor)) g.FillRectangle(b, plot);
            if (plot.Width < 10 || plot.Height < 10) return;
            if (pie != null)
                DrawPie(g, pie, plot);
            else
                DrawValues(g, area, plot, font);
        }

        void DrawPie(Graphics g, Series s, Rectangle plot)
        {
            double total = s.Points.Sum(p => Math.Max(0, p.YValues[0]));
            int d = Math.Min(plot.Width, plot.Height);
            var rect = new Rectangle(plot.X + (plot.Width - d) / 2, plot.Y + (plot.Height - d) / 2, d, d);
            if (total <= 0)
            {
                g.DrawEllipse(Pens.LightGray, rect);
                return;
            }
            float angle = float.TryParse(s["PieStartAngle"], out float start) ? start : 0;
            for (int i = 0; i < s.Points.Count; i++)
            {
                float sweep = (float)(360 * Math.Max(0, s.Points[i].YValues[0]) / total);
                using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(b, rect, angle, sweep);
                angle += sweep;
            }
        }

        void DrawValues(Graphics g, ChartArea area, Rectangle plot, Font font)
        {
            var values = Series.SelectMany(s => s.Points).Select(p => p.YValues[0]).ToList();
            double max = Math.Max(0, values.DefaultIfEmpty(0).Max()), min = Math.Min(0, values.DefaultIfEmpty(0).Min());
            if (max == min) max = min + 1;
            int count = Series.Count == 0 ? 0 : Series.Max(s => s.Points.Count);
            if (count == 0) return;
            bool bars = Series.All(s => s.ChartType == SeriesChartType.Bar);
            bool xLabels = !bars && area.AxisX.Enabled != AxisEnabled.False && area.AxisX.LabelStyle.Enabled;
            if (xLabels) plot.Height -= font.Height;
            float slot = (float)(bars ? plot.Height : plot.Width) / count;
            float span = bars ? plot.Width : plot.Height;
            Func<double, float> scale = v => (float)((v - min) / (max - min) * span);
            using (var axis = new Pen(area.AxisY.LineColor, Math.Max(1, area.AxisY.LineWidth)))
                if (area.AxisY.LineWidth > 0) g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
            for (int si = 0; si < Series.Count; si++)
            {
                Series s = Series[si];
                Color color = Palette[si % Palette.Length];
                float width = slot * 0.7f / Series.Count;
                var line = new List<PointF>();
                for (int i = 0; i < s.Points.Count; i++)
                {
                    DataPoint p = s.Points[i];
                    float v = scale(p.YValues[0]), zero = scale(0);
                    RectangleF r = bars
                        ? new RectangleF(plot.Left + Math.Min(v, zero), plot.Top + slot * i + slot * 0.15f + width * si, Math.Abs(v - zero), width)
                        : new RectangleF(plot.Left + slot * i + slot * 0.15f + width * si, plot.Bottom - Math.Max(v, zero), width, Math.Abs(v - zero));
                    if (s.ChartType == SeriesChartType.Line)
                        line.Add(new PointF(plot.Left + slot * (i + 0.5f), plot.Bottom - v));
                    else
                        using (var b = new SolidBrush(color)) g.FillRectangle(b, r);
                    string label = p.Label ?? (s.IsValueShownAsLabel ? Format(s.Label ?? "#VAL", p, 0) : null);
                    if (label != null)
                        using (var b = new SolidBrush(s.LabelForeColor))
                            g.DrawString(label, s.Font ?? font, b, bars ? new PointF(plot.Left + 4, r.Top) : new PointF(r.Left, r.Top - font.Height));
                    if (xLabels && si == 0)
                        using (var b = new SolidBrush(area.AxisX.LabelStyle.ForeColor))
                            g.DrawString(p.AxisLabel, area.AxisX.LabelStyle.Font ?? font, b, plot.Left + slot * i, plot.Bottom);
                }
                if (line.Count > 1)
                    using (var pen = new Pen(color, 2)) g.DrawLines(pen, line.ToArray());
            }
        }
    }
}
