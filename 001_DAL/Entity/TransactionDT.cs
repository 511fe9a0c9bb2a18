using System;

namespace Entity
{
    public class TransactionDT
    {
        public int Cloud_ID { get; set; }
        public DateTime E_Date { get; set; } = DateTime.Now;
        public string En_UnitName { get; set; }
        public int Expired { get; set; }
        public int ID { get; set; }
        public int INVLN { get; set; }
        public int INVNO { get; set; }
        public int ISSDAT { get; set; }
        public int ISSYEAR { get; set; }
        public string ItemDescription { get; set; }
        public string ItemDescription_En { get; set; }
        public string Item_BN { get; set; }
        public string Item_Code { get; set; }
        public decimal Item_Cost { get; set; }
        public decimal Item_Discount { get; set; }
        public int Item_Group { get; set; }
        public int Item_ID { get; set; }
        public decimal Item_Min_Price { get; set; }
        public string Item_Note { get; set; }
        public decimal Item_Price { get; set; }
        public string Item_SN { get; set; }
        public decimal Item_Total { get; set; }
        public decimal Item_qty { get; set; }
        public int Operation_ID { get; set; }
        public string RegisterNO { get; set; }
        public DateTime S_Date { get; set; } = DateTime.Now;
        public decimal TAX1 { get; set; }
        public decimal TAX1LIN { get; set; }
        public int Transaction_ID { get; set; }
        public string UnitName { get; set; }
        public decimal Unit_Qty { get; set; }
        public decimal VAT { get; set; }
        public decimal VATAMT { get; set; }
        public string WH_DESC { get; set; }
        public int WH_NO { get; set; }
        public decimal bonus { get; set; }
        public int isSent { get; set; }
    }
}
