using System.Linq;
using System.Windows.Forms;
using ZATCA.Entity;

namespace ZalveRix.GUI.Settings.General
{
    /// <summary>The messages of an e-invoice compliance check.</summary>
    public class frmZMsg : frmParent
    {
        public ValidationResult Msg { get; set; }

        public frmZMsg()
        {
            Text = "نتيجة الفحص";
            Size = new System.Drawing.Size(700, 500);
            Load += (s, e) => Controls.Add(new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                DataSource = Msg == null ? null : Msg.errorMessages.Concat(Msg.warningMessages).Concat(Msg.infoMessages)
                    .Select(m => new { m.type, m.code, m.category, m.message }).ToList()
            });
        }
    }
}
