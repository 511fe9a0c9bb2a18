/*
 * Holds ten public string fields that all start empty and have no behavior; other code reads and
 * assigns them directly.
 */
namespace ZalveRix.Settings
{
    public class cMessenger
    {
        public string SI = "";
        public string SR = "";
        public string Items = "";
        public string ItemSearch = "";
        public string TotalSummary = "";
        public string Stocks = "";
        public string ACReport = "";
        public string FI_Item = "";
        public string FI_ItemSearch = "";
        public string FI_Accounts = "";
    }
}
