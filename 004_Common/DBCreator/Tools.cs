namespace DBCreator.DBL
{
    public class Tools
    {
        public int AppNo { get; set; }
        public string AppPath { get; set; }
        public database db { get; private set; }

        /// <summary>Takes the program's database from its App.config; db stays null when none is configured.</summary>
        public void DataBaseSettings()
        {
            database d = global::DBL.DBSettings.getDBInfo();
            db = string.IsNullOrEmpty(d.databaseName) ? null : d;
        }
    }
}
