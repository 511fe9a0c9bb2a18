/*
 * Builds a right-to-left dashboard control: a 320-pixel column docked on the right holds a KPI
 * card, a pie chart card and a bar chart card, and a fill panel is added beside it. The
 * constructor builds the column first and then subscribes to the static AppTheme.Changed event. It
 * applies the current palette once so the first paint is already themed, and Dispose removes that
 * subscription. Callers push figures through SetPieData and SetBarsData, which find their series
 * by the names "finance" and "compare". They push text through AddAlert and Add_News, which do
 * nothing while their target field is null.
 */
using ZalveRix.Theme;
using ZalveRix.Widget;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ZalveRix.CustomControl
{
    public class HomeView : UserControl
    {
        /// <summary>
        /// Parent of the KPI card and both chart cards. With Dock.Top, the last child added is
        /// placed topmost, so the stack reads bars card, then pie card, then KPI card.
        /// </summary>
        private Panel colLeft;

        private Panel pieCard;
        private Chart pieChart;
        private Panel alertsCard;
        private FlowLayoutPanel alertsList;
        private Panel barsCard;
        private Chart barsChart;

        private Widget.NewsChatWidget news;
        /// <summary>
        /// The setter is private: callers can change the card's contents but cannot swap the card
        /// that sits in colLeft.
        /// </summary>
        public KpiCard KpiBoxAmount { get; private set; }
        public KpiStrip KpiTest { get; set; }
        private System.ComponentModel.IContainer components = null;

        public HomeView()
        {
            RightToLeft = RightToLeft.Yes;
            Padding = new Padding(0);
            BackColor = Color.Transparent;

            BuildLeftColumn();

            var footer = new Panel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
            Controls.Add(footer);
            // AppTheme.Changed is reached through the type, so it is static and keeps this control
            // reachable until Dispose unsubscribes.
            AppTheme.Changed += ApplyHome_OnThemeChanged;
            ApplyHome_OnThemeChanged();
        }

        private void BuildLeftColumn()
        {
            colLeft = new Panel
            {
                Dock = DockStyle.Right,
                Width = 320,
                Padding = new Padding(8),
                BackColor = Color.Transparent
            };
            Controls.Add(colLeft);

            // "0" is only the initial text until a caller sets ValueText.
            KpiBoxAmount = CreateKpi("الصندوق", "0");
            colLeft.Controls.Add(KpiBoxAmount);


            BuildPieWidget();
            BuildBarsWidget();
        }

        private KpiCard CreateKpi(string title, string value)
        {
            // A fixed 72-pixel height with Dock.Top stacks this card at a constant size regardless
            // of column height.
            return new KpiCard { Title = title, ValueText = value, Height = 72, Dock = DockStyle.Top };
        }

        private Panel CreateCard(string header)
        {
            var p = new Panel
            {
                BackColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle,
                Dock = DockStyle.Top,
                Margin = new Padding(0, 0, 0, 8)
            };

            var lblHead = new Label
            {
                Text = header,
                Dock = DockStyle.Top,
                Height = 34,
                BackColor = Color.FromArgb(245, 247, 250),
                ForeColor = Color.Black,
                TextAlign = ContentAlignment.MiddleRight,
                Padding = new Padding(10, 8, 10, 0)
            };
            p.Controls.Add(lblHead);
            return p;
        }

        private void BuildPieWidget()
        {
            // The 200-pixel height includes the 34-pixel header label, so the chart fills roughly
            // the remaining 166 pixels inside the border.
            pieCard = new Panel
            {
                BackColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle,
                Dock = DockStyle.Top,
                Height = 200,
                Margin = new Padding(0, 0, 0, 8)
            };

            var lblHead = new Label
            {
                Text = "المبيعات الشهرية",
                Dock = DockStyle.Top,
                Height = 34,
                BackColor = Color.FromArgb(245, 247, 250),
                ForeColor = Color.Black,
                TextAlign = ContentAlignment.MiddleRight,
                Padding = new Padding(10, 8, 10, 0)
            };
            pieCard.Controls.Add(lblHead);

            pieChart = new Chart
            {
                Dock = DockStyle.Fill,
                BackColor = Color.White
            };

            // A pie has no axes to read, so grid lines and axis labels are switched off.
            var area = new ChartArea("area");
            area.BackColor = Color.White;
            area.AxisX.MajorGrid.Enabled = false;
            area.AxisY.MajorGrid.Enabled = false;
            area.AxisX.LabelStyle.Enabled = false;
            area.AxisY.LabelStyle.Enabled = false;
            pieChart.ChartAreas.Add(area);

            var ser = new Series("finance")
            {
                ChartType = SeriesChartType.Pie,
                IsValueShownAsLabel = false
            };
            // Slice labels are off, so names and percentages appear only in the legend and
            // tooltip. PieStartAngle 270 starts the first slice at the top instead of the 3
            // o'clock position.
            ser["PieLabelStyle"] = "Disabled";
            ser["PieStartAngle"] = "270";
            // P0 shows the share as a whole percent, e.g. 25 against 75 gives "25%" and "75%"; the
            // tooltip adds the raw value with thousands separators.
            ser.LegendText = "#VALX  #PERCENT{P0}";
            ser.ToolTip = "#VALX: #VAL{N0} (#PERCENT{P0})";

            // These are zero-valued placeholders. SetPieData clears them and re-adds points with
            // its own labels.
            ser.Points.AddXY("نقدي", 0);
            ser.Points.AddXY("آجل", 0);
            pieChart.Series.Add(ser);

            var legend = new System.Windows.Forms.DataVisualization.Charting.Legend
            {
                Docking = Docking.Bottom,
                Alignment = StringAlignment.Center,
                LegendStyle = LegendStyle.Table,
                MaximumAutoSize = 30,
                Font = new Font("Segoe UI", 9F),
                IsTextAutoFit = true
            };
            pieChart.Legends.Add(legend);

            pieCard.Controls.Add(pieChart);
            // Moving the chart to z-index 0 makes the header dock first at the top, so the chart's
            // Fill takes only the space below it.
            pieChart.BringToFront();
            colLeft.Controls.Add(pieCard);
            pieCard.Dock = DockStyle.Top;
        }

        private void BuildBarsWidget()
        {
            barsCard = new Panel
            {
                BackColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle,
                Dock = DockStyle.Top,
                Height = 200,
                Margin = new Padding(0, 0, 0, 8)
            };

            var lblHead = new Label
            {
                Text = "مقارنة: المبيعات / المصروفات / المشتريات",
                Dock = DockStyle.Top,
                Height = 34,
                BackColor = Color.FromArgb(245, 247, 250),
                ForeColor = Color.Black,
                TextAlign = ContentAlignment.MiddleRight,
                Padding = new Padding(10, 8, 10, 0)
            };
            barsCard.Controls.Add(lblHead);

            barsChart = new Chart { Dock = DockStyle.Fill, BackColor = Color.White };
            var area = new ChartArea("area");
            area.BackColor = Color.White;
            area.AxisX.MajorGrid.Enabled = false;
            area.AxisY.MajorGrid.Enabled = false;

            barsChart.Legends.Clear();

            // With the X axis hidden, category names appear only through per-point labels, which
            // SetBarsData writes.
            area.AxisX.Enabled = AxisEnabled.False;
            area.AxisY.LabelStyle.Font = new Font("Segoe UI", 9F);
            area.AxisX.LineWidth = 0;
            area.AxisY.LineWidth = 0;

            barsChart.ChartAreas.Add(area);


            var s = new Series("compare")
            {
                ChartType = SeriesChartType.Bar,
                IsValueShownAsLabel = true
            };
            // This series-wide label shows just the value. SetBarsData replaces it per point with
            // name plus shortened number.
            s.Label = "#VAL{N0}";
            s.Font = new Font("Segoe UI", 9F, FontStyle.Bold);

            // Points must stay in this order and number three, because SetBarsData writes indexes
            // 0 to 2 directly.
            s.Points.Add(new DataPoint { AxisLabel = "المبيعات", YValues = new double[] { 0 } });
            s.Points.Add(new DataPoint { AxisLabel = "المصروفات", YValues = new double[] { 0 } });
            s.Points.Add(new DataPoint { AxisLabel = "المشتريات", YValues = new double[] { 0 } });

            barsChart.Series.Add(s);

            barsChart.Legends.Clear();

            barsCard.Controls.Add(barsChart);
            barsChart.BringToFront();
            colLeft.Controls.Add(barsCard);
            barsCard.Dock = DockStyle.Top;

        }

        /// <summary>
        /// Returns magnitude only, because Math.Abs drops the sign: -4,500 gives "4.5K", 1,500,000
        /// gives "1.5M", 2,340 gives "2.3K", 999 gives "999".
        /// </summary>
        private static string ShortNumber(double v)
        {
            v = Math.Abs(v);
            if (v >= 1000000) return (v / 1000000).ToString("0.#") + "M";
            if (v >= 1000) return (v / 1000).ToString("0.#") + "K";
            return v.ToString("0");
        }

        public void SetPieData(decimal Cash, decimal Credit)
        {
            if (pieChart == null) return;
            var s = pieChart.Series["finance"];
            // Clearing and re-adding replaces the placeholder names. Decimal to double keeps about
            // 15 to 16 significant digits.
            s.Points.Clear();
            s.Points.AddXY("النقدية", (double)Cash);
            s.Points.AddXY("الآجلة", (double)Credit);
        }

        public void SetBarsData(decimal sales, decimal expenses, decimal purchases)
        {
            if (barsChart == null) return;

            var ser = barsChart.Series["compare"];
            var vals = new[] { (double)sales, (double)expenses, (double)purchases };
            var names = new[] { "المبيعات", "المصروفات", "المشتريات" };

            // Points are updated in place rather than rebuilt, so each keeps the AxisLabel set in
            // BuildBarsWidget. For example, sales of 2,340 get a label of the name followed by
            // "2.3K" and a tooltip of the name followed by "2,340".
            for (int i = 0; i < 3; i++)
            {
                ser.Points[i].YValues[0] = vals[i];
                ser.Points[i].Label = names[i] + " " + ShortNumber(vals[i]);
                ser.Points[i].ToolTip = $"{names[i]}: {vals[i]:N0}";
            }
        }



        public void AddAlert(string text)
        {
            if (alertsList == null) return;
            // Each row is 16 pixels narrower than the list's client area and takes 26 pixels of
            // height, 22 for the label plus a 4-pixel bottom margin.
            var lbl = new Label
            {
                AutoSize = false,
                Width = alertsList.ClientSize.Width - 16,
                Height = 22,
                Text = "• " + text,
                TextAlign = ContentAlignment.MiddleRight,
                ForeColor = Color.FromArgb(180, 60, 60),
                Margin = new Padding(0, 0, 0, 4)
            };
            alertsList.Controls.Add(lbl);
        }

        public void Add_News(string src, string Message)
        {
            // The null-conditional call drops the item silently when no news widget is set, and
            // stamps it with the local current time.
            news?.AddNews(src, Message, DateTime.Now, true);
        }

        /// <summary>
        /// Recolors every built part from AppTheme.Current. Each null check lets it run safely
        /// whatever has been constructed.
        /// </summary>
        private void ApplyHomeTheme()
        {
            var p = AppTheme.Current;

            this.BackColor = p.Background;
            if (colLeft != null) colLeft.BackColor = Color.Transparent;

            if (pieCard != null)
            {
                pieCard.BackColor = p.CardBack;
                pieCard.BorderStyle = BorderStyle.FixedSingle;

                // Finds the header as the first top-docked Label in the card. This relies on the
                // header being the only such label, since the chart is docked Fill.
                var pieHead = pieCard.Controls.OfType<Label>()
                                              .FirstOrDefault(l => l.Dock == DockStyle.Top);
                if (pieHead != null)
                {
                    pieHead.BackColor = p.CardHeadBack;
                    pieHead.ForeColor = p.CardHeadText;
                }
            }
            ApplyChartTheme(pieChart, p, forPie: true);

            if (barsCard != null)
            {
                barsCard.BackColor = p.CardBack;

                var barsHead = barsCard.Controls.OfType<Label>()
                                              .FirstOrDefault(l => l.Dock == DockStyle.Top);
                if (barsHead != null)
                {
                    barsHead.BackColor = p.CardHeadBack;
                    barsHead.ForeColor = p.CardHeadText;
                }
            }
            ApplyChartTheme(barsChart, p, forPie: false);

      
            // The KPI card recolors itself from its own code, so this view only asks it to
            // refresh.
            KpiBoxAmount?.RefreshTheme();


        }

        private static void ApplyChartTheme(Chart chart, ThemePalette p, bool forPie)
        {
            if (chart == null) return;
            chart.BackColor = p.CardBack;

            foreach (ChartArea a in chart.ChartAreas)
            {
                a.BackColor = p.CardBack;
                a.AxisX.LabelStyle.ForeColor = p.TextMuted;
                a.AxisY.LabelStyle.ForeColor = p.TextMuted;
                a.AxisX.LineColor = p.Border;
                a.AxisY.LineColor = p.Border;
                // Alpha 40 out of 255 leaves the border color at about 16 percent opacity, giving
                // a faint grid tint.
                a.AxisX.MajorGrid.LineColor = Color.FromArgb(40, p.Border);
                a.AxisY.MajorGrid.LineColor = Color.FromArgb(40, p.Border);
            }

            foreach (Legend l in chart.Legends)
            {
                l.BackColor = p.CardBack;
                l.ForeColor = p.Text;
            }

            foreach (Series s in chart.Series)
            {
                s.LabelForeColor = p.Text;
            }

            // Forces a repaint so the new colors show without waiting for another invalidation.
            chart.Invalidate();
        }




        private void ApplyHome_OnThemeChanged()
        {
            // BeginInvoke requires a window handle. Once one exists, the update is queued onto the
            // UI thread; before that, as in the constructor, the theme is applied directly on the
            // calling thread.
            if (IsHandleCreated) BeginInvoke(new Action(ApplyHomeTheme));
            else ApplyHomeTheme();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Without this removal, the static event would keep calling into a disposed
                // control and would hold it in memory.
                AppTheme.Changed -= ApplyHome_OnThemeChanged;

            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
    }
}
