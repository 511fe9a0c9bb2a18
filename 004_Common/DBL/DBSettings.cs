using System.Configuration;

namespace DBL
{
    public static class DBSettings
    {
        /// <summary>
        /// The program's database, from the App.config keys DBServer, DBPort, DBName, DBUser and
        /// DBPassword.
        /// </summary>
        public static DBCreator.DBL.database getDBInfo()
        {
            var s = ConfigurationManager.AppSettings;
            string server = s["DBServer"];
            if (!string.IsNullOrEmpty(s["DBPort"]))
                server += "," + s["DBPort"];
            return new DBCreator.DBL.database
            {
                ConType = 'S',
                serverName = server,
                databaseName = s["DBName"],
                username = s["DBUser"],
                password = s["DBPassword"],
                desc = s["DBName"]
            };
        }
    }
}
