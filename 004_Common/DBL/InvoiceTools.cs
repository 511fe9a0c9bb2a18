using System;
using System.Collections.Generic;
using System.Linq;

namespace DBL
{
    public class InvoiceTools
    {
        /// <summary>The lines and their quantity that Recalcolate works on.</summary>
        public List<Entity.TransactionDT> invdt = new List<Entity.TransactionDT>();
        public decimal InvItmQty;
        /// <summary>After Recalcolate: net total, VAT and taxable base, all after the invoice discount.</summary>
        public decimal Total, VATLIN, VATABLEAMT;

        /// <summary>The lowest total the lines may be sold at, with VAT when sale prices include it.</summary>
        public decimal getMinItemsPrice(List<Entity.TransactionDT> Lines)
        {
            decimal min = 0;
            foreach (Entity.TransactionDT x in Lines)
                min += x.Item_qty * x.Item_Min_Price * (AppSetting.SalesPriceIncVAT && x.VAT > 0 ? 1 + VAT.VATOBJ.VATPER / 100 : 1);
            return min;
        }

        /// <summary>Spreads an invoice discount amount over the lines by their share of the total, and totals again.</summary>
        public void Recalcolate(decimal DiscAmount)
        {
            decimal gross = invdt.Sum(x => x.Item_qty * (x.Item_Price - x.Item_Discount));
            decimal share = gross == 0 ? 0 : 1 - DiscAmount / gross;
            Total = gross - DiscAmount;
            VATABLEAMT = VAT.VATOBJ.ISVAT ? invdt.Where(x => x.VAT > 0).Sum(x => x.Item_qty * (x.Item_Price - x.Item_Discount)) * share : 0;
            VATLIN = VAT.getVATAMT(VATABLEAMT);
        }

        public static bool ISVATTRANSACTION(int Operation_ID)
        {
            return VAT.ISVATTransaction(Operation_ID);
        }

        /// <summary>Sales, their returns and notes, and quotations: 3, 4, 7, 13, 20, 35.</summary>
        public static bool ISSALESINVOICE(int Operation_ID)
        {
            return new[] { 3, 4, 7, 13, 20, 35 }.Contains(Operation_ID);
        }

        /// <summary>Cash and credit purchases and their returns: 1, 2, 8.</summary>
        public static bool ISPURCHASEINVOICE(int Operation_ID)
        {
            return new[] { 1, 2, 8 }.Contains(Operation_ID);
        }

        /// <summary>An amount rounded to TotalRounding places for display.</summary>
        public static string DisplyNetTotal(decimal Amount)
        {
            return Math.Round(Amount, AppSetting.TotalRounding, MidpointRounding.AwayFromZero).ToString("F" + AppSetting.TotalRounding);
        }

        public static Entity.Accounting.cAccounts getBOXACCOUNT()
        {
            return AppSetting.BOXACC;
        }

        public static void ShowPopInfo(string Title, string Info)
        {
            ToastV2.ToastManager.Show(Title, Info, ToastV2.ToastType.Info, null, false, null, ToastV2.ToastCloseMode.Click);
        }

        /// <summary>Shows an invoice's total price, cost and profit, to users who may see costs.</summary>
        public static void ShowPopTotalCost(decimal TotalPrice, decimal TotalCost, bool CanSeeCost)
        {
            if (CanSeeCost)
                User_Message.Show(string.Format("الإجمالي : {0:n}\nالتكلفة : {1:n}\nالربح : {2:n}", TotalPrice, TotalCost, TotalPrice - TotalCost));
        }

        /// <summary>
        /// With ZEROSTOCK on, a cash or credit sale (3, 7) of a stock item may not take more than
        /// the item's stock; Qty and Stock are in base units.
        /// </summary>
        public static bool CheckStock(int movmnt, Entity.item itm, decimal Qty)
        {
            if (itm == null || !AppSetting.ZEROSTOCK || itm.isService || (movmnt != 3 && movmnt != 7))
                return true;
            return Qty <= itm.Stock;
        }

        /// <summary>A locked item (LK) may not be sold.</summary>
        public static bool CheckItemSaleStatus(Entity.item itm)
        {
            if (!itm.LK) return true;
            User_Message.Show(itm.ItemDescription + " : الصنف موقوف عن البيع", ToastV2.ToastType.Warning);
            return false;
        }

        /// <summary>The discount amount: DISCTYPE '%' reads Disc as a percent of Total, any other type as an amount.</summary>
        public static decimal getDiscAmount(char DISCTYPE, decimal Total, decimal Disc)
        {
            return DISCTYPE == '%' ? Total * Disc / 100 : Disc;
        }

        /// <summary>The inverse of getDiscAmount: a discount amount expressed in DISCTYPE's form.</summary>
        public static decimal getDiscPerc(char DISCTYPE, decimal Total, decimal DiscAmount)
        {
            if (DISCTYPE != '%') return DiscAmount;
            return Total == 0 ? 0 : DiscAmount * 100 / Total;
        }

        /// <summary>Shows the cost and last cost of the item of this code, to users who may see costs.</summary>
        public static void ShowPopCost(string Item_Code, bool CanSeeCost)
        {
            if (!CanSeeCost) return;
            Entity.item itm = new DAL.Item().getItemCost(Item_Code);
            if (itm != null)
                User_Message.Show(string.Format("{0}\nالتكلفة : {1:n}\nآخر تكلفة : {2:n}", Item_Code, itm.ItemBPrice, itm.ItemLastCost));
        }

