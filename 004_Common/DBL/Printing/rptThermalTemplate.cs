namespace DBL.Printing
{
    /// <summary>A table report on the 80 mm receipt printer of this machine.</summary>
    public class rptThermalTemplate : PrintTable
    {
        protected override int PageWidth => 280;
        protected override string PrinterName => MCSetting.INVPRINTER;
    }
}
