namespace ZKFinger.DBL
{
    public static class Singletone
    {
        public static IDataBase.IDataBase db;
    }
}
