using System.Collections.Generic;
using System.Linq;

namespace DBL.ZATCA
{
    public static class ZatcaSetting
    {
        public static List<string> Errs = new List<string>();

        /// <summary>Whether this machine can issue e-invoices: the seller data are complete and it holds a certificate with its secret.</summary>
        public static bool CheckTerminal()
        {
            Check();
            if (string.IsNullOrWhiteSpace(Cookies.ZCertificate?.SECRET)) Errs.Add("شهادة الجهاز غير مكتملة");
            return Errs.Count == 0;
        }

        /// <summary>Whether the company can issue e-invoices: VAT on, its VAT number and name and address complete.</summary>
        public static bool Check()
        {
            Errs = new List<string>();
            Entity.ComponyInfo c = Cookies.CompInfo ?? GSingleTone.companyinfo ?? new Entity.ComponyInfo();
            VATInfo vat = Cookies.VATOBJ ?? VAT.VATOBJ;
            string vatNo = vat.VATNO?.Trim() ?? "";
            if (!vat.ISVAT) Errs.Add("ضريبة القيمة المضافة غير مفعلة");
            if (vatNo.Length != 15 || !vatNo.All(char.IsDigit) || vatNo[0] != '3' || vatNo[14] != '3')
                Errs.Add("الرقم الضريبي للمنشأة يجب ان يكون 15 رقما يبدأ وينتهي بالرقم 3");
            if (string.IsNullOrWhiteSpace(c.Compony_Name)) Errs.Add("اسم المنشأة مطلوب");
            if (string.IsNullOrWhiteSpace(c.StreetName) || string.IsNullOrWhiteSpace(c.CityName) || string.IsNullOrWhiteSpace(c.CitySubdivisionName))
                Errs.Add("عنوان المنشأة غير مكتمل");
            if ((c.BuildingNumber?.Trim() ?? "").Length != 4) Errs.Add("رقم مبنى المنشأة يجب ان يكون 4 أرقام");
            if ((c.PostalZone?.Trim() ?? "").Length != 5) Errs.Add("الرمز البريدي للمنشأة يجب ان يكون 5 أرقام");
            return Errs.Count == 0;
        }
    }
}
