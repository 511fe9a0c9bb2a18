namespace DBL.Printing.Reservations
{
    /// <summary>The reservation receipt on an 80 mm roll.</summary>
    public class Thermal : cPrintInvoice
    {
        protected override int Width => 280;
    }
}
