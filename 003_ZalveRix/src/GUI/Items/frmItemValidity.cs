using System.Data;
using System.Windows.Forms;

namespace ZalveRix.GUI.Items
{
    /// <summary>Asks for the validity labels: how many, valid for how many days, on which printer, with or without price.</summary>
    public class frmItemValidity : BaseForm
    {
        public DataTable dtPrinter { get; set; }
        public int LBLQTY { get; private set; }
        public int VaidaityDays { get; private set; }
        public bool PrintPrice { get; private set; }
        public string Class { get; private set; } = "";
        public string Printer_Name { get; private set; } = "";

        public frmItemValidity()
        {
            Text = "ملصقات الصلاحية";
            ClientSize = new System.Drawing.Size(300, 170);
            StartPosition = FormStartPosition.CenterScreen;
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            var cmbPrinter = new ComboBox { Width = 280, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "DocDesc" };
            var numQty = new NumericUpDown { Minimum = 1, Maximum = 1000 };
            var numDays = new NumericUpDown { Minimum = 1, Maximum = 3650 };
            var ckPrice = new CheckBox { Text = "السعر", Checked = true };
            var btnOK = new Button { Text = "طباعة" };
            btnOK.Click += (s, e) =>
            {
                if (cmbPrinter.SelectedItem is DataRowView r)
                {
                    Class = r["Class"].ToString().Trim();
                    Printer_Name = r["PrinterName"].ToString().Trim();
                    LBLQTY = (int)numQty.Value;
                    VaidaityDays = (int)numDays.Value;
                    PrintPrice = ckPrice.Checked;
                }
                Close();
            };
            pnl.Controls.AddRange(new Control[] { cmbPrinter, numQty, numDays, ckPrice, btnOK });
            Controls.Add(pnl);
            Load += (s, e) => cmbPrinter.DataSource = dtPrinter;
        }
    }
}
