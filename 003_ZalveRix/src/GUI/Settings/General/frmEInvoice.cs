using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ZalveRix.GUI.Settings.General
{
    /// <summary>One checked e-invoice: its XML and the check's errors and warnings.</summary>
    public class frmEInvoice : frmParent
    {
        public ReObj Results { get; set; }
        public ZATCA.Entity.Invoice EInvoice { get; set; }

        public frmEInvoice()
        {
            Text = "الفاتورة الإلكترونية";
            Size = new System.Drawing.Size(700, 500);
            Load += (s, e) =>
            {
                Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, ReadOnly = true, Text = Encoding.UTF8.GetString(Convert.FromBase64String(EInvoice.invoice)) });
                Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Bottom, Height = 150, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                    DataSource = (Results.ErrMsg ?? new System.Collections.Generic.List<ZATCA.Entity.MessageModel>()).Concat(Results.WarrMsg ?? new System.Collections.Generic.List<ZATCA.Entity.MessageModel>())
                        .Select(m => new { m.type, m.code, m.message }).ToList()
                });
            };
        }
    }
}
