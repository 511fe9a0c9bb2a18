using System.Collections.Generic;
using System.Globalization;

namespace DBL
{
    /// <summary>The VAT settings of the AppSettings rows ISVAT, VATPER, VATNO and ITMVAT.</summary>
    public class VATInfo
    {
        public bool ISVAT, ALLITMVAT;
        public decimal VATPER;
        public string VATNO = "";
    }

    public static class VAT
    {
        static List<Entity.AppSetting> loadedFrom;
        static VATInfo vat = new VATInfo();
        static List<int> vatOperations;

        /// <summary>Read again whenever AppSetting.Load_Settings has loaded a new list.</summary>
        public static VATInfo VATOBJ
        {
            get
            {
                if (loadedFrom != AppSetting.AppSetList)
                {
                    loadedFrom = AppSetting.AppSetList;
                    vat = new VATInfo();
                    foreach (Entity.AppSetting s in loadedFrom)
                    {
                        string v = (s.SettingValue ?? "").Trim();
                        switch (s.SettingName?.Trim().ToUpper())
                        {
                            case "ISVAT": vat.ISVAT = v == "1" || v.ToLower() == "true"; break;
                            case "ITMVAT": vat.ALLITMVAT = v == "1" || v.ToLower() == "true"; break;
                            case "VATPER": decimal.TryParse(v, NumberStyles.Number, CultureInfo.InvariantCulture, out vat.VATPER); break;
                            case "VATNO": vat.VATNO = v; break;
                        }
                    }
                }
                return vat;
            }
        }

        /// <summary>VAT on a net price at the VATPER rate, 0 while VAT is off.</summary>
        public static decimal getVATAMT(decimal price)
        {
            return VATOBJ.ISVAT ? price * VATOBJ.VATPER / 100 : 0;
        }

        public static decimal getVATAMT(Entity.item itm)
        {
            return getVATAMT(itm.SalesPrice);
        }

        /// <summary>A net price with its VAT added, unchanged while VAT is off.</summary>
        public static decimal getVATPRIC(decimal price)
        {
            return price + getVATAMT(price);
        }

        /// <summary>The net part of a price that includes VAT, unchanged while VAT is off.</summary>
        public static decimal getPriceBeforeVAT(decimal price)
        {
            return VATOBJ.ISVAT ? price / (1 + VATOBJ.VATPER / 100) : price;
        }

        /// <summary>The price a customer pays for one unit of the item: its sale price, with VAT when prices exclude it.</summary>
        public static decimal getPrice(Entity.item itm)
        {
            return itm.ISVAT && !AppSetting.SalesPriceIncVAT ? getVATPRIC(itm.SalesPrice) : itm.SalesPrice;
        }

        /// <summary>A reservation line's unit price with its own VAT rate added.</summary>
        public static decimal getPrice(Entity.Reservations.ReservationsDT dt)
        {
            return dt.ItemPrice * (1 + dt.VAT / 100);
        }

        /// <summary>The rate a line of this item carries: 0 when VAT is off or the item is not taxable.</summary>
        public static decimal getVATPER(Entity.item itm)
        {
            return VATOBJ.ISVAT && itm.ISVAT ? VATOBJ.VATPER : 0;
        }

        /// <summary>True for the operations marked VATTRNS in OperationsTable.</summary>
        public static bool ISVATTransaction(int Operation_ID)
        {
            if (vatOperations == null)
                vatOperations = new DAL.operations().getVATTransactions().ConvertAll(o => o.Operation_ID);
            return vatOperations.Contains(Operation_ID);
        }
    }
}
