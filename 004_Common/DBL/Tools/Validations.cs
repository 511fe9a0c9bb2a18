using System.Collections.Generic;
using System;
using System.Linq;

namespace DBL.Tools
{
    /// <summary>Checks the buyer data a tax invoice must carry; the messages of the last check are in ErrMsg.</summary>
    public static class Validations
    {
        public static List<string> ErrMsg = new List<string>();

        public static bool Check_Customer_Info(Entity.Customer c)
        {
            if (c == null) return Check(null, null, null, null, null, null, null);
            return Check(c.Customer_Name, c.VATNO, c.StreetName, c.BuildingNumber, c.CityName, c.CitySubdivisionName, c.PostalZone);
        }

        public static bool Check_Customer_Info(Entity.Accounting.cAccounts a)
        {
            if (a == null) return Check(null, null, null, null, null, null, null);
            return Check(a.Account_Name, a.VATNO, a.StreetName, a.BuildingNumber, a.CityName, a.CitySubdivisionName, a.PostalZone);
        }

        static bool Check(string Name, string VATNO, string Street, string Building, string City, string District, string PostalZone)
        {
            ErrMsg = new List<string>();
            if (string.IsNullOrWhiteSpace(Name)) ErrMsg.Add("اسم العميل مطلوب");
            VATNO = VATNO?.Trim() ?? "";
            if (VATNO.Length != 15 || !VATNO.All(char.IsDigit) || VATNO[0] != '3' || VATNO[14] != '3')
                ErrMsg.Add("الرقم الضريبي يجب ان يكون 15 رقما يبدأ وينتهي بالرقم 3");
            if (string.IsNullOrWhiteSpace(Street)) ErrMsg.Add("اسم الشارع مطلوب");
            if ((Building?.Trim() ?? "").Length != 4 || !Building.Trim().All(char.IsDigit)) ErrMsg.Add("رقم المبنى يجب ان يكون 4 أرقام");
            if (string.IsNullOrWhiteSpace(City)) ErrMsg.Add("اسم المدينة مطلوب");
            if (string.IsNullOrWhiteSpace(District)) ErrMsg.Add("اسم الحي مطلوب");
            if ((PostalZone?.Trim() ?? "").Length != 5 || !PostalZone.Trim().All(char.IsDigit)) ErrMsg.Add("الرمز البريدي يجب ان يكون 5 أرقام");
            return ErrMsg.Count == 0;
        }
        /// <summary>1, with the control marked, when it is empty; 0 otherwise.</summary>
        public static int Check(System.Windows.Forms.Control ctrl)
        {
            bool empty = ctrl.Text.Trim() == "";
            ctrl.BackColor = empty ? System.Drawing.Color.MistyRose : System.Drawing.SystemColors.Window;
            return empty ? 1 : 0;
        }

        /// <summary>
        /// 1, with the number marked, when the buyer's number does not fit its identification: a VAT
        /// number (TIN) 15 digits beginning and ending with 3, any other a number that is not empty.
        /// </summary>
        public static int CheckBuyer_Identification(System.Windows.Forms.Control txtNo, System.Windows.Forms.ComboBox cmbIdentification)
        {
            string no = txtNo.Text.Trim();
            bool bad = Convert.ToString(cmbIdentification.SelectedValue).Trim() == "TIN"
                ? no.Length != 15 || !no.All(char.IsDigit) || no[0] != '3' || no[14] != '3'
                : no == "";
            txtNo.BackColor = bad ? System.Drawing.Color.MistyRose : System.Drawing.SystemColors.Window;
            return bad ? 1 : 0;
        }
    }
}