        /// <summary>
        /// Returns the lines of a return that are not on the original invoice, or whose item, with
        /// what earlier returns took, exceeds the quantity sold. Quantities compare in base units.
        /// </summary>
        public static List<Entity.TransactionDT> CheckItemsToReturn(List<Entity.TransactionDT> Invoice, List<Entity.TransactionsReturns> Returned, List<Entity.TransactionDT> Lines)
        {
            List<Entity.TransactionDT> bad = new List<Entity.TransactionDT>();
            foreach (var item in Lines.GroupBy(x => x.Item_ID))
            {
                decimal sold = Invoice.Where(x => x.Item_ID == item.Key).Sum(x => x.Item_qty * x.Unit_Qty);
                decimal before = (Returned ?? new List<Entity.TransactionsReturns>()).Where(x => x.Item_ID == item.Key).Sum(x => x.Qty * x.QtyCnt);
                if (sold == 0 || item.Sum(x => x.Item_qty * x.Unit_Qty) + before > sold)
                    bad.AddRange(item);
            }
            return bad;
        }

        /// <summary>The account the invoice opens with: the book's active account; the user may change it when it is a main account or none.</summary>
        public Entity.Accounting.cAccounts getDefaultAccount(Entity.Book.BooksAccount BK, int MOVMNT, ref bool Enable)
        {
            Entity.Accounting.cAccounts acc = new Accounting.AccountsTool().getActiveAccount(MOVMNT, BK.Cr_ID, BK.Db_ID) ?? new Entity.Accounting.cAccounts();
            Enable = acc.Account_ID == 0 || acc.isMain;
            return acc;
        }

        /// <summary>The purchase price on purchases and purchase orders (14); on other invoices the item's price named by the book's price field, else its sales price.</summary>
        public decimal getInvoicePirce(Entity.item itm, int MOVMNT, string PricFieldName)
        {
            if (ISPURCHASEINVOICE(MOVMNT) || MOVMNT == 14) return itm.PurchasePrice;
            var p = string.IsNullOrWhiteSpace(PricFieldName) ? null : typeof(Entity.item).GetProperty(PricFieldName.Trim());
            return p != null && p.PropertyType == typeof(decimal) ? (decimal)p.GetValue(itm) : itm.SalesPrice;
        }

        /// <summary>Enter moves to the next cell on every invoice but sales, where a scanner ends each line.</summary>
        public static bool ENTERASTAB(int MOVMNT)
        {
            return !ISSALESINVOICE(MOVMNT);
        }

        /// <summary>Transfers out to and in from another branch: 23, 24.</summary>
        public static bool ISBranchTransfare(int MOVMNT)
        {
            return MOVMNT == 23 || MOVMNT == 24;
        }

        /// <summary>Under the full accounting system ('A') an invoice takes a sub-account only.</summary>
        public static bool Can_Select_Account(Entity.Accounting.cAccounts Acc, int MOVMNT, char ACCSYSTEM, int Year)
        {
            if (ACCSYSTEM != 'A' || !Acc.isMain) return true;
            User_Message.Show("لا يمكن اختيار حساب رئيسي", ToastV2.ToastType.Warning);
            return false;
        }

        /// <summary>The discount, in DISCTYPE's form, that takes the fraction off the net total.</summary>
        public static decimal AutoFractionRemove(decimal Total, decimal TotalWithVAT, decimal Net, char DISCTYPE)
        {
            decimal f = Net - Math.Floor(Net);
            if (f == 0 || TotalWithVAT == 0) return 0;
            return getDiscPerc(DISCTYPE, Total, f * Total / TotalWithVAT);
        }

        /// <summary>Adds VAT to the price of every line.</summary>
        public static void ChangePriceToVAT(System.Windows.Forms.DataGridView dg)
        {
            for (int i = 0; i < dg.Rows.Count; i++)
                if (TransactionGridHelper.GetString(dg, i, "Item_Code") != "")
                    dg["Price", i].Value = TransactionGridHelper.GetDecimal(dg, i, "Price") * (1 + VAT.VATOBJ.VATPER / 100);
        }

        /// <summary>As CheckStock for an item, against its stock in the warehouse WH_NO.</summary>
        public static bool CheckStock(int movmnt, int ItemID, int WH_NO, decimal Qty)
        {
            if (!AppSetting.ZEROSTOCK || (movmnt != 3 && movmnt != 7)) return true;
            Entity.item itm = new DAL.Item().getByID(ItemID);
            return itm == null || itm.isService || Qty <= new DAL.Item().getItemStock(WH_NO, ItemID);
        }

        /// <summary>As ShowPopCost, with the last price this customer or account paid for Units of the item.</summary>
        public static void ShowPopCost(string Item_Code, decimal Units, int CustomerID, int AccountID, bool CanSeeCost)
        {
            ShowPopCost(Item_Code, CanSeeCost);
            User_Message.Show(string.Format("{0}\nآخر سعر بيع : {1:n}", Item_Code, new DAL.GQuery().getLastSalesPrice(CustomerID, AccountID, Item_Code, Units)));
        }
    }
}
