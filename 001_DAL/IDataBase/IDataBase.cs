namespace IDataBase
{
    public interface IDataBase
    {
        string getConnectionString();
    }
}
