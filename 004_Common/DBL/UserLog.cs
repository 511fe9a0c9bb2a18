namespace DBL
{
    public static class UserLog
    {
        public static void Create(Entity.UserLogs log)
        {
            new DAL.UsersLog().FSave(log);
        }
    }
}
