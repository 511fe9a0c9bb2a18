namespace RSDLib
{
    public static class cSingletone
    {
        public static IDataBase.IDataBase db;
    }
}
