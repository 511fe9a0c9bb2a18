namespace Entity.Enums
{
    public static class AccDesc
    {
        public const int Supplier = 1;
        public const int Customer = 2;
    }
}
