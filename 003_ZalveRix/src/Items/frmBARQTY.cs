using System;
using System.Data;
using System.Windows.Forms;

namespace ZalveRix.Items
{
    /// <summary>Asks how many labels to print, on which label printer, and whether with description and price.</summary>
    public class frmBARQTY : BaseForm
    {
        public DataTable dtPrinter { get; set; }
        public int BAR_QTY { get; private set; }
        public bool Desc { get; private set; }
        public bool Price { get; private set; }
        public string Class { get; private set; } = "";
        public string Printer_Name { get; private set; } = "";

        public frmBARQTY()
        {
            Text = "طباعة الملصقات";
            ClientSize = new System.Drawing.Size(300, 150);
            StartPosition = FormStartPosition.CenterScreen;
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            var cmbPrinter = new ComboBox { Width = 280, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "DocDesc" };
            var numQty = new NumericUpDown { Minimum = 1, Maximum = 1000 };
            var ckDesc = new CheckBox { Text = "الوصف", Checked = true };
            var ckPrice = new CheckBox { Text = "السعر", Checked = true };
            var btnOK = new Button { Text = "طباعة" };
            btnOK.Click += (s, e) =>
            {
                if (cmbPrinter.SelectedItem is DataRowView r)
                {
                    Class = r["Class"].ToString().Trim();
                    Printer_Name = r["PrinterName"].ToString().Trim();
                    BAR_QTY = (int)numQty.Value;
                    Desc = ckDesc.Checked;
                    Price = ckPrice.Checked;
                }
                Close();
            };
            pnl.Controls.AddRange(new Control[] { cmbPrinter, numQty, ckDesc, ckPrice, btnOK });
            Controls.Add(pnl);
            Load += (s, e) => cmbPrinter.DataSource = dtPrinter;
        }
    }
}
