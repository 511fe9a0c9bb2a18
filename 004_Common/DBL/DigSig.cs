using System;
using System.Security.Cryptography;
using System.Text;

namespace DBL
{
    public static class DigSig
    {
        /// <summary>SHA-256 (Base64) of the invoice's identity and amounts, so a later change to them shows.</summary>
        public static string getDigitalSigniture(Entity.TransactionsHD hd)
        {
            string data = string.Join("|", hd.Company_No, hd.MCNO, hd.Operation_ID, hd.issyear, hd.Transaction_No,
                hd.Transaction_Dates, hd.Tim, hd.Transaction_Total, hd.Transaction_Amount, hd.VATLIN, hd.User_ID);
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(data)));
        }
    }
}
