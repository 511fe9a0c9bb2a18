/*
 * Produces a monthly table of net sales, net purchases, expenses and profit for the user's year
 * and, on request, a column chart of the same figures. Generate_Report merges two query results by
 * year and month, computes each month's profit, binds the list to the grid and stores four chart
 * series in CurSeries. The chart button reuses those stored series in a new Chart each time, so it
 * shows nothing until a report has been generated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ZalveRix.GUI.Reports.Analysis
{
    public partial class rptMonthlyFinancial : rptParent
    {
        /// <summary>
        /// Shared between Generate_Report, which refills it, and btnShowChart_Click, which reads
        /// it; empty until the first generation.
        /// </summary>
        public List<Series> CurSeries = new List<Series>();
        public rptMonthlyFinancial()
        {
            InitializeComponent();
            _dgResult = dg;
        }
        private void rptMonthlyFinancial_Load(object sender, EventArgs e)
        {

        }
        private void FormatDG()
        {
            dg.Columns["Year"].HeaderText = "السنة";
            dg.Columns["Year"].Width = 55;

            dg.Columns["Month"].HeaderText = "الشهر";
            dg.Columns["Month"].Width = 55;

            dg.Columns["NetSales"].HeaderText = "المبيعات";
            dg.Columns["NetSales"].Width = 85;
            dg.Columns["NetSales"].DefaultCellStyle.Format = "n";

            dg.Columns["NetPurchases"].HeaderText = "المشتريات";
            dg.Columns["NetPurchases"].Width = 85;
            dg.Columns["NetPurchases"].DefaultCellStyle.Format = "n";

            dg.Columns["Expenses"].HeaderText = "المصروفات";
            dg.Columns["Expenses"].Width = 85;
            dg.Columns["Expenses"].DefaultCellStyle.Format = "n";

            dg.Columns["Total"].HeaderText = "الأرباح";
            dg.Columns["Total"].Width = 85;
            dg.Columns["Total"].DefaultCellStyle.Format = "n";
        }
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            Generate_Report();
        }
        private void Generate_Report()
        {
            DAL.Reports.Analysis.MonthlyFinancial ciDAL = new DAL.Reports.Analysis.MonthlyFinancial();
            // One row per month from the sales and purchases query; expenses come from a second
            // query given the purchase and expense account settings.
            List<Entity.Reports.MonthlyFinancial> CostSales = ciDAL.getSalesPurchase(cUserCookie.Year);
            List<Entity.Reports.MonthlyFinancial> Expenses = ciDAL.getExpenses(cUserCookie.Year, DBL.AppSetting.PurACC, DBL.AppSetting.ExpACC);
            foreach (var t in CostSales)
            {
                // Months without a matching expense row keep the Expenses value they already had.
                var cur = Expenses.Find(x => x.Year == t.Year && x.Month == t.Month);
                if (cur != null)
                {
                    t.Expenses = cur.Expenses;
                }
                // Profit is computed after the merge so it includes expenses; for example sales
                // 1000, purchases 600 and expenses 150 give 250.
                t.Total = t.NetSales - (t.NetPurchases + t.Expenses);
            }
            Series series = new Series("المبيعات")
            {
                ChartType = SeriesChartType.Column,
                LegendText = "المبيعات",
            };

            Series series2 = new Series("المشتريات")
            {
                ChartType = SeriesChartType.Column,
                LegendText = "المشتريات",
            };

            Series series3 = new Series("المصروفات")
            {
                ChartType = SeriesChartType.Column,
                LegendText = "المصروفات",
            };

            Series series4 = new Series("الأرباح")
            {
                ChartType = SeriesChartType.Column,
                LegendText = "الأربــاح",
            };
            // Adds one point per month to each series in list order, using the month text as the X
            // label, or an empty label when it is null.
            foreach (var t in CostSales)
            {
                string name = t.Month ?? "";
                series.Points.AddXY(name, (double)t.NetSales);
                series2.Points.AddXY(name, (double)t.NetPurchases);
                series3.Points.AddXY(name, (double)t.Expenses);
                series4.Points.AddXY(name, (double)t.Total);
            }
            // Clearing first makes a regeneration replace the previous series instead of adding a
            // second set.
            CurSeries.Clear();
            CurSeries.Add(series);
            CurSeries.Add(series2);
            CurSeries.Add(series3);
            CurSeries.Add(series4);
            // Columns exist only after binding, so formatting must follow this assignment.
            dg.DataSource = CostSales;
            if (CostSales != null) FormatDG();
        }
        private void btnShowChart_Click(object sender, EventArgs e)
        {
            // Nothing to draw before the report has been generated.
            if (CurSeries == null || CurSeries.Count == 0) return;
            frmCharts frmChart = new frmCharts();
            Chart chart = new Chart
            {
                Dock = DockStyle.Fill
            };
            ChartArea chartArea = new ChartArea("MainArea");
            chart.ChartAreas.Add(chartArea);

            Legend legend = new Legend("Default")
            {
                Docking = Docking.Bottom,
                Alignment = System.Drawing.StringAlignment.Center
            };
            chart.Legends.Add(legend);
            // The same Series objects kept in CurSeries are attached to this new chart.
            foreach (var t in CurSeries) chart.Series.Add(t);
            if (chart != null)
            {
                frmChart.Chart_Title = string.Format("تقرير المالي الشهري لعام {0}", cUserCookie.Year);
                frmChart.chart = chart;
                frmChart.ShowDialog();
            }
            // Detaching the shared series before disposal lets them be added to a fresh chart the
            // next time the button is pressed.
            chart.Series.Clear();
            frmChart.Dispose();
            chart.Dispose();
        }
        private void PrepareReportPrinting()
        {
            ReportTitle = string.Format("تقرير المالي الشهري لعام {0}", cUserCookie.Year);
        }
    }
}
