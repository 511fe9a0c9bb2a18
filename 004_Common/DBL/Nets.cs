namespace DBL
{
    public class Nets
    {
    }
}
