using System;
using System.ComponentModel;

namespace Entity
{
    // Members no grid shows are kept out of the columns a grid bound to the lines generates.
    public class TransactionDT
    {
        public int INVLN { get; set; }
        public string Item_Code { get; set; }
        public string ItemDescription { get; set; }
        public string ItemDescription_En { get; set; }
        public string UnitName { get; set; }
        public string En_UnitName { get; set; }
        public decimal Item_qty { get; set; }
        public decimal Unit_Qty { get; set; }
        public decimal Item_Price { get; set; }
        public decimal VATAMT { get; set; }
        public decimal Item_Total { get; set; }
        public string Item_Note { get; set; }
        public int Expired { get; set; }
        public string WH_DESC { get; set; }
        [Browsable(false)] public int Cloud_ID { get; set; }
        [Browsable(false)] public DateTime E_Date { get; set; } = DateTime.Now;
        [Browsable(false)] public int ID { get; set; }
        [Browsable(false)] public int INVNO { get; set; }
        [Browsable(false)] public int ISSDAT { get; set; }
        [Browsable(false)] public int ISSYEAR { get; set; }
        [Browsable(false)] public string Item_BN { get; set; }
        [Browsable(false)] public decimal Item_Cost { get; set; }
        [Browsable(false)] public decimal Item_Discount { get; set; }
        [Browsable(false)] public int Item_Group { get; set; }
        [Browsable(false)] public int Item_ID { get; set; }
        [Browsable(false)] public decimal Item_Min_Price { get; set; }
        [Browsable(false)] public string Item_SN { get; set; }
        [Browsable(false)] public int Operation_ID { get; set; }
        [Browsable(false)] public string RegisterNO { get; set; }
        [Browsable(false)] public DateTime S_Date { get; set; } = DateTime.Now;
        [Browsable(false)] public decimal TAX1 { get; set; }
        [Browsable(false)] public decimal TAX1LIN { get; set; }
        [Browsable(false)] public int Transaction_ID { get; set; }
        [Browsable(false)] public decimal VAT { get; set; }
        [Browsable(false)] public int WH_NO { get; set; }
        [Browsable(false)] public decimal bonus { get; set; }
        [Browsable(false)] public int isSent { get; set; }
    }
}
