using System;
using System.IO;

namespace DBL
{
    /// <summary>
    /// The cash drawer wired to the receipt printer. Stand-in for the device: the ESC/POS drawer
    /// pulse, which a raw printer port would carry, is appended to Prints/&lt;printer&gt;.drawer.
    /// </summary>
    public class Terminals
    {
        public string Printer_Name = "";
        static readonly byte[] Pulse = { 27, 112, 0, 25, 250 };

        public void Open_Darawers()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints");
            Directory.CreateDirectory(dir);
            string name = string.IsNullOrWhiteSpace(Printer_Name) ? "drawer" : string.Join("_", Printer_Name.Trim().Split(Path.GetInvalidFileNameChars()));
            using (FileStream f = new FileStream(Path.Combine(dir, name + ".drawer"), FileMode.Append))
                f.Write(Pulse, 0, Pulse.Length);
        }
    }
}
