using System;

namespace Entity
{
    public class item
    {
        public string BARCODE { get; set; }
        public DateTime Dat { get; set; }
        public decimal DiscountPercents { get; set; }
        public string En_UnitName { get; set; }
        public int Expired { get; set; }
        public int GroupID { get; set; }
        public decimal HMPrice { get; set; }
        public decimal HSPrice { get; set; }
        public int ID { get; set; }
        public bool ISVAT { get; set; }
        public bool IsProductionItem { get; set; }
        public decimal ItemBPrice { get; set; }
        public string ItemCode { get; set; }
        public string ItemDescription { get; set; }
        public string ItemDescription_En { get; set; }
        public decimal ItemLastCost { get; set; }
        public decimal ItemMinQty { get; set; }
        public string ItemNote { get; set; }
        public byte[] ItemPic { get; set; }
        public decimal ItemPrice { get; set; }
        public bool LK { get; set; }
        public decimal MinPrice { get; set; }
        public int Online_ID { get; set; }
        public int Online_Pic_ID { get; set; }
        public decimal PurchasePrice { get => ItemLastCost; set => ItemLastCost = value; } // the last cost, as the invoice grid names it
        public decimal QtyinUnite { get; set; }
        public string RegisterNO { get; set; }
        public bool SCALE { get; set; }
        public decimal SalesPrice { get; set; }
        public decimal Stock { get; set; }
        public int Sup_ID { get; set; }
        public int TAX1 { get; set; }
        public bool UQtyAlarm { get; set; }
        public int UnitID { get; set; }
        public string UnitName { get; set; }
        public decimal VATPrice { get; set; }
        public bool isOnline { get; set; }
        public bool isService { get; set; }
        public decimal ITMQTY { get; set; }
    }
}
