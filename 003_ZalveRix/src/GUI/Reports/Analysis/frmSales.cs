/*
 * Lets the user tick years, fetches monthly sales totals for them and shows the rows in a grid. It
 * also keeps one line series per year for a chart window. On Load, ListYears adds one check box
 * per year into flPanel. Generate_Report joins the ticked texts into a comma list, binds the
 * returned rows, formats the columns, rebuilds CurSeries and sets the print text.
 * btnShowChart_Click puts CurSeries into a new Chart and opens it modally in frmCharts.
 */
using ZalveRix.GUI;
using System;
using System.Linq;
using System.Collections.Generic;
using Entity.Reports;
using System.Windows.Forms;
using DAL;
using DAL.Reports.Analysis;
using Entity;
using System.Windows.Forms.DataVisualization.Charting;

namespace ZalveRix.GUI.Reports.Analysis
{
    public class frmSales : rptParent
    {
        private System.Windows.Forms.DataGridView dgValues;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.GroupBox gbYears;
        private System.Windows.Forms.FlowLayoutPanel flPanel;
        private System.Windows.Forms.Button btnShowChart;
        private System.ComponentModel.IContainer components = null;

        List<Series> CurSeries;
        public frmSales()
        {
            InitializeComponent();
            // Gives the base class dgValues as its result grid from construction onward.
            base._dgResult = dgValues;
        }

        private void frmSales_Load(object sender, EventArgs e)
        {
            ListYears();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            Generate_Report();
        }
        private void Generate_Report()
        {
            string years = "";
            // Each control in flPanel is cast to CheckBox. ListYears adds only check boxes, so any
            // other control placed there would throw InvalidCastException.
            foreach (var c in flPanel.Controls)
            {
                CheckBox chk = (CheckBox)c;
                if (chk.Checked)
                    years = years + chk.Text + ",";
            }
            // Two ticked boxes build "X,Y," and this trims it to "X,Y". With nothing ticked the
            // empty string is passed on unchanged.
            if (years.Length > 0)
                years = years.Remove(years.Length - 1, 1);
            List<Entity.Reports.Sales> lstSales = new DAL.Reports.Analysis.Sales().getSales(years);
            dgValues.DataSource = lstSales;
            FormatDG();

            // CurSeries is rebuilt on each run, so the chart always reflects the last report.
            CurSeries = new List<Series>();

            // One line series per distinct year, named by the year text so the legend shows it.
            // Points are added in list order, with month as X and total as Y.
            foreach (int year in lstSales.Select(s => s.Year).Distinct())
            {
                Series series = new Series(year.ToString())
                {
                    ChartType = SeriesChartType.Line
                };
                foreach (var sale in lstSales.Where(s => s.Year == year))
                    series.Points.AddXY(sale.Month, sale.Total);
                CurSeries.Add(series);
            }

            PrepareReportPrinting();
        }
        private void ListYears()
        {
            // Each year from the data layer becomes an unticked check box whose text later forms
            // the year list.
            List<Entity.cYear> Years = new DAL.cYear().lstAllYears();
            foreach (Entity.cYear y in Years)
            {
                CheckBox chk = new CheckBox();
                chk.Text = y.year.ToString();
                flPanel.Controls.Add(chk);
            }
        }
        
        /// <summary>
        /// Column names come from the properties of Entity.Reports.Sales. The "n" format adds group
        /// separators and, by default, two decimals.
        /// </summary>
        private void FormatDG()
        {
            if (dgValues.DataSource != null)
            {
                dgValues.Columns["Month"].HeaderText = "الشهر";
                dgValues.Columns["Month"].Width = 85;
                dgValues.Columns["Year"].HeaderText = "السنة";
                dgValues.Columns["Year"].Width = 85;
                dgValues.Columns["Total"].HeaderText = "الإجمالي";
                dgValues.Columns["Total"].Width = 120;
                dgValues.Columns["Total"].DefaultCellStyle.Format = "n";
            }
        }

