using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace AppSecurity.DBL
{
    public class cHardware
    {
        /// <summary>This machine's identity: a hash of its name as XXXX-XXXX-XXXX-XXXX.</summary>
        public string getPCID()
        {
            using (var sha = SHA1.Create())
            {
                string hex = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName.ToUpperInvariant()))).Replace("-", "");
                return string.Join("-", Enumerable.Range(0, 4).Select(i => hex.Substring(i * 4, 4)));
            }
        }

        public string FilterOnlyNumber(string value)
        {
            return new string((value ?? "").Where(char.IsDigit).ToArray());
        }
    }
}
