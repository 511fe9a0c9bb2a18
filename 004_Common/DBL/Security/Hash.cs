using System;
using System.Security.Cryptography;
using System.Text;

namespace DBL.Security
{
    /// <summary>SHA-256 of a text, as kept for the users' passwords: upper-case hex of its UTF-8 bytes' hash.</summary>
    public class Hash
    {
        public byte[] getSHA256Hash(string text)
        {
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(text));
        }

        public string ByteArrayToString(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }
    }
}
