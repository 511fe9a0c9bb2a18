using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DBL.Printing
{
    /// <summary>
    /// Sends a drawing to the named printer. When the name is empty or no such printer is
    /// installed, the drawing is saved as a PNG under Prints/ beside the program instead.
    /// Draw paints in hundredths of an inch from the top and returns the height it used.
    /// </summary>
    public static class PrintOut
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
                return Save(bmp, DocName);
            }
        }

        /// <summary>
        /// Prints the document's pages on the named printer, or on the document's own when no name is given;
        /// when that printer is not installed each page is saved as a PNG instead. Returns the printer or the last file.
        /// </summary>
        public static string Send(PrintDocument pd, string PrinterName = null)
        {
            PrinterName = PrinterName ?? pd.PrinterSettings.PrinterName;
            if (Installed(PrinterName))
            {
                pd.PrinterSettings.PrinterName = PrinterName;
                pd.Print();
                return PrinterName;
            }
            Action<string, EventArgs> raise = (name, a) => typeof(PrintDocument).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pd, new object[] { a });
            raise("OnBeginPrint", new PrintEventArgs());
            // Mono's Bounds is the page less its margins, elsewhere the whole page: the margins lie evenly around it.
            Rectangle b = pd.DefaultPageSettings.Bounds, page = new Rectangle(0, 0, b.Width + 2 * b.X, b.Height + 2 * b.Y);
            string file;
            PrintPageEventArgs e;
            int n = 0;
            do
                using (Bitmap bmp = new Bitmap(page.Width * 2, page.Height * 2))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.ScaleTransform(2, 2);
                    e = new PrintPageEventArgs(g, Rectangle.Inflate(page, -100, -100), page, pd.DefaultPageSettings);
                    raise("OnPrintPage", e);
                    file = Save(bmp, pd.DocumentName + "_" + ++n);
                }
            while (e.HasMorePages && !e.Cancel);
            raise("OnEndPrint", new PrintEventArgs());
            return file;
        }

        static string Save(Bitmap bmp, string DocName)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, DocName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmssfff") + ".png");
            bmp.Save(file, ImageFormat.Png);
            return file;
        }

        static bool Installed(string PrinterName)
        {
            if (string.IsNullOrWhiteSpace(PrinterName)) return false;
            try { return PrinterSettings.InstalledPrinters.Cast<string>().Contains(PrinterName.Trim()); }
            catch (Exception) { return false; }
        }
    }
}
