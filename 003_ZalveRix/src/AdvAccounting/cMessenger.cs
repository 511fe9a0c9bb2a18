/*
 * Holds one account's name, ID, number and two flags as public fields, without logic.
 */
namespace ZalveRix.AdvAccounting
{
    public class cMessenger
    {
        public string Account_Name = "";
        public int Account_ID = 0;
        public int Account_Number = 0;
        public bool isMain = false;
        public bool ISVAT = false;
    }
}
