namespace BackupSystem
{
    public static class cSingltone
    {
        public static string Backup_Path = "";
    }
}
