namespace DBL
{
    public static class Machines
    {
        /// <summary>The registered machine of this PC number, or null when it is not registered.</summary>
        public static Entity.Machines getMachineInfo(string PC_NO)
        {
            return new DAL.Machines().getMachineInfo(PC_NO);
        }
    }
}
