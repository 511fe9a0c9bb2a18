using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace DBL.Printing
{
    /// <summary>
    /// Sends a drawing to the named printer. When the name is empty or no such printer is
    /// installed, the drawing is saved as a PNG under Prints/ beside the program instead.
    /// Draw paints in hundredths of an inch from the top and returns the height it used.
    /// </summary>
    internal static class PrintOut
    {
        internal static string Send(string PrinterName, string DocName, int Width, Func<Graphics, float> Draw)
        {
            if (Installed(PrinterName))
            {
                PrintDocument pd = new PrintDocument { DocumentName = DocName };
                pd.PrinterSettings.PrinterName = PrinterName;
                pd.PrintPage += (s, e) => Draw(e.Graphics);
                pd.Print();
                return PrinterName;
            }
            float height;
            using (Bitmap one = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(one))
                height = Draw(g);
            using (Bitmap bmp = new Bitmap(Width * 2, (int)height * 2 + 40))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(2, 2);
                Draw(g);
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints");
                Directory.CreateDirectory(dir);
                string file = Path.Combine(dir, DocName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmssfff") + ".png");
                bmp.Save(file, ImageFormat.Png);
                return file;
            }
        }

        static bool Installed(string PrinterName)
        {
            if (string.IsNullOrWhiteSpace(PrinterName)) return false;
            try { return PrinterSettings.InstalledPrinters.Cast<string>().Contains(PrinterName.Trim()); }
            catch (Exception) { return false; }
        }
    }
}
