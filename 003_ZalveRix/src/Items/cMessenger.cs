namespace ZalveRix.Items
{
    public class cMessenger
    {
        public int Item_ID = 0;
        public string Item_Code = "";
        public string Item_Ar_Desc = "";
        public int Expiration = 0;
        public int WHNO = 0;
        public bool QtyAlarmState = false;
    }
}
