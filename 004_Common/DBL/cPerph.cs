using System;
using System.IO;
using System.Text;

namespace DBL
{
    /// <summary>
    /// The sales screen's peripherals: the cash drawer on the invoice printer and the customer
    /// display on a serial port. Stand-in for the display: the bytes a port at CD_Rate baud would
    /// carry (clear, then the line) are appended to Prints/&lt;port&gt;.display.
    /// </summary>
    public class cPerph : Terminals
    {
        readonly string Port;
        readonly int Rate;

        public cPerph(string Printer, string Port, int Rate)
        {
            Printer_Name = Printer;
            this.Port = Port;
            this.Rate = Rate;
        }

        public void CD_Display_Line(string Line)
        {
            if (string.IsNullOrWhiteSpace(Port) || Rate <= 0) return;
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints");
            Directory.CreateDirectory(dir);
            byte[] b = Encoding.ASCII.GetBytes("\x0C" + (Line.Length > 40 ? Line.Substring(0, 40) : Line));
            using (FileStream f = new FileStream(Path.Combine(dir, Port.Trim() + ".display"), FileMode.Append))
                f.Write(b, 0, b.Length);
        }
    }
}
