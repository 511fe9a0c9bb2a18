using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Items
{
    /// <summary>Prints the directions for use of an item under its name.</summary>
    public class frmPrescription : BaseForm
    {
        public string Item_Name = "";

        public frmPrescription()
        {
            Text = "وصفة الاستخدام";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 160);
            var txt = new TextBox { Multiline = true, Dock = DockStyle.Fill };
            var btn = new Button { Text = "طباعة", Dock = DockStyle.Bottom };
            var pd = new PrintDocument();
            pd.PrintPage += (s, e) =>
            {
                using (var f = new Font("Tahoma", 10))
                    e.Graphics.DrawString(Item_Name + "\n" + txt.Text, f, Brushes.Black, e.MarginBounds, new StringFormat(StringFormatFlags.DirectionRightToLeft));
            };
            btn.Click += (s, e) => DBL.Printing.PrintOut.Send(pd);
            Controls.AddRange(new Control[] { txt, btn });
        }
    }
}
