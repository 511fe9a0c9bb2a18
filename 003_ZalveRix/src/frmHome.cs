/*
 * Builds a dashboard form with a right-docked column of widget cards: a cash KPI card, an optional
 * quantity-alert card, a pie chart and a bar chart. Each card is a white bordered panel with a
 * header label docked at its top. The charts start with zero-valued placeholder points, and
 * callers push real figures later through SetPieData and SetBarsData. AddAlert and Add_News feed
 * the text widgets when those exist. On load the form subscribes to the application theme's
 * Changed event and, each time it fires, recolors the cards, headers, charts and KPI card from the
 * current palette.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ZalveRix.Widget;
using ZalveRix.Properties;   
using DBL.Tools;           
using DAL;                 

using DBL;

namespace ZalveRix
{
    public class frmHome : Form
    {
        /// <summary>
        /// Right-docked panel that owns every widget card; it is created first so the later
        /// builders have a container to add to.
        /// </summary>
        private Panel colLeft;
        // ====== PIE WIDGET ======
        private Panel pieCard;
        private Chart pieChart;
        private Panel alertsCard;
        private FlowLayoutPanel alertsList;
        private Panel barsCard;
        private Chart barsChart;
        private NewsChatWidget news;
        /// <summary>
        /// Cash KPI card, created with the text "0"; the setter is private but the getter is
        /// public, so other code can update the card's value.
        /// </summary>
        public KpiCard KpiBoxAmount { get; private set; }
        public KpiStrip KpiTest { get; set; }

        private System.ComponentModel.IContainer components = null;

        public frmHome()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;

            // Widgets are built in the constructor, before Load, so the theme pass in frmHome_Load
            // finds the cards and charts already created.
            BuildLeftColumn();

            // Empty transparent panel that fills the space left beside the widget column.
            Panel colFill = new Panel
            {
                Dock = DockStyle.Fill,
                BackColor = Color.Transparent
            };
            Controls.Add(colFill);
        }

        #region Build Widgets

        private void BuildLeftColumn()
        {
            // Fixed 320-pixel width, with 15 pixels of padding insetting every card from the
            // column edges.
            colLeft = new Panel { Dock = DockStyle.Right, Width = 320, Padding = new Padding(15), BackColor = Color.Transparent };
            Controls.Add(colLeft);

            KpiBoxAmount = CreateKpi("الصندوق", "0");
            colLeft.Controls.Add(KpiBoxAmount);

            // The alert builder may return without adding anything, so the column holds three or
            // four cards depending on AppSetting.STKALERT.
            BuildQtyAlarmWidget();
            BuildPieWidget();
            BuildBarsWidget();
        }

        /// <summary>
        /// Returns a 72-pixel, top-docked KPI card without adding it anywhere; the caller places
        /// it.
        /// </summary>
        private KpiCard CreateKpi(string title, string value)
        {
            var k = new KpiCard
            {
                Title = title,
                ValueText = value,
                Height = 72,
                Dock = DockStyle.Top
            };
            return k;
        }

        /// <summary>
        /// Returns a white, bordered, top-docked panel whose only child is a 34-pixel header label;
        /// the caller adds content and sets the height.
        /// </summary>
        private Panel CreateCard(string header)
        {
            var pnl = new Panel
            {
                BackColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle,
                Dock = DockStyle.Top,
                Margin = new Padding(0, 0, 0, 8)
            };

            var lbl = new Label
            {
                Text = header,
                Dock = DockStyle.Top,
                Height = 34,
                BackColor = Color.FromArgb(245, 247, 250),
                ForeColor = Color.Black,
                TextAlign = ContentAlignment.MiddleRight,
                Padding = new Padding(10, 8, 10, 0)
            };

            pnl.Controls.Add(lbl);
            return pnl;
        }
       
        private void BuildPieWidget()
        {
           // Same card layout as CreateCard, with a fixed 200-pixel height set here.
           pieCard = new Panel
            {
                BackColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle,
                Dock = DockStyle.Top,
                Height = 200,
                Margin = new Padding(0, 0, 0, 8)
            };

            var header = new Label
            {
                Text = "المبيعات الشهرية",
                Dock = DockStyle.Top,
                Height = 34,
                BackColor = Color.FromArgb(245, 247, 250),
                ForeColor = Color.Black,
                TextAlign = ContentAlignment.MiddleRight,
                Padding = new Padding(10, 8, 10, 0)
            };

            pieCard.Controls.Add(header);

            pieChart = new Chart
            {
                Dock = DockStyle.Fill,
                BackColor = Color.White
            };

            // Grids and axis labels are switched off because a pie chart has no use for axes.
            var area = new ChartArea("area");
            area.BackColor = Color.White;
            area.AxisX.MajorGrid.Enabled = false;
            area.AxisY.MajorGrid.Enabled = false;
            area.AxisX.LabelStyle.Enabled = false;
            area.AxisY.LabelStyle.Enabled = false;
            pieChart.ChartAreas.Add(area);

            var s = new Series("finance")
            {
                ChartType = SeriesChartType.Pie,
                IsValueShownAsLabel = false
            };

            // Slice labels are disabled and slices start at 270 degrees; the legend below carries
            // the names and shares instead.
            s["PieLabelStyle"] = "Disabled";
            s["PieStartAngle"] = "270";

            // #VALX prints each point's X label and #PERCENT{P0} its share as a whole percent; for
            // example, cash 300 and credit 100 show 75% and 25%.
            s.LegendText = "#VALX  #PERCENT{P0}";

            // تلميح عند مرور الماوس
            s.ToolTip = "#VALX: #VAL{N0} (#PERCENT{P0})";

            // Two zero placeholders; SetPieData clears them and adds fresh points.
            s.Points.AddXY("نقدي", 0);
            s.Points.AddXY("آجل", 0);

            pieChart.Series.Add(s);

            // Legend في الأسفل كجدول
            var legend = new Legend
            {
                Docking = Docking.Bottom,
                Alignment = System.Drawing.StringAlignment.Center,
                LegendStyle = LegendStyle.Table,
                MaximumAutoSize = 30f,
                Font = new Font("Segoe UI", 9f),
                IsTextAutoFit = true
            };

            // Table-style legend under the pie, limited by MaximumAutoSize to 30 percent of the
            // chart.
            pieChart.Legends.Add(legend);


            pieCard.Controls.Add(pieChart);
            // BringToFront puts the Fill chart at the front of the card's z-order, so docking lays
            // it out after the top header and it takes only the space left below it.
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

            var header = new Label
            {
                Text = "مقارنة: المبيعات / المصروفات / المشتريات",
                Dock = DockStyle.Top,
                Height = 34,
                BackColor = Color.FromArgb(245, 247, 250),
                ForeColor = Color.Black,
                TextAlign = ContentAlignment.MiddleRight,
                Padding = new Padding(10, 8, 10, 0)
            };

            barsCard.Controls.Add(header);

            barsChart = new Chart
            {
                Dock = DockStyle.Fill,
                BackColor = Color.White
            };

            var area = new ChartArea("area");
            area.BackColor = Color.White;
            area.AxisX.MajorGrid.Enabled = false;
            area.AxisY.MajorGrid.Enabled = false;
            // With no legend, the per-point bar labels are the only text on the chart; the legends
            // are cleared again after the series is added.
            barsChart.Legends.Clear();
            // The category axis is hidden, so each bar's name comes from the point label that
            // SetBarsData writes.
            area.AxisX.Enabled = AxisEnabled.False;
            area.AxisY.LabelStyle.Font = new Font("Segoe UI", 9f);
            area.AxisX.LineWidth = 0;
            area.AxisY.LineWidth = 0;

            barsChart.ChartAreas.Add(area);

            var s = new Series("compare")
            {
                ChartType = SeriesChartType.Bar,
                IsValueShownAsLabel = true
            };
            // The default label shows the value with thousands separators and no decimals;
            // SetBarsData replaces it point by point.
            s.Label = "#VAL{N0}";
            s.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            // Three points in a fixed order: sales, expenses, purchases. SetBarsData writes to
            // them by index 0 to 2, so this order must stay in step with that method.
            s.Points.Add(new DataPoint { AxisLabel = "المبيعات", YValues = new double[] { 0 } });
            s.Points.Add(new DataPoint { AxisLabel = "المصروفات", YValues = new double[] { 0 } });
            s.Points.Add(new DataPoint { AxisLabel = "المشتريات", YValues = new double[] { 0 } });

            barsChart.Series.Add(s);





            barsChart.Legends.Clear();   // مهم جدًا

            barsCard.Controls.Add(barsChart);
            barsChart.BringToFront();
            colLeft.Controls.Add(barsCard);
            barsCard.Dock = DockStyle.Top;
        }
        /// <summary>
        /// Shortens a magnitude for bar labels: 2,500,000 gives "2.5M", 1,500 gives "1.5K" and 999
        /// gives "999". Math.Abs drops the sign, so -1,500 also gives "1.5K".
        /// </summary>
        private static string ShortNumber(double v)
        {
            // تبسيط الأرقام الكبيرة
            v = Math.Abs(v);
            if (v >= 1_000_000) return (v / 1_000_000.0).ToString("0.#") + "M";
            if (v >= 1000) return (v / 1000.0).ToString("0.#") + "K";
            return v.ToString("0");
        }

        // ===== نشر البيانات =====
        public void SetPieData(decimal Cash, decimal Credit)
        {
            // Does nothing if the pie chart has not been built. Both points are removed and added
            // again, so the slice names become the ones given here instead of the placeholders.
            if (pieChart == null) return;

            var s = pieChart.Series["finance"];
            s.Points.Clear();

            // Decimal amounts are cast to double because chart Y values are doubles.
            s.Points.AddXY("النقدية", (double)Cash);
            s.Points.AddXY("الآجلة", (double)Credit);

        }
         
        /// <summary>
        /// Updates the three bar points in place instead of rebuilding them, so it relies on
        /// BuildBarsWidget having created exactly those points in that order.
        /// </summary>
        public void SetBarsData(decimal sales, decimal expenses, decimal purchases)
        {
            if (barsChart == null) return;
            var s = barsChart.Series["compare"];

            double[] vals = {
        (double)sales,
        (double)expenses,
        (double)purchases
    };

            string[] labels = { "المبيعات", "المصروفات", "المشتريات" };

            for (int i = 0; i < 3; i++)
            {
                s.Points[i].YValues[0] = vals[i];
                // The point label joins the name with its short form, so sales of 1,500 shows the
                // name followed by "1.5K", while the tooltip shows the full "1,500".
                s.Points[i].Label = labels[i] + " " + ShortNumber(vals[i]);
                s.Points[i].ToolTip = $"{labels[i]}: {vals[i]:N0}";
            }
        }

        /// <summary>
        /// Appends a red bullet line to alertsList, and returns at once while that list is null.
        /// </summary>
        public void AddAlert(string text)
        {
            if (alertsList == null) return;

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
            // Stamps the item with the current time; the null-conditional call does nothing while
            // news is null.
            news?.AddNews(src, Message, DateTime.Now, true);
        }
        /// <summary>
        /// Subscribes first and then applies the theme once, so the form starts in the current
        /// palette without waiting for a change.
        /// </summary>
        private void frmHome_Load(object sender, EventArgs e)
        {
            ZalveRix.Theme.AppTheme.Changed += ApplyHome_OnThemeChanged;
            ApplyHome_OnThemeChanged();
        }

        /// <summary>
        /// Reads the current palette once and applies it to the form, to each card with its header
        /// and chart, and finally tells the KPI card to refresh itself.
        /// </summary>
        private void ApplyHomeTheme()
        {
            var p = ZalveRix.Theme.AppTheme.Current;
            BackColor = p.Background;
            if (colLeft != null) colLeft.BackColor = Color.Transparent;
            // بطاقة الرسم البياني
            if (pieCard != null)
            {
                pieCard.BackColor = p.CardBack;
                pieCard.BorderStyle = BorderStyle.FixedSingle;
                // The header is found as the first top-docked Label in the card; the chart is not
                // a Label, so it is never matched.
                var h = pieCard.Controls.OfType<Label>()
                                        .FirstOrDefault(l => l.Dock == DockStyle.Top);
                if (h != null) { h.BackColor = p.CardHeadBack; h.ForeColor = p.CardHeadText; }
            }
            ApplyChartTheme(pieChart, p, forPie: true);

            // بطاقة الباريات + شارتها
            if (barsCard != null)
            {
                barsCard.BackColor = p.CardBack;
                var h = barsCard.Controls.OfType<Label>()
                                          .FirstOrDefault(l => l.Dock == DockStyle.Top);
                if (h != null) { h.BackColor = p.CardHeadBack; h.ForeColor = p.CardHeadText; }
            }
            ApplyChartTheme(barsChart, p, forPie: false);

            if (KpiBoxAmount != null) KpiBoxAmount.RefreshTheme();
        }

        /// <summary>
        /// Recolors every area, legend and series of the chart from the palette; grid lines use the
        /// border color at alpha 40 of 255, and Invalidate forces a repaint with the new colors.
        /// </summary>
        private static void ApplyChartTheme(Chart chart, ZalveRix.Theme.ThemePalette p, bool forPie)
        {
            if (chart == null) return;
            chart.BackColor = p.CardBack;

            foreach (ChartArea area in chart.ChartAreas)
            {
                area.BackColor = p.CardBack;
                area.AxisX.LabelStyle.ForeColor = p.TextMuted;
                area.AxisY.LabelStyle.ForeColor = p.TextMuted;
                area.AxisX.LineColor = p.Border;
                area.AxisY.LineColor = p.Border;
                area.AxisX.MajorGrid.LineColor = Color.FromArgb(40, p.Border);
                area.AxisY.MajorGrid.LineColor = Color.FromArgb(40, p.Border);
            }
            foreach (Legend lg in chart.Legends)
            {
                lg.BackColor = p.CardBack;
                lg.ForeColor = p.Text;
            }
            foreach (Series s in chart.Series)
            {
                s.LabelForeColor = p.Text;
                if (forPie) { /* الألوان الافتراضية مناسبة */ }
            }
            chart.Invalidate();
        }
        private void ApplyHome_OnThemeChanged()
        {
            // Once the window handle exists, BeginInvoke queues the update on the form's UI
            // thread; before that, the theme is applied directly on the calling thread.
            if (IsHandleCreated) BeginInvoke(new Action(() => ApplyHomeTheme())); else ApplyHomeTheme();
        }
        private void BuildQtyAlarmWidget()
        {
            // When the stock-alert setting is off, no alerts card is built.
            if (!AppSetting.STKALERT) return;
            // كارت التنبيهات بنفس هيكل الباقي
            var alertsCard = new Panel
            {
                BackColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle,
                Dock = DockStyle.Top,
                Height = 260,
                Margin = new Padding(0, 0, 0, 8)
            };

            var alertsHeader = new Label
            {
                Text = "تنبيه الكميات",
                Dock = DockStyle.Top,
                Height = 34,
                BackColor = Color.FromArgb(245, 247, 250),
                ForeColor = Color.Black,
                TextAlign = ContentAlignment.MiddleRight,
                Padding = new Padding(10, 8, 10, 0)
            };
            alertsCard.Controls.Add(alertsHeader);

            // The alarm control fills the card under the header; BringToFront makes docking lay it
            // out after the header.
            var uc = new ZalveRix.Widget.UcQtyAlarm()
            {
                Dock = DockStyle.Fill,
                BackColor = Color.White
            };
            uc.ShowDetailsRequested += (s, e) =>
            {

            };
            uc.PrintRequested += (s,e)=> { };
            alertsCard.Controls.Add(uc);
            uc.BringToFront();

            // Added to the column after the KPI card and before the pie and bar cards.
            colLeft.Controls.Add(alertsCard);
        }



        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only form properties and wires Load; all widgets are built in code by the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(284, 261);
            this.Name = "frmHome";
            this.Text = "Widget";
            this.Load += new EventHandler(this.frmHome_Load);
            this.ResumeLayout(false);
        }
    }
}