        private void btnShowChart_Click(object sender, EventArgs e)
        {
            // There is nothing to chart until Generate_Report has produced at least one row.
            if (CurSeries == null || CurSeries.Count == 0)
                return;
            frmCharts frm = new frmCharts();
            // A new Chart is built on each click and fills the frmCharts panel. The bottom legend
            // lists one entry per year series.
            Chart chart = new Chart() { Dock = DockStyle.Fill };
            chart.ChartAreas.Add(new ChartArea("MainArea"));
            chart.Legends.Add(new Legend("Default") { Docking = Docking.Bottom, Alignment = System.Drawing.StringAlignment.Center });
            foreach (Series s in CurSeries)
                chart.Series.Add(s);
            
            if (chart != null)
            {
                // The title's years come from the series names. ShowDialog blocks until the chart
                // window closes.
                frm.Chart_Title = string.Format("تقرير المبيعات لعام {0}", string.Join(",", CurSeries.Select(s => s.Name)));
                frm.chart = chart;
                frm.ShowDialog();
                chart.Series.Clear();
                frm.Dispose();
                chart.Dispose();
            }

        }

        /// <summary>
        /// Sets the base-class print title and period. It is called as the last step of
        /// Generate_Report.
        /// </summary>
        private void PrepareReportPrinting()
        {
            ReportTitle = "تقرير المبيعات السنوي";
            ReportPeriod = string.Format(" السنة : {0}", string.Join(",", CurSeries.Select(s => s.Name)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It moves the base-class buttons and ptrInfo and wires the Show, Show
        /// Chart and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgValues = new System.Windows.Forms.DataGridView();
            this.btnShow = new System.Windows.Forms.Button();
            this.gbYears = new System.Windows.Forms.GroupBox();
            this.flPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnShowChart = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgValues)).BeginInit();
            this.gbYears.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(632, 19);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(635, 371);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(534, 19);
            // 
            // ptrInfo
            // 
            this.ptrInfo.Location = new System.Drawing.Point(15, 405);
            // 
            // dgValues
            // 
            this.dgValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgValues.Location = new System.Drawing.Point(15, 68);
            this.dgValues.Name = "dgValues";
            this.dgValues.RowHeadersVisible = false;
            this.dgValues.Size = new System.Drawing.Size(712, 297);
            this.dgValues.TabIndex = 0;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnShow.Location = new System.Drawing.Point(450, 26);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 32);
            this.btnShow.TabIndex = 142;
            this.btnShow.Text = "عرض";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // gbYears
            // 
            this.gbYears.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbYears.Controls.Add(this.flPanel);
            this.gbYears.Location = new System.Drawing.Point(12, 12);
            this.gbYears.Name = "gbYears";
            this.gbYears.Size = new System.Drawing.Size(435, 46);
            this.gbYears.TabIndex = 0;
            this.gbYears.TabStop = false;
            // 
            // flPanel
            // 
            this.flPanel.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.flPanel.Location = new System.Drawing.Point(3, 16);
            this.flPanel.Name = "flPanel";
            this.flPanel.Size = new System.Drawing.Size(426, 29);
            this.flPanel.TabIndex = 0;
            // 
            // btnShowChart
            // 
            this.btnShowChart.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnShowChart.Location = new System.Drawing.Point(15, 368);
            this.btnShowChart.Name = "btnShowChart";
            this.btnShowChart.Size = new System.Drawing.Size(161, 31);
            this.btnShowChart.TabIndex = 148;
            this.btnShowChart.Text = "عرض الرسم البياني";
            this.btnShowChart.UseVisualStyleBackColor = false;
            this.btnShowChart.Click += new System.EventHandler(this.btnShowChart_Click);
            // 
            // frmSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(736, 436);
            this.Controls.Add(this.btnShowChart);
            this.Controls.Add(this.gbYears);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dgValues);
            this.Name = "frmSales";
            this.Text = "تحليل المبيعات";
            this.Load += new System.EventHandler(this.frmSales_Load);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.dgValues, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.gbYears, 0);
            this.Controls.SetChildIndex(this.btnShowChart, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgValues)).EndInit();
            this.gbYears.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
