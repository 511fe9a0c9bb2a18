using System.Drawing;

namespace DBL.Printing.TablePrinting
{
    /// <summary>A line printed under a report's table, in its own font and alignment.</summary>
    public class SummaryLine
    {
        public string Line { get; set; }
        public Font fnt { get; set; }
        public Point Location { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Far;
    }
}
