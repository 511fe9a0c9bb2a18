namespace DBL
{
    public static class ENUM
    {
        public enum Item_Search_Options { Code, Barcode, Description }
    }
}
