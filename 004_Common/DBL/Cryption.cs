using System;
using System.Security.Cryptography;
using System.Text;

namespace DBL
{
    /// <summary>AES encryption of a stored secret under a key and an IV given as text.</summary>
    public class Cryption
    {
        readonly byte[] Key, IV;

        public Cryption(string Key, string IV)
        {
            using (var sha = SHA256.Create()) this.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(Key));
            using (var md5 = MD5.Create()) this.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(IV));
        }

        public string Encrypt(string Text)
        {
            using (var aes = Aes.Create())
            using (var t = aes.CreateEncryptor(Key, IV))
            {
                byte[] b = Encoding.UTF8.GetBytes(Text ?? "");
                return Convert.ToBase64String(t.TransformFinalBlock(b, 0, b.Length));
            }
        }

        public string Decrypt(string Text)
        {
            if (string.IsNullOrEmpty(Text)) return "";
            using (var aes = Aes.Create())
            using (var t = aes.CreateDecryptor(Key, IV))
            {
                byte[] b = Convert.FromBase64String(Text);
                return Encoding.UTF8.GetString(t.TransformFinalBlock(b, 0, b.Length));
            }
        }
    }
}
