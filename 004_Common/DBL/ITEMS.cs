namespace DBL
{
    public class ITEMS
    {
        /// <summary>The item of a barcode with its stock in the warehouse, for one unit; ID 0 when unknown.</summary>
        public Entity.item getItem(string ItemCode, int WH_NO)
        {
            Entity.item itm = new DAL.Item().ItemQueryN(ItemCode, WH_NO);
            if (itm.ID > 0) itm.ITMQTY = 1;
            return itm;
        }
    }
}
