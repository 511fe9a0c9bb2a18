using System.Drawing;
using System.Drawing.Printing;

namespace DBL.Printing.Lables
{
    /// <summary>An item label: description, the code as a bar code and the price, on a 38x25 mm paper.</summary>
    public class cPrintLable
    {
        protected Font TextFont = new Font("Segoe UI", 7F, FontStyle.Bold);
        protected Font BarFont = new Font("IDAutomationHC39M", 12F);

        public virtual PaperSize getSize()
        {
            return new PaperSize("Lable", 150, 100);
        }

        public virtual void Print(PrintPageEventArgs e, PrintDocument pd, string Code, string Desc, decimal Price, bool PrintDesc, bool PrintPrice)
        {
            StringFormat center = new StringFormat() { Alignment = StringAlignment.Center };
            float w = getSize().Width / 2f, y = 2;
            if (PrintDesc)
            {
                e.Graphics.DrawString(Desc, TextFont, Brushes.Black, w, y, center);
                y += TextFont.GetHeight(e.Graphics) + 2;
            }
            e.Graphics.DrawString("*" + Code + "*", BarFont, Brushes.Black, w, y, center);
            y += BarFont.GetHeight(e.Graphics) + 2;
            e.Graphics.DrawString(Code, TextFont, Brushes.Black, w, y, center);
            y += TextFont.GetHeight(e.Graphics) + 2;
            if (PrintPrice)
                e.Graphics.DrawString(Price.ToString("n2"), TextFont, Brushes.Black, w, y, center);
        }

        public virtual void PrintValidity(PrintPageEventArgs e, PrintDocument pd, string Code, string Desc, decimal Price, int ValidityDays, bool PrintDesc, bool PrintPrice)
        {
            Print(e, pd, Code, Desc, Price, PrintDesc, PrintPrice);
            e.Graphics.DrawString(System.DateTime.Today.AddDays(ValidityDays).ToString("yyyy/MM/dd"), TextFont, Brushes.Black, 2, getSize().Height - TextFont.GetHeight(e.Graphics) - 2);
        }
    }
}
