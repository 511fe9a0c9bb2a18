namespace DBCreator.DBL
{
    /// <summary>
    /// One SQL Server database the programs can connect to. ConType 'S' signs in with
    /// username and password; any other type uses the Windows account.
    /// </summary>
    public class database : IDataBase.IDataBase
    {
        public char ConType { get; set; } = 'S';
        public string serverName { get; set; }
        public string databaseName { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string desc { get; set; }

        public string getConnectionString()
        {
            string cs = "Data Source=" + serverName + ";Initial Catalog=" + databaseName + ";";
            if (ConType == 'S')
                return cs + "User ID=" + username + ";Password=" + password + ";";
            return cs + "Integrated Security=True;";
        }
    }
}
