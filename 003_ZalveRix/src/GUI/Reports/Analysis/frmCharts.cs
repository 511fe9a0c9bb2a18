/*
 * Shows a chart that the caller builds. The caller sets Chart_Title and chart before opening the
 * form. On Load, the title goes into lblTitle and the chart is placed into an emptied pnlChart.
 */
using ZalveRix.GUI;
using System;
using System.Collections.Generic;
using Entity;
using Entity.Reports;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.Drawing;

namespace ZalveRix.GUI.Reports.Analysis
{
    public class frmCharts : frmParent
    {
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlChart;
        private System.ComponentModel.IContainer components = null;

        public List<Series> series { get; set; }
        public string Chart_Title { get; set; }
        public Chart chart { get; set; }
        public frmCharts()
        {
            InitializeComponent();
        }

        private void frmCharts_Load(object sender, EventArgs e)
        {
            try
            {
                lblTitle.Text = Chart_Title;
                // Clearing the panel first means only the chart passed in is shown.
                pnlChart.Controls.Clear();
                Display_Chart_2();
            }
            catch (Exception ex)
            {
                string ee = ex.ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When chart is null the panel stays empty. The chart's own Dock setting decides how it
        /// fills the panel.
        /// </summary>
        private void Display_Chart_2()
        {
            if (chart != null)
                pnlChart.Controls.Add(chart);
        }

        private void frmCharts_FormClosing(object sender, FormClosingEventArgs e)
        {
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
        /// Designer layout. button1 closes the form, and the Load and FormClosing handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.button1.Location = new System.Drawing.Point(825, 595);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(76, 29);
            this.button1.TabIndex = 2;
            this.button1.Text = "خروج";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblTitle.Location = new System.Drawing.Point(443, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(42, 17);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "label1";
            // 
            // pnlChart
            // 
            this.pnlChart.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlChart.Location = new System.Drawing.Point(12, 44);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(889, 545);
            this.pnlChart.TabIndex = 4;
            // 
            // frmCharts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(913, 649);
            this.Controls.Add(this.pnlChart);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.button1);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCharts";
            this.Text = "الرسم البياني";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCharts_FormClosing);
            this.Load += new System.EventHandler(this.frmCharts_Load);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlChart, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
