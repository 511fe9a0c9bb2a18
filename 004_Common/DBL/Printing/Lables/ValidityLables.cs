namespace DBL.Printing.Lables
{
    /// <summary>The label that also prints the date its item stays valid until.</summary>
    public class ValidityLables : cPrintLable
    {
    }
}
